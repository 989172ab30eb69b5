// Stand-in for the WPF syntax editor control, which this repository lacks: the options its designer (018) binds, kept as values, and the view selection event; no rendering.
using System;
using System.Windows;
using System.Windows.Media;
using QuaneniaSoftware.Text.Implementation;

namespace QuaneniaSoftware.Windows.Controls.SyntaxEditor {

	/// <summary>Specifies how the text of a view wraps.</summary>
	public enum WordWrapMode {
		/// <summary>Lines do not wrap.</summary>
		None,
		/// <summary>Lines wrap between words.</summary>
		Word,
		/// <summary>Lines wrap between characters.</summary>
		Character,
	}

	/// <summary>Specifies the selection modes a user may use.</summary>
	[Flags]
	public enum SelectionModes {
		/// <summary>No selection.</summary>
		None = 0x0,
		/// <summary>A selection that runs from one offset to another.</summary>
		ContinuousStream = 0x1,
		/// <summary>A rectangular block selection.</summary>
		Block = 0x2,
		/// <summary>All modes.</summary>
		All = ContinuousStream | Block,
	}

	/// <summary>Specifies the ways a user may zoom.</summary>
	[Flags]
	public enum ZoomModes {
		/// <summary>No zooming.</summary>
		None = 0x0,
		/// <summary>Zooming with the mouse wheel.</summary>
		MouseWheel = 0x1,
		/// <summary>Zooming with touch gestures.</summary>
		Touch = 0x2,
		/// <summary>All modes.</summary>
		All = MouseWheel | Touch,
	}

	public partial class SyntaxEditor {

		/// <summary>Occurs when the selection of a view changes.</summary>
		public event EventHandler<EditorViewSelectionEventArgs> ViewSelectionChanged;

		internal void OnViewSelectionChanged(IEditorView view) {
			this.ViewSelectionChanged?.Invoke(this, new EditorViewSelectionEventArgs(view));
		}

		/// <summary>Identifies the <see cref="AreLineModificationMarksVisible"/> dependency property.</summary>
		public static readonly DependencyProperty AreLineModificationMarksVisibleProperty = DependencyProperty.Register(nameof(AreLineModificationMarksVisible), typeof(bool), typeof(SyntaxEditor), new PropertyMetadata(false));

		/// <summary>Gets or sets whether line modification marks are shown.</summary>
		public bool AreLineModificationMarksVisible {
			get { return (bool)this.GetValue(AreLineModificationMarksVisibleProperty); }
			set { this.SetValue(AreLineModificationMarksVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="AreWordWrapGlyphsVisible"/> dependency property.</summary>
		public static readonly DependencyProperty AreWordWrapGlyphsVisibleProperty = DependencyProperty.Register(nameof(AreWordWrapGlyphsVisible), typeof(bool), typeof(SyntaxEditor), new PropertyMetadata(false));

		/// <summary>Gets or sets whether word wrap glyphs are shown.</summary>
		public bool AreWordWrapGlyphsVisible {
			get { return (bool)this.GetValue(AreWordWrapGlyphsVisibleProperty); }
			set { this.SetValue(AreWordWrapGlyphsVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="CanCutCopyBlankLineWhenNoSelection"/> dependency property.</summary>
		public static readonly DependencyProperty CanCutCopyBlankLineWhenNoSelectionProperty = DependencyProperty.Register(nameof(CanCutCopyBlankLineWhenNoSelection), typeof(bool), typeof(SyntaxEditor), new PropertyMetadata(true));

		/// <summary>Gets or sets whether cut and copy take the current line when nothing is selected.</summary>
		public bool CanCutCopyBlankLineWhenNoSelection {
			get { return (bool)this.GetValue(CanCutCopyBlankLineWhenNoSelectionProperty); }
			set { this.SetValue(CanCutCopyBlankLineWhenNoSelectionProperty, value); }
		}

		/// <summary>Identifies the <see cref="CanCutCopyDragWithHtml"/> dependency property.</summary>
		public static readonly DependencyProperty CanCutCopyDragWithHtmlProperty = DependencyProperty.Register(nameof(CanCutCopyDragWithHtml), typeof(bool), typeof(SyntaxEditor), new PropertyMetadata(true));

		/// <summary>Gets or sets whether cut, copy and drag also give HTML.</summary>
		public bool CanCutCopyDragWithHtml {
			get { return (bool)this.GetValue(CanCutCopyDragWithHtmlProperty); }
			set { this.SetValue(CanCutCopyDragWithHtmlProperty, value); }
		}

		/// <summary>Identifies the <see cref="CanCutCopyDragWithRtf"/> dependency property.</summary>
		public static readonly DependencyProperty CanCutCopyDragWithRtfProperty = DependencyProperty.Register(nameof(CanCutCopyDragWithRtf), typeof(bool), typeof(SyntaxEditor), new PropertyMetadata(true));

		/// <summary>Gets or sets whether cut, copy and drag also give RTF.</summary>
		public bool CanCutCopyDragWithRtf {
			get { return (bool)this.GetValue(CanCutCopyDragWithRtfProperty); }
			set { this.SetValue(CanCutCopyDragWithRtfProperty, value); }
		}

		/// <summary>Identifies the <see cref="CanMoveCaretForSecondaryPointerButton"/> dependency property.</summary>
		public static readonly DependencyProperty CanMoveCaretForSecondaryPointerButtonProperty = DependencyProperty.Register(nameof(CanMoveCaretForSecondaryPointerButton), typeof(bool), typeof(SyntaxEditor), new PropertyMetadata(true));

		/// <summary>Gets or sets whether the secondary pointer button moves the caret.</summary>
		public bool CanMoveCaretForSecondaryPointerButton {
			get { return (bool)this.GetValue(CanMoveCaretForSecondaryPointerButtonProperty); }
			set { this.SetValue(CanMoveCaretForSecondaryPointerButtonProperty, value); }
		}

		/// <summary>Identifies the <see cref="CanMoveCaretToNextLineAtLineEnd"/> dependency property.</summary>
		public static readonly DependencyProperty CanMoveCaretToNextLineAtLineEndProperty = DependencyProperty.Register(nameof(CanMoveCaretToNextLineAtLineEnd), typeof(bool), typeof(SyntaxEditor), new PropertyMetadata(true));

		/// <summary>Gets or sets whether the caret moves to the next line past a line end.</summary>
		public bool CanMoveCaretToNextLineAtLineEnd {
			get { return (bool)this.GetValue(CanMoveCaretToNextLineAtLineEndProperty); }
			set { this.SetValue(CanMoveCaretToNextLineAtLineEndProperty, value); }
		}

		/// <summary>Identifies the <see cref="CanMoveCaretToPreviousLineAtLineStart"/> dependency property.</summary>
		public static readonly DependencyProperty CanMoveCaretToPreviousLineAtLineStartProperty = DependencyProperty.Register(nameof(CanMoveCaretToPreviousLineAtLineStart), typeof(bool), typeof(SyntaxEditor), new PropertyMetadata(true));

		/// <summary>Gets or sets whether the caret moves to the previous line before a line start.</summary>
		public bool CanMoveCaretToPreviousLineAtLineStart {
			get { return (bool)this.GetValue(CanMoveCaretToPreviousLineAtLineStartProperty); }
			set { this.SetValue(CanMoveCaretToPreviousLineAtLineStartProperty, value); }
		}

		/// <summary>Identifies the <see cref="CanSplitHorizontally"/> dependency property.</summary>
		public static readonly DependencyProperty CanSplitHorizontallyProperty = DependencyProperty.Register(nameof(CanSplitHorizontally), typeof(bool), typeof(SyntaxEditor), new PropertyMetadata(true));

		/// <summary>Gets or sets whether the view can be split horizontally.</summary>
		public bool CanSplitHorizontally {
			get { return (bool)this.GetValue(CanSplitHorizontallyProperty); }
			set { this.SetValue(CanSplitHorizontallyProperty, value); }
		}

		/// <summary>Identifies the <see cref="Document"/> dependency property.</summary>
		public static readonly DependencyProperty DocumentProperty = DependencyProperty.Register(nameof(Document), typeof(EditorDocument), typeof(SyntaxEditor), new PropertyMetadata(null));

		/// <summary>Gets or sets the document being edited.</summary>
		public EditorDocument Document {
			get { return (EditorDocument)this.GetValue(DocumentProperty); }
			set { this.SetValue(DocumentProperty, value); }
		}

		/// <summary>Identifies the <see cref="HasHorizontalSplit"/> dependency property.</summary>
		public static readonly DependencyProperty HasHorizontalSplitProperty = DependencyProperty.Register(nameof(HasHorizontalSplit), typeof(bool), typeof(SyntaxEditor), new PropertyMetadata(false));

		/// <summary>Gets or sets whether the view is split horizontally.</summary>
		public bool HasHorizontalSplit {
			get { return (bool)this.GetValue(HasHorizontalSplitProperty); }
			set { this.SetValue(HasHorizontalSplitProperty, value); }
		}

		/// <summary>Identifies the <see cref="IndicatorMarginBackground"/> dependency property.</summary>
		public static readonly DependencyProperty IndicatorMarginBackgroundProperty = DependencyProperty.Register(nameof(IndicatorMarginBackground), typeof(Brush), typeof(SyntaxEditor), new PropertyMetadata(null));

		/// <summary>Gets or sets the indicator margin background.</summary>
		public Brush IndicatorMarginBackground {
			get { return (Brush)this.GetValue(IndicatorMarginBackgroundProperty); }
			set { this.SetValue(IndicatorMarginBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsIndicatorMarginVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsIndicatorMarginVisibleProperty = DependencyProperty.Register(nameof(IsIndicatorMarginVisible), typeof(bool), typeof(SyntaxEditor), new PropertyMetadata(true));

		/// <summary>Gets or sets whether the indicator margin is shown.</summary>
		public bool IsIndicatorMarginVisible {
			get { return (bool)this.GetValue(IsIndicatorMarginVisibleProperty); }
			set { this.SetValue(IsIndicatorMarginVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsLineNumberMarginVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsLineNumberMarginVisibleProperty = DependencyProperty.Register(nameof(IsLineNumberMarginVisible), typeof(bool), typeof(SyntaxEditor), new PropertyMetadata(false));

		/// <summary>Gets or sets whether the line number margin is shown.</summary>
		public bool IsLineNumberMarginVisible {
			get { return (bool)this.GetValue(IsLineNumberMarginVisibleProperty); }
			set { this.SetValue(IsLineNumberMarginVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsOverwriteModeActive"/> dependency property.</summary>
		public static readonly DependencyProperty IsOverwriteModeActiveProperty = DependencyProperty.Register(nameof(IsOverwriteModeActive), typeof(bool), typeof(SyntaxEditor), new PropertyMetadata(false));

		/// <summary>Gets or sets whether typing overwrites text.</summary>
		public bool IsOverwriteModeActive {
			get { return (bool)this.GetValue(IsOverwriteModeActiveProperty); }
			set { this.SetValue(IsOverwriteModeActiveProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsRulerMarginVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsRulerMarginVisibleProperty = DependencyProperty.Register(nameof(IsRulerMarginVisible), typeof(bool), typeof(SyntaxEditor), new PropertyMetadata(false));

		/// <summary>Gets or sets whether the ruler margin is shown.</summary>
		public bool IsRulerMarginVisible {
			get { return (bool)this.GetValue(IsRulerMarginVisibleProperty); }
			set { this.SetValue(IsRulerMarginVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsSelectionMarginVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsSelectionMarginVisibleProperty = DependencyProperty.Register(nameof(IsSelectionMarginVisible), typeof(bool), typeof(SyntaxEditor), new PropertyMetadata(true));

		/// <summary>Gets or sets whether the selection margin is shown.</summary>
		public bool IsSelectionMarginVisible {
			get { return (bool)this.GetValue(IsSelectionMarginVisibleProperty); }
			set { this.SetValue(IsSelectionMarginVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="IsWhitespaceVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsWhitespaceVisibleProperty = DependencyProperty.Register(nameof(IsWhitespaceVisible), typeof(bool), typeof(SyntaxEditor), new PropertyMetadata(false));

		/// <summary>Gets or sets whether whitespace is shown.</summary>
		public bool IsWhitespaceVisible {
			get { return (bool)this.GetValue(IsWhitespaceVisibleProperty); }
			set { this.SetValue(IsWhitespaceVisibleProperty, value); }
		}

		/// <summary>Identifies the <see cref="LineNumberMarginBackground"/> dependency property.</summary>
		public static readonly DependencyProperty LineNumberMarginBackgroundProperty = DependencyProperty.Register(nameof(LineNumberMarginBackground), typeof(Brush), typeof(SyntaxEditor), new PropertyMetadata(null));

		/// <summary>Gets or sets the line number margin background.</summary>
		public Brush LineNumberMarginBackground {
			get { return (Brush)this.GetValue(LineNumberMarginBackgroundProperty); }
			set { this.SetValue(LineNumberMarginBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="LineNumberMarginForeground"/> dependency property.</summary>
		public static readonly DependencyProperty LineNumberMarginForegroundProperty = DependencyProperty.Register(nameof(LineNumberMarginForeground), typeof(Brush), typeof(SyntaxEditor), new PropertyMetadata(null));

		/// <summary>Gets or sets the line number margin foreground.</summary>
		public Brush LineNumberMarginForeground {
			get { return (Brush)this.GetValue(LineNumberMarginForegroundProperty); }
			set { this.SetValue(LineNumberMarginForegroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="MaxZoomLevel"/> dependency property.</summary>
		public static readonly DependencyProperty MaxZoomLevelProperty = DependencyProperty.Register(nameof(MaxZoomLevel), typeof(double), typeof(SyntaxEditor), new PropertyMetadata(4.0));

		/// <summary>Gets or sets the highest zoom level.</summary>
		public double MaxZoomLevel {
			get { return (double)this.GetValue(MaxZoomLevelProperty); }
			set { this.SetValue(MaxZoomLevelProperty, value); }
		}

		/// <summary>Identifies the <see cref="MinZoomLevel"/> dependency property.</summary>
		public static readonly DependencyProperty MinZoomLevelProperty = DependencyProperty.Register(nameof(MinZoomLevel), typeof(double), typeof(SyntaxEditor), new PropertyMetadata(0.5));

		/// <summary>Gets or sets the lowest zoom level.</summary>
		public double MinZoomLevel {
			get { return (double)this.GetValue(MinZoomLevelProperty); }
			set { this.SetValue(MinZoomLevelProperty, value); }
		}

		/// <summary>Identifies the <see cref="RulerMarginBackground"/> dependency property.</summary>
		public static readonly DependencyProperty RulerMarginBackgroundProperty = DependencyProperty.Register(nameof(RulerMarginBackground), typeof(Brush), typeof(SyntaxEditor), new PropertyMetadata(null));

		/// <summary>Gets or sets the ruler margin background.</summary>
		public Brush RulerMarginBackground {
			get { return (Brush)this.GetValue(RulerMarginBackgroundProperty); }
			set { this.SetValue(RulerMarginBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="RulerMarginForeground"/> dependency property.</summary>
		public static readonly DependencyProperty RulerMarginForegroundProperty = DependencyProperty.Register(nameof(RulerMarginForeground), typeof(Brush), typeof(SyntaxEditor), new PropertyMetadata(null));

		/// <summary>Gets or sets the ruler margin foreground.</summary>
		public Brush RulerMarginForeground {
			get { return (Brush)this.GetValue(RulerMarginForegroundProperty); }
			set { this.SetValue(RulerMarginForegroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="ScrollBarAccelerationInterval"/> dependency property.</summary>
		public static readonly DependencyProperty ScrollBarAccelerationIntervalProperty = DependencyProperty.Register(nameof(ScrollBarAccelerationInterval), typeof(TimeSpan), typeof(SyntaxEditor), new PropertyMetadata(TimeSpan.Zero));

		/// <summary>Gets or sets the interval after which held scroll bar buttons accelerate.</summary>
		public TimeSpan ScrollBarAccelerationInterval {
			get { return (TimeSpan)this.GetValue(ScrollBarAccelerationIntervalProperty); }
			set { this.SetValue(ScrollBarAccelerationIntervalProperty, value); }
		}

		/// <summary>Identifies the <see cref="ScrollBarAccelerationMaximum"/> dependency property.</summary>
		public static readonly DependencyProperty ScrollBarAccelerationMaximumProperty = DependencyProperty.Register(nameof(ScrollBarAccelerationMaximum), typeof(double), typeof(SyntaxEditor), new PropertyMetadata(1.0));

		/// <summary>Gets or sets the highest scroll bar acceleration.</summary>
		public double ScrollBarAccelerationMaximum {
			get { return (double)this.GetValue(ScrollBarAccelerationMaximumProperty); }
			set { this.SetValue(ScrollBarAccelerationMaximumProperty, value); }
		}

		/// <summary>Identifies the <see cref="ScrollToCaretOnSelectAll"/> dependency property.</summary>
		public static readonly DependencyProperty ScrollToCaretOnSelectAllProperty = DependencyProperty.Register(nameof(ScrollToCaretOnSelectAll), typeof(bool), typeof(SyntaxEditor), new PropertyMetadata(false));

		/// <summary>Gets or sets whether select all scrolls to the caret.</summary>
		public bool ScrollToCaretOnSelectAll {
			get { return (bool)this.GetValue(ScrollToCaretOnSelectAllProperty); }
			set { this.SetValue(ScrollToCaretOnSelectAllProperty, value); }
		}

		/// <summary>Identifies the <see cref="SelectionCollapsesOnCopy"/> dependency property.</summary>
		public static readonly DependencyProperty SelectionCollapsesOnCopyProperty = DependencyProperty.Register(nameof(SelectionCollapsesOnCopy), typeof(bool), typeof(SyntaxEditor), new PropertyMetadata(false));

		/// <summary>Gets or sets whether copying collapses the selection.</summary>
		public bool SelectionCollapsesOnCopy {
			get { return (bool)this.GetValue(SelectionCollapsesOnCopyProperty); }
			set { this.SetValue(SelectionCollapsesOnCopyProperty, value); }
		}

		/// <summary>Identifies the <see cref="SelectionCollapsesToAnchor"/> dependency property.</summary>
		public static readonly DependencyProperty SelectionCollapsesToAnchorProperty = DependencyProperty.Register(nameof(SelectionCollapsesToAnchor), typeof(bool), typeof(SyntaxEditor), new PropertyMetadata(false));

		/// <summary>Gets or sets whether a collapsing selection goes to its anchor.</summary>
		public bool SelectionCollapsesToAnchor {
			get { return (bool)this.GetValue(SelectionCollapsesToAnchorProperty); }
			set { this.SetValue(SelectionCollapsesToAnchorProperty, value); }
		}

		/// <summary>Identifies the <see cref="SelectionMarginBackground"/> dependency property.</summary>
		public static readonly DependencyProperty SelectionMarginBackgroundProperty = DependencyProperty.Register(nameof(SelectionMarginBackground), typeof(Brush), typeof(SyntaxEditor), new PropertyMetadata(null));

		/// <summary>Gets or sets the selection margin background.</summary>
		public Brush SelectionMarginBackground {
			get { return (Brush)this.GetValue(SelectionMarginBackgroundProperty); }
			set { this.SetValue(SelectionMarginBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="SelectionModesAllowed"/> dependency property.</summary>
		public static readonly DependencyProperty SelectionModesAllowedProperty = DependencyProperty.Register(nameof(SelectionModesAllowed), typeof(SelectionModes), typeof(SyntaxEditor), new PropertyMetadata(SelectionModes.All));

		/// <summary>Gets or sets the selection modes allowed.</summary>
		public SelectionModes SelectionModesAllowed {
			get { return (SelectionModes)this.GetValue(SelectionModesAllowedProperty); }
			set { this.SetValue(SelectionModesAllowedProperty, value); }
		}

		/// <summary>Identifies the <see cref="VisibleWhitespaceForeground"/> dependency property.</summary>
		public static readonly DependencyProperty VisibleWhitespaceForegroundProperty = DependencyProperty.Register(nameof(VisibleWhitespaceForeground), typeof(Brush), typeof(SyntaxEditor), new PropertyMetadata(null));

		/// <summary>Gets or sets the foreground of visible whitespace.</summary>
		public Brush VisibleWhitespaceForeground {
			get { return (Brush)this.GetValue(VisibleWhitespaceForegroundProperty); }
			set { this.SetValue(VisibleWhitespaceForegroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="WordWrapGlyphMarginBackground"/> dependency property.</summary>
		public static readonly DependencyProperty WordWrapGlyphMarginBackgroundProperty = DependencyProperty.Register(nameof(WordWrapGlyphMarginBackground), typeof(Brush), typeof(SyntaxEditor), new PropertyMetadata(null));

		/// <summary>Gets or sets the word wrap glyph margin background.</summary>
		public Brush WordWrapGlyphMarginBackground {
			get { return (Brush)this.GetValue(WordWrapGlyphMarginBackgroundProperty); }
			set { this.SetValue(WordWrapGlyphMarginBackgroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="WordWrapGlyphMarginForeground"/> dependency property.</summary>
		public static readonly DependencyProperty WordWrapGlyphMarginForegroundProperty = DependencyProperty.Register(nameof(WordWrapGlyphMarginForeground), typeof(Brush), typeof(SyntaxEditor), new PropertyMetadata(null));

		/// <summary>Gets or sets the word wrap glyph margin foreground.</summary>
		public Brush WordWrapGlyphMarginForeground {
			get { return (Brush)this.GetValue(WordWrapGlyphMarginForegroundProperty); }
			set { this.SetValue(WordWrapGlyphMarginForegroundProperty, value); }
		}

		/// <summary>Identifies the <see cref="WordWrapMode"/> dependency property.</summary>
		public static readonly DependencyProperty WordWrapModeProperty = DependencyProperty.Register(nameof(WordWrapMode), typeof(WordWrapMode), typeof(SyntaxEditor), new PropertyMetadata(WordWrapMode.None));

		/// <summary>Gets or sets how lines wrap.</summary>
		public WordWrapMode WordWrapMode {
			get { return (WordWrapMode)this.GetValue(WordWrapModeProperty); }
			set { this.SetValue(WordWrapModeProperty, value); }
		}

		/// <summary>Identifies the <see cref="ZoomAnimationDuration"/> dependency property.</summary>
		public static readonly DependencyProperty ZoomAnimationDurationProperty = DependencyProperty.Register(nameof(ZoomAnimationDuration), typeof(TimeSpan), typeof(SyntaxEditor), new PropertyMetadata(TimeSpan.Zero));

		/// <summary>Gets or sets the duration of zoom animations.</summary>
		public TimeSpan ZoomAnimationDuration {
			get { return (TimeSpan)this.GetValue(ZoomAnimationDurationProperty); }
			set { this.SetValue(ZoomAnimationDurationProperty, value); }
		}

		/// <summary>Identifies the <see cref="ZoomModesAllowed"/> dependency property.</summary>
		public static readonly DependencyProperty ZoomModesAllowedProperty = DependencyProperty.Register(nameof(ZoomModesAllowed), typeof(ZoomModes), typeof(SyntaxEditor), new PropertyMetadata(ZoomModes.All));

		/// <summary>Gets or sets the zoom modes allowed.</summary>
		public ZoomModes ZoomModesAllowed {
			get { return (ZoomModes)this.GetValue(ZoomModesAllowedProperty); }
			set { this.SetValue(ZoomModesAllowedProperty, value); }
		}

	}
}
