using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Media;

#pragma warning disable 1591

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Represents a box in which text is displayed and edited.
	/// </summary>
	[SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "The contained disposable object is disposed on unload.")]
	[TemplatePart(Name = "PART_TextViewLayer", Type = typeof(TextViewLayer))] 
	[TemplatePart(Name = "PART_ScrollViewer", Type = typeof(TextViewLayer))]
	[DesignTimeVisible(false)]
	public abstract class TextBoxBase : Control, IFocusableElement {
		
		private const string ScrollViewerPartName = "PART_ScrollViewer";
		private const string TextViewLayerPartName = "PART_TextViewLayer";

		/// <summary>
		/// Initializes a new instance of the <see cref="TextBoxBase"/> class.
		/// </summary>
		protected TextBoxBase() : base() {

			isLoaded = true;
			QuaneniaSoftware.Products.QuaneniaLicenseManager.ValidateLicense(QuaneniaSoftware.Products.Editors.AssemblyInfo.Instance, this.GetType(), this);

			this.AddHandler(FrameworkElement.LoadedEvent, new RoutedEventHandler(OnLoaded));
			this.AddHandler(FrameworkElement.UnloadedEvent, new RoutedEventHandler(OnUnloaded));


			// Bind input
			this.InputBindings.Add(new KeyBinding(ApplicationCommands.Copy, Key.C, ModifierKeys.Control));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Copy, OnExecutedCommand, OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(ApplicationCommands.Cut, Key.X, ModifierKeys.Control));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Cut, OnExecutedCommand, OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(ApplicationCommands.Delete, Key.Delete, ModifierKeys.None));
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Delete, OnExecutedCommand, OnCanExecuteCommand));
			// ApplicationCommands.Paste has no key binding here. Ctrl+V is routed through
			// PasteFromClipboard, and both commands run the same handler.
			this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Paste, OnExecutedCommand, OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.Backspace, Key.Back, ModifierKeys.None));
			this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.Backspace, OnExecutedCommand, OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.PasteFromClipboard, Key.V, ModifierKeys.Control));
			this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.PasteFromClipboard, OnExecutedCommand, OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.MoveLeft, Key.Left, ModifierKeys.None));
			this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.MoveLeft, OnExecutedCommand, OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.MoveRight, Key.Right, ModifierKeys.None));
			this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.MoveRight, OnExecutedCommand, OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.MoveToLineEnd, Key.End, ModifierKeys.None));
			this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.MoveToLineEnd, OnExecutedCommand, OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.MoveToLineStart, Key.Home, ModifierKeys.None));
			this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.MoveToLineStart, OnExecutedCommand, OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.SelectAll, Key.A, ModifierKeys.Control));
			this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.SelectAll, OnExecutedCommand, OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.SelectLeft, Key.Left, ModifierKeys.Shift));
			this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.SelectLeft, OnExecutedCommand, OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.SelectRight, Key.Right, ModifierKeys.Shift));
			this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.SelectRight, OnExecutedCommand, OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.SelectToLineEnd, Key.End, ModifierKeys.Shift));
			this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.SelectToLineEnd, OnExecutedCommand, OnCanExecuteCommand));
			this.InputBindings.Add(new KeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.SelectToLineStart, Key.Home, ModifierKeys.Shift));
			this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.SelectToLineStart, OnExecutedCommand, OnCanExecuteCommand));

			// The defaults are true, so these are coerced once here to reflect the real focus and
			// selection state before first use.
			CoerceValue(IsCaretVisibleProperty);
			CoerceValue(IsSelectionVisibleProperty);
		}

		/// <summary>
		/// Coerces the value of the SelectionLength dependency property.
		/// </summary>
		private static object CoerceSelectionLength(DependencyObject element, object baseValue) {
			var textBox = (TextBoxBase)element;
			var textView = textBox.TextView;
			// The length is coerced as an end position and then turned back into a length. For
			// example, if first is 3, the base length is 10 and the view maps 13 to 8, the length
			// becomes 5. Without a view, the value passes through unchanged.
			if (textView != null) 
				return textView.CoerceCaretIndex(textBox.SelectionFirstIndex + (int)baseValue) - textBox.SelectionFirstIndex;
			else
				return baseValue;
		}

		/// <summary>
		/// Coerces the value of the SelectionFirstIndex dependency property.
		/// </summary>
		private static object CoerceSelectionFirstIndex(DependencyObject element, object baseValue) {
			var textView = ((TextBoxBase)element).TextView;
			if (textView != null) 
				return textView.CoerceCaretIndex((int)baseValue);
			else
				return baseValue;
		}
		
		/// <summary>
		/// Coerces the value of the SelectionEndIndex dependency property.
		/// </summary>
		private static object CoerceSelectionEndIndex(DependencyObject element, object baseValue) {
			var textView = ((TextBoxBase)element).TextView;
			if (textView != null) 
				return textView.CoerceCaretIndex((int)baseValue);
			else
				return baseValue;
		}

		/// <summary>
		/// Coerces the value of the SelectionStartIndex dependency property.
		/// </summary>
		private static object CoerceSelectionStartIndex(DependencyObject element, object baseValue) {
			var textView = ((TextBoxBase)element).TextView;
			if (textView != null) 
				return textView.CoerceCaretIndex((int)baseValue);
			else
				return baseValue;
		}

		/// <summary>
		/// Coerces the value of the IsCaretVisible dependency property.
		/// </summary>
		private static object CoerceIsCaretVisible(DependencyObject element, object baseValue) {
			var textBox = (TextBoxBase)element;
			// The coercion can only turn true into false. The caret shows only with an empty
			// selection, focus within, and no selected part group.
			if ((bool)baseValue)
				return textBox.SelectionLength == 0 && textBox.IsKeyboardFocusWithin && !textBox.IsPartGroupSelected;
			else
				return baseValue;
		}

		/// <summary>
		/// Coerces the value of the IsSelectionVisible dependency property.
		/// </summary>
		private static object CoerceIsSelectionVisible(DependencyObject element, object baseValue) {
			var textBox = (TextBoxBase)element;
			// && binds tighter than ||. While the context menu is open, the selection stays
			// visible even though focus has moved to the menu.
			if ((bool)baseValue)
				return textBox.IsKeyboardFocusWithin && !textBox.IsPartGroupSelected || textBox.displayingContextMenu;
			else
				return baseValue;
		}

		/// <summary>
		/// Coerces the value of the CaretIndex dependency property.
		/// </summary>
		private static object CoerceCaretIndex(DependencyObject element, object baseValue) {
			var textView = ((TextBoxBase)element).TextView;
			if (textView != null) 
				return textView.CoerceCaretIndex((int)baseValue);
			else
				return baseValue;
		}

		/// <summary>
		/// Describes which indexes the selection is synchronized from.
		/// </summary>
		private enum SelectionSyncMode {
			CaretIndex,
			FirstIndexAndLength,
			StartAndEndIndex,
		}
        private bool displayingContextMenu;
		private bool mainSelectionAll = false, refreshingSelection = false, ignoreSelectionChanged = false, isMouseLeftDown = false;
		private Point mouseLeftDownPosition;
		private bool isLoaded;
		private PartGroup selectingPartGroup;
		internal static char[] newLineChars = { '\r', '\n' };

		/// <summary>
		/// Identifies the <see cref="CaretIndex"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CaretIndexProperty = DependencyProperty.Register(
			"CaretIndex",
			typeof(int),
			typeof(TextBoxBase),
			new UIPropertyMetadata(
				0,
				(obj, e) => {
					TextBoxBase textBox = (TextBoxBase)obj;
					
					// Setting the caret collapses the selection to it.
					textBox.UpdateSelectionIndexes(SelectionSyncMode.CaretIndex);
				},
				(DependencyObject element, object baseValue) => CoerceCaretIndex(element, baseValue)
			)
		);

		private static readonly DependencyPropertyKey HasContentPropertyKey = DependencyProperty.RegisterReadOnly(
			"HasContent",
			typeof(bool),
			typeof(TextBoxBase),
			new UIPropertyMetadata(false)
		);

		/// <summary>
		/// Identifies the <see cref="HasContent"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HasContentProperty = HasContentPropertyKey.DependencyProperty;

		/// <summary>
		/// Identifies the <see cref="Hint"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HintProperty = DependencyProperty.Register(
			"Hint",
			typeof(object),
			typeof(TextBoxBase), 
			new PropertyMetadata(
				(d, e) => ((TextBoxBase)d).UpdateTextView()
			)
		);

		/// <summary>
		/// Identifies the <see cref="HintTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HintTemplateProperty = DependencyProperty.Register(
			"HintTemplate",
			typeof(DataTemplate),
			typeof(TextBoxBase), 
			new PropertyMetadata(
				(d, e) => ((TextBoxBase)d).UpdateTextView()
			)
		);

		/// <summary>
		/// Identifies the <see cref="HintTemplateSelector"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty HintTemplateSelectorProperty = DependencyProperty.Register(
			"HintTemplateSelector",
			typeof(DataTemplateSelector),
			typeof(TextBoxBase), 
			new PropertyMetadata(
				(d, e) => ((TextBoxBase)d).UpdateTextView()
			)
		);

		/// <summary>
		/// Identifies the <see cref="IsAutoSelectAllEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsAutoSelectAllEnabledProperty = DependencyProperty.Register(
			"IsAutoSelectAllEnabled",
			typeof(bool),
			typeof(TextBoxBase),
			new UIPropertyMetadata(true)
		);

		/// <summary>
		/// Identifies the <see cref="IsCaretVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsCaretVisibleProperty = DependencyProperty.Register(
			"IsCaretVisible",
			typeof(bool),
			typeof(TextBoxBase),
			new UIPropertyMetadata(
				true,
				null,
				(element, baseValue) => CoerceIsCaretVisible(element, baseValue)
			)
		);

		/// <summary>
		/// Identifies the <see cref="IsReadOnly"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(
			"IsReadOnly",
			typeof(bool),
			typeof(TextBoxBase),
			new UIPropertyMetadata(false)
		);

		/// <summary>
		/// Identifies the <see cref="IsSelectionVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsSelectionVisibleProperty = DependencyProperty.Register(
			"IsSelectionVisible",
			typeof(bool),
			typeof(TextBoxBase),
			new UIPropertyMetadata(
				true,
				null,
				(element, baseValue) => CoerceIsSelectionVisible(element, baseValue)
			)
		);

		/// <summary>
		/// Identifies the <see cref="SelectionEndIndex"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SelectionEndIndexProperty = DependencyProperty.Register(
			"SelectionEndIndex",
			typeof(int),
			typeof(TextBoxBase),
			new UIPropertyMetadata(
				0,
				(obj, e) => {
					TextBoxBase textBox = (TextBoxBase)obj;

					// Start and end changes resync first, length and caret from the anchor and the
					// moving end.
					textBox.UpdateSelectionIndexes(SelectionSyncMode.StartAndEndIndex);
				},
				(DependencyObject element, object baseValue) => CoerceSelectionEndIndex(element, baseValue)
			)
		);

		/// <summary>
		/// Identifies the <see cref="SelectionFirstIndex"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SelectionFirstIndexProperty = DependencyProperty.Register(
			"SelectionFirstIndex",
			typeof(int),
			typeof(TextBoxBase),
			new UIPropertyMetadata(
				0,
				(obj, e) => {
					TextBoxBase textBox = (TextBoxBase)obj;
					
					// The length coercion reads SelectionFirstIndex, so it must be re-run whenever
					// the first index moves.
					textBox.CoerceValue(SelectionLengthProperty);
					textBox.UpdateSelectionIndexes(SelectionSyncMode.FirstIndexAndLength);
				},
				(DependencyObject element, object baseValue) => CoerceSelectionFirstIndex(element, baseValue)
			)
		);
		
		/// <summary>
		/// Identifies the <see cref="SelectionLength"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SelectionLengthProperty = DependencyProperty.Register(
			"SelectionLength",
			typeof(int),
			typeof(TextBoxBase),
			new UIPropertyMetadata(
				0,
				(obj, e) => {
					TextBoxBase textBox = (TextBoxBase)obj;
					
					// Caret visibility depends on the length being zero.
					textBox.CoerceValue(IsCaretVisibleProperty);
					textBox.UpdateSelectionIndexes(SelectionSyncMode.FirstIndexAndLength);
				},
				(DependencyObject element, object baseValue) => CoerceSelectionLength(element, baseValue)
			)
		);

		/// <summary>
		/// Identifies the <see cref="SelectionStartIndex"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SelectionStartIndexProperty = DependencyProperty.Register(
			"SelectionStartIndex",
			typeof(int),
			typeof(TextBoxBase),
			new UIPropertyMetadata(
				0,
				(obj, e) => {
					TextBoxBase textBox = (TextBoxBase)obj;
					
					textBox.UpdateSelectionIndexes(SelectionSyncMode.StartAndEndIndex);
				},
				(DependencyObject element, object baseValue) => CoerceSelectionStartIndex(element, baseValue)
			)
		);

		private static readonly DependencyPropertyKey TextViewPropertyKey = DependencyProperty.RegisterReadOnly(
			"TextView",
			typeof(ITextView),
			typeof(TextBoxBase),
			new UIPropertyMetadata(
				(obj, e) => {
					TextBoxBase textBox = (TextBoxBase)obj;

					// A new view can change the valid caret range, so every index is coerced again
					// against it.
					textBox.CoerceValue(CaretIndexProperty);
					textBox.CoerceValue(SelectionEndIndexProperty);
					textBox.CoerceValue(SelectionFirstIndexProperty);
					textBox.CoerceValue(SelectionLengthProperty);
					textBox.CoerceValue(SelectionStartIndexProperty);
					// If the current selection came from SelectAll, it is re-applied so that it
					// covers the full range of the new view.
					if (textBox.mainSelectionAll)
						textBox.SelectAll();
				}
			)
		);

		/// <summary>
		/// Identifies the <see cref="TextView"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TextViewProperty = TextViewPropertyKey.DependencyProperty;
		
		/// <summary>
		/// Returns the text view.
		/// </summary>
		/// <value>The <see cref="ITextView"/> object for this editor.</value>
		public ITextView TextView {
			get {
				return (ITextView)GetValue(TextViewProperty); 
			}
			protected set { 
				SetValue(TextViewPropertyKey, value); 
			}
		}
		
		/// <summary>
		/// Returns or sets whether this editor contains any content.
		/// </summary>
		/// <value>
		/// <c>true</c> if this editor contains any content; otherwise, <c>false</c>.
		/// </value>
		public bool HasContent {
			get { return (bool)GetValue(HasContentProperty); }
			protected set { SetValue(HasContentPropertyKey, value); }
		}

		/// <summary>
		/// Returns or sets the hint content.
		/// </summary>
		/// <value>The hint content.</value>
		public object Hint {
			get { return GetValue(HintProperty); }
			set { SetValue(HintProperty, value); }
		}

		/// <summary>
		/// Returns or sets the hint content template.
		/// </summary>
		/// <value>The hint content template.</value>
		public DataTemplate HintTemplate {
			get { return (DataTemplate)GetValue(HintTemplateProperty); }
			set { SetValue(HintTemplateProperty, value); }
		}

		/// <summary>
		/// Returns or sets the template selector for the hint content.
		/// </summary>
		/// <value>
		/// The template selector for the hint content.
		/// </value>
		public DataTemplateSelector HintTemplateSelector {
			get { return (DataTemplateSelector)GetValue(HintTemplateSelectorProperty); }
			set { SetValue(HintTemplateSelectorProperty, value); }
		}

		/// <summary>
		/// Returns or sets whether the entire content of this buffer will be selected when the <see cref="TextBoxBase"/> receives keyboard focus.
		/// </summary>
		/// <value>
		/// <c>true</c> if the entire content of this buffer will be selected when the <see cref="TextBoxBase"/> receives keyboard focus; otherwise, <c>false</c>.
		/// </value>
		public bool IsAutoSelectAllEnabled {
			get { return (bool)GetValue(IsAutoSelectAllEnabledProperty); } 
			set { SetValue(IsAutoSelectAllEnabledProperty, value); }
		}
	
		/// <summary>
		/// Returns or sets visibility of the caret.
		/// </summary>
		/// <value>
		/// <c>true</c> if the caret is visible; otherwise, <c>false</c>.
		/// </value>
		public bool IsCaretVisible {
			get { return (bool)GetValue(IsCaretVisibleProperty); }
			set { SetValue(IsCaretVisibleProperty, value); }
		}
	
		/// <summary>
		/// Returns or sets whether editing is disabled for this <see cref="TextBoxBase"/>.
		/// </summary>
		/// <value>
		/// <c>true</c> if editing is disabled for this <see cref="TextBoxBase"/>; otherwise, <c>false</c>.
		/// </value>
		public bool IsReadOnly {
			get { return (bool)GetValue(IsReadOnlyProperty); }
			set { SetValue(IsReadOnlyProperty, value); }
		}

		/// <summary>
		/// Returns or sets visibility of the selection.
		/// </summary>
		/// <value>
		/// <c>true</c> if the selection is visible; otherwise, <c>false</c>.
		/// </value>
		public bool IsSelectionVisible {
			get { return (bool)GetValue(IsSelectionVisibleProperty); }
			set { SetValue(IsSelectionVisibleProperty, value); }
		}
		
		/// <summary>
		/// Returns or sets the index of the character position that contains the end of the current text selection.
		/// </summary>
		/// <value>
		/// The index of the character position that contains the end of the current text selection.
		/// </value>
		public int SelectionEndIndex {
			get { return (int)GetValue(SelectionEndIndexProperty); }
			set { SetValue(SelectionEndIndexProperty, value); }
		}

		/// <summary>
		/// Returns or sets the sequential index of the first character in the current text selection.
		/// </summary>
		/// <value>
		/// The sequential index of the first character in the current text selection.
		/// </value>
		public int SelectionFirstIndex {
			get { return (int)GetValue(SelectionFirstIndexProperty); }
			set { SetValue(SelectionFirstIndexProperty, value); }
		}

		/// <summary>
		/// Returns or sets the number of characters in the current selection.
		/// </summary>
		/// <value>
		/// The number of characters in the current selection.
		/// </value>
		public int SelectionLength {
			get { return (int)GetValue(SelectionLengthProperty); }
			set { SetValue(SelectionLengthProperty, value); }
		}
		
		/// <summary>
		/// Returns or sets the index of the character position that contains the start of the current text selection.
		/// </summary>
		/// <value>
		/// The index of the character position that contains the start of the current text selection.
		/// </value>
		public int SelectionStartIndex {
			get { return (int)GetValue(SelectionStartIndexProperty); }
			set { SetValue(SelectionStartIndexProperty, value); }
		}
	
		/// <summary>
		/// Returns or sets the current caret position.
		/// </summary>
		/// <value>The current caret position.</value>
		public int CaretIndex {
			get { return (int)GetValue(CaretIndexProperty); }
			set { SetValue(CaretIndexProperty, value); }
		}

		/// <summary>
		/// Returns whether the entire text is selected.
		/// </summary>
		private bool IsAllSelected {
			// Empty text, where the maximum is 0, never counts as fully selected. This keeps an
			// empty box from selecting its single-item group.
			get { return TextView.CaretMaximum != 0 && SelectionLength == TextView.CaretMaximum - TextView.CaretMinimum; }
		}

		/// <summary>
		/// Returns whether the containing part group is selectable and selected.
		/// </summary>
		private bool IsPartGroupSelected {
			get { return selectingPartGroup != null && selectingPartGroup.IsSelectable && selectingPartGroup.IsSelected; }
		}

		/// <summary>
		/// Returns whether an ancestor tracker has pending changes.
		/// </summary>
		private bool HasAncestorPendingChanges {
			get {
				PendingChangesTracker tracker = VisualTreeHelperExtended.GetAncestor(this, typeof(PendingChangesTracker)) as PendingChangesTracker;
				return tracker != null && tracker.HasPendingChanges;
			}
		}

		/// <summary>
		/// Focuses this control and moves the caret to the first position.
		/// </summary>
		/// <returns><c>true</c> if focus was set; otherwise, <c>false</c>.</returns>
		public bool FocusFromLeft() {
			if (!this.Focus())
				return false;
			// Focus may already have selected everything, and placing the caret collapses that
			// selection to the start.
			SetCaretIndex(TextView.CaretMinimum);
			return true;
		}

		/// <summary>
		/// Focuses this control and moves the caret to the last position.
		/// </summary>
		/// <returns><c>true</c> if focus was set; otherwise, <c>false</c>.</returns>
		public bool FocusFromRight() {
			if (!this.Focus())
				return false;
			// Focus may already have selected everything, and placing the caret collapses that
			// selection to the end.
			SetCaretIndex(TextView.CaretMaximum);
			return true;
		}

		/// <summary>
		/// Updates the text view.
		/// </summary>
		protected abstract void UpdateTextView();
		       
		/// <summary>
		/// Replaces textual data from a specified range.
		/// </summary>
		/// <param name="startIndex">The starting index of the deleted range.</param>
		/// <param name="length">The number of characters to delete.</param>
		/// <returns>
		/// <c>true</c> if the range was deleted; otherwise, <c>false</c>.
		/// </returns>
		protected bool DeleteText(int startIndex, int length) {
			return ReplaceText(startIndex, length, null);
		}

		/// <summary>
		/// Replaces textual data from a specified range.
		/// </summary>
		/// <param name="startIndex">The starting index of the deleted range.</param>
		/// <param name="length">The number of characters to delete.</param>
		/// <param name="text">The text.</param>
		/// <returns>
		/// <c>true</c> if the range was deleted; otherwise, <c>false</c>.
		/// </returns>
		protected abstract bool ReplaceText(int startIndex, int length, string text);

		/// <summary>
		/// Gets the caret index at the given point.
		/// </summary>
		/// <param name="pt">The point to evaluate in device coordinates.</param>
		/// <returns>The index of the caret position closest to the given point.</returns>
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "pt")]
		protected virtual int GetCaretIndexAtPoint(Point pt) {
			var view = TextView;
			// Only the X offset is used, measured from the view's origin. Without a view, -1 is
			// returned, meaning there is no position.
			if (view != null) 
				return view.GetCaretIndexFromOffset(new Point(0, 0), pt.X);
			return -1;
		}

		/// <summary>
		/// Returns the caret index of the next caret position after a specified number of caret positions have been moved from the starting index.
		/// </summary>
		/// <param name="caretIndex">The starting caret index.</param>
		/// <param name="length">The length that should be moved from the starting index.</param>
		/// <returns>The index of the next caret position.</returns>
		protected int GetNextCaretIndex(int caretIndex, int length) {
			return GetNextCaretIndex(caretIndex, length, true);
		}

		/// <summary>
		/// Returns the caret index of the next caret position after a specified number of caret positions have been moved from the starting index.
		/// </summary>
		/// <param name="caretIndex">The starting caret index.</param>
		/// <param name="length">The length that should be moved from the starting index.</param>
		/// <param name="editableOnly">true to move through editable caret positions; false to move through non-editable caret positions.</param>
		/// <returns>The index of the next caret position.</returns>
		protected int GetNextCaretIndex(int caretIndex, int length, bool editableOnly) {
			// A length of zero or less returns the start index unchanged. Each step asks the view
			// for the next position, so skipped positions follow the view's rules.
			while (length > 0) {
				caretIndex = TextView.GetNextCaretIndex(caretIndex, editableOnly);
				length--;
			}
			return caretIndex;
		}

		/// <summary>
		/// Gets the selected text.
		/// </summary>
		/// <param name="text">The text contained in the selection.</param>
		/// <returns>
		/// <c>true</c> if there is selected text that can be evaluated; otherwise, <c>false</c>.
		/// </returns>
		[SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "0#")]
		protected virtual bool GetSelectedText(out string text) {
			// The default reports no text, so Copy and Cut do nothing unless a subclass supplies
			// the selection.
			text = null;
			return false;
		}

		/// <summary>
		/// Attaches to the ancestor part group, if any.
		/// </summary>
		private void AttachPartGroup() {
			// Detaching first prevents a second subscription when this runs again on load or on a
			// parent change.
			DetachPartGroup();

			// Only the nearest PartGroup ancestor takes part in selection coordination.
			selectingPartGroup = VisualTreeHelperExtended.GetAncestor(this, typeof(PartGroup)) as PartGroup;
			if (selectingPartGroup != null) {
				selectingPartGroup.IsSelectableChanged += new EventHandler<BooleanPropertyChangedRoutedEventArgs>(OnPartGroupSelectionChanged);
				selectingPartGroup.IsSelectedChanged += new EventHandler<BooleanPropertyChangedRoutedEventArgs>(OnPartGroupSelectionChanged);
			}
		}

		/// <summary>
		/// Detaches from the current part group, if any.
		/// </summary>
		private void DetachPartGroup() {
			if (selectingPartGroup != null) {
				selectingPartGroup.IsSelectableChanged -= new EventHandler<BooleanPropertyChangedRoutedEventArgs>(OnPartGroupSelectionChanged);
				selectingPartGroup.IsSelectedChanged -= new EventHandler<BooleanPropertyChangedRoutedEventArgs>(OnPartGroupSelectionChanged);
				selectingPartGroup = null;
			}
		}

		/// <summary>
		/// Occurs when the selection state of the part group changes.
		/// </summary>
		private void OnPartGroupSelectionChanged(object sender, BooleanPropertyChangedRoutedEventArgs e) {
			this.CoerceValue(IsCaretVisibleProperty);
			this.CoerceValue(IsSelectionVisibleProperty);
		}

		/// <summary>
		/// Occurs when this control is loaded.
		/// </summary>
		private void OnLoaded(object sender, RoutedEventArgs e) {
			AttachPartGroup();
		}

		/// <summary>
		/// Occurs when this control is unloaded.
		/// </summary>
		private void OnUnloaded(object sender, RoutedEventArgs e) {
			DetachPartGroup();
		}

		/// <summary>
		/// Copies the selected text to the clipboard.
		/// </summary>
		/// <returns><c>true</c> if the text was copied; otherwise, <c>false</c>.</returns>
		private bool SetSelectionToClipboard() {
			if (SelectionLength == 0)
				return false;
			// This mirrors the command handlers. A selected group without pending changes does its
			// own copy, so nothing is copied here.
			if (IsPartGroupSelected && !HasAncestorPendingChanges)
				return false;

			string text;
			if (!GetSelectedText(out text) || string.IsNullOrEmpty(text))
				return false;

			ClipboardDataObject dataObject = ClipboardHelper.CreateDataObject();
			if (dataObject == null)
				return false;

			// Both formats are set so that readers of either format get the text.
			dataObject.SetData(DataFormats.UnicodeText, text, true);
			dataObject.SetData(DataFormats.Text, text, true);
			return ClipboardHelper.TrySetClipboard(dataObject);
		}

		/// <summary>
		/// Truncates the text at its first line break.
		/// </summary>
		/// <param name="text">The text to convert.</param>
		/// <returns>The first line of the text.</returns>
		private static string ConvertTextToSingleLine(string text) {
			if (string.IsNullOrEmpty(text))
				return text;

			// The result is the text before the first CR or LF. For example, "12\r\n34" and
			// "12\n34" both give "12". Null or empty text is returned as it is.
			int index = text.IndexOf(Environment.NewLine, StringComparison.Ordinal);
			if (index >= 0)
				text = text.Substring(0, index);

			index = text.IndexOfAny(newLineChars);
			if (index >= 0)
				text = text.Substring(0, index);

			return text;
		}

		/// <summary>
		/// Replaces the selection with the specified text.
		/// </summary>
		/// <param name="text">The text to insert.</param>
		/// <returns><c>true</c> if the text was handled; otherwise, <c>false</c>.</returns>
		internal bool InsertText(string text) {
			// Text that is empty after truncation inserts nothing and reports false, for example
			// text that starts with a line break.
			text = ConvertTextToSingleLine(text);
			if (string.IsNullOrEmpty(text))
				return false;

			if (ReplaceText(SelectionFirstIndex, SelectionLength, text) || isLoaded) {
				// A successful insert ends any select-all state, so a later TextView change does
				// not re-select the typed text.
				mainSelectionAll = false;
				return true;
			}
			return false;
		}
		       
		/// <summary>
		/// Builds the visual tree for this control when a new template is applied.
		/// </summary>
		public override void OnApplyTemplate() {

			// Base
			base.OnApplyTemplate();

			// Cache template parts
			SetScrollViewer(GetTemplateChild(ScrollViewerPartName) as ScrollViewer);
			TextViewLayer = GetTemplateChild(TextViewLayerPartName) as TextViewLayer;
		}

		private void OnContextMenuClosed(object sender, RoutedEventArgs e) {
			ContextMenu menu = sender as ContextMenu;
			if (menu != null) {
				// The handler is removed on close, so handlers do not pile up across repeated
				// openings.
				menu.Closed -= new RoutedEventHandler(OnContextMenuClosed);
			}
			displayingContextMenu = false;
			CoerceValue(IsSelectionVisibleProperty);
		}

		/// <summary>
		/// Called when a <see cref="ContextMenuEventArgs"/> is raised.
		/// </summary>
		/// <param name="e">A <see cref="ContextMenuEventArgs"/> that provides information about the event.</param>
		protected override void OnContextMenuOpening(ContextMenuEventArgs e) {
			
			// Base
			base.OnContextMenuOpening(e);

			// If not handled, display our context menu (if existing)
			if (e != null && !e.Handled) {
				ContextMenu menu = ContextMenu;
				if (menu != null) {
					// The menu opens at the mouse point relative to this control.
					menu.Placement = PlacementMode.RelativePoint;
					menu.PlacementTarget = this;					
					Point p = Mouse.GetPosition(this);
					menu.HorizontalOffset = p.X;
					menu.VerticalOffset = p.Y;
					// The flag keeps the selection visible and tells the focus handler not to
					// replace the selection while the menu is open.
					displayingContextMenu = true;
					menu.Closed += new RoutedEventHandler(this.OnContextMenuClosed);
					menu.IsOpen = true;
					e.Handled = true;
				}
			}

		}
		
		/// <summary>
		/// Determines whether the specified command can be executed.
		/// </summary>
		/// <param name="sender">The source object sending the event.</param>
		/// <param name="e">The event data associated with the event.</param>
		[SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		protected virtual void OnCanExecuteCommand(object sender, CanExecuteRoutedEventArgs e) {
			if (e == null) throw new ArgumentNullException("e");

			// Copy
			if (ApplicationCommands.Copy == e.Command || ApplicationCommands.Cut == e.Command) {
				// When a part group exists but is selected with no pending changes, the command is
				// left unhandled so it routes to an ancestor, which can copy the whole group.
				if (selectingPartGroup != null) {
					if ((!IsPartGroupSelected || HasAncestorPendingChanges) && SelectionLength != 0) {
						e.CanExecute = true;
						e.Handled = true;
					}
				}
				else {
					e.CanExecute = SelectionLength != 0;
					e.Handled = true;
				}
			}

			// Delete
			else if (ApplicationCommands.Delete == e.Command) {
				// A selected multi-item group leaves Delete and Backspace unhandled so they can
				// route further up. IsPartGroupSelected being true guarantees that
				// selectingPartGroup is not null.
				if (!IsPartGroupSelected || selectingPartGroup.IsSingleSelectableItem) {
					e.CanExecute = (CaretIndex < TextView.CaretMaximum || SelectionLength != 0);
					e.Handled = true;
				}		
			}

			// Paste / PasteFromClipboard
			else if (ApplicationCommands.Paste == e.Command || QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.PasteFromClipboard == e.Command) {
				// Paste is refused locally while the part group is selected.
				if (!IsPartGroupSelected) {
					e.CanExecute = true;
					e.Handled = true;
				}
			}

			// Backspace
			else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.Backspace == e.Command) {
				if (!IsPartGroupSelected || selectingPartGroup.IsSingleSelectableItem) {
					e.CanExecute = (CaretIndex != TextView.CaretMinimum || SelectionLength != 0);
					e.Handled = true;
				}			
			}

			// MoveLeft
			else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.MoveLeft == e.Command) {
				e.Handled = e.CanExecute = ((CaretIndex > TextView.CaretMinimum) || (SelectionLength != 0));
			}
			
			// MoveRight
			else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.MoveRight == e.Command) {
				e.Handled = e.CanExecute = (CaretIndex < TextView.CaretMaximum || SelectionLength != 0);	
			}
			
			// MoveToLineEnd
			else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.MoveToLineEnd == e.Command) {
				e.CanExecute = true; e.Handled = true;	
			}
			
			// MoveToLineStart
			else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.MoveToLineStart == e.Command) {
				e.CanExecute = true; e.Handled = true;	
			}
			
			// SelectAll
			else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.SelectAll == e.Command) {
				e.CanExecute = true; e.Handled = true;
			}
			
			// SelectLeft
			else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.SelectLeft == e.Command) {
				e.CanExecute = (SelectionEndIndex > TextView.CaretMinimum); e.Handled = true;
			}
			
			// SelectRight
			else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.SelectRight == e.Command) {
				e.CanExecute = (SelectionEndIndex < TextView.CaretMaximum); e.Handled = true;
			}
			
			// SelectToLineEnd
			else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.SelectToLineEnd == e.Command) {
				e.CanExecute = (SelectionEndIndex < TextView.CaretMaximum); e.Handled = true;
			}
			
			// SelectToLineStart
			else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.SelectToLineStart == e.Command) {
				e.CanExecute = (SelectionEndIndex > TextView.CaretMinimum); e.Handled = true;
			}
			
		}

		/// <summary>
		/// Handles the <see cref="ApplicationCommands.Copy"/>, <see cref="ApplicationCommands.Cut"/>, 
		/// <see cref="ApplicationCommands.Delete"/>, <see cref="ApplicationCommands.Paste"/>, 
		/// <see cref="EditCommands.Backspace"/>, <see cref="EditCommands.PasteFromClipboard"/>, <see cref="EditCommands.MoveLeft"/>,
		/// <see cref="EditCommands.MoveRight"/>, <see cref="EditCommands.MoveToLineEnd"/>, <see cref="EditCommands.MoveToLineStart"/>,
		/// <see cref="EditCommands.SelectAll"/>, <see cref="EditCommands.SelectLeft"/>, <see cref="EditCommands.SelectRight"/>,
		/// <see cref="EditCommands.SelectToLineEnd"/>, and <see cref="EditCommands.SelectToLineStart"/> routed commands.
		/// </summary>
		/// <param name="sender">The source object sending the event.</param>
		/// <param name="e">The event data associated with the event.</param>
		[SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		protected virtual void OnExecutedCommand(object sender, ExecutedRoutedEventArgs e) {
			if (e == null) throw new ArgumentNullException("e");

			// Copy
			if (ApplicationCommands.Copy == e.Command) {
				if (IsPartGroupSelected && !HasAncestorPendingChanges) {
					// A selected group with no pending changes copies or cuts as a whole, and the
					// text selection is not used.
					e.Handled = selectingPartGroup.Copy();
				}
				else {
					e.Handled = SetSelectionToClipboard();
				}
			}

			// Cut
			else if (ApplicationCommands.Cut == e.Command) {
				if (IsPartGroupSelected && !HasAncestorPendingChanges) {
					e.Handled = selectingPartGroup.CutValue();
				}
				else {
					// The selection is cleared only after the clipboard was set, so a failed copy
					// never loses text.
					e.Handled = SetSelectionToClipboard();
					if (e.Handled) 
						SetSelectedText(string.Empty);
				}
			}

			// Delete
			else if (ApplicationCommands.Delete == e.Command) {
				if (!IsPartGroupSelected || selectingPartGroup.IsSingleSelectableItem) {
					if (SelectionLength != 0)
						e.Handled = DeleteText(SelectionFirstIndex, SelectionLength);
					else {
						// With no selection, Delete removes one position at the caret, and only if
						// the caret is before the maximum.
						if (CaretIndex < TextView.CaretMaximum)
							e.Handled = DeleteText(CaretIndex, 1);
					}
				}
			}
			
			// Paste
			else if (ApplicationCommands.Paste == e.Command || QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.PasteFromClipboard == e.Command) {
				if (!IsPartGroupSelected) {
					ClipboardDataObject dataObject = ClipboardHelper.GetCurrentDataObject();
					if (dataObject != null) {
						if (dataObject.GetDataPresent(DataFormats.UnicodeText)) {
							// Pasted text is cut to its first line before it replaces the
							// selection. UnicodeText is preferred over Text.
							e.Handled = SetSelectedText(ConvertTextToSingleLine(dataObject.GetData(DataFormats.UnicodeText) as string));
						}
						else if (dataObject.GetDataPresent(DataFormats.Text)) {
							e.Handled = SetSelectedText(ConvertTextToSingleLine(dataObject.GetData(DataFormats.Text) as string));
						}
					}
				}
			}
			
			// Backspace
			else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.Backspace == e.Command) {
				if (!IsPartGroupSelected || selectingPartGroup.IsSingleSelectableItem) {
					if (SelectionLength != 0)
						e.Handled = DeleteText(SelectionFirstIndex, SelectionLength);
					else {
						int caretIndex = CaretIndex;
						if (caretIndex != TextView.CaretMinimum) {
							// The view decides where the character before the caret starts, and
							// one position is deleted from there.
							caretIndex = TextView.GetBackspaceCaretIndex(caretIndex);
							e.Handled = DeleteText(caretIndex, 1);
						}
					}
				}
			}
			
			// MoveLeft
			else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.MoveLeft == e.Command) {
				// With a selection, Left only collapses it to its first index and does not move
				// one position further.
				if (SelectionLength != 0) {
					e.Handled = true;
					SetCaretIndex(SelectionFirstIndex);
				}
				else if (CaretIndex > TextView.CaretMinimum) {
					e.Handled = true;
					CaretIndex = TextView.GetPreviousCaretIndex(CaretIndex, true);
				}
			}
			
			// MoveRight
			else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.MoveRight == e.Command) {
				// With a selection, Right only collapses it to its end.
				if (SelectionLength != 0) {
					e.Handled = true;
					SetCaretIndex(SelectionFirstIndex + SelectionLength);
				}
				else if (CaretIndex < TextView.CaretMaximum) {
					e.Handled = true;
					CaretIndex = TextView.GetNextCaretIndex(CaretIndex, true);
				}
			}
			
			// MoveToLineEnd
			else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.MoveToLineEnd == e.Command) {
				e.Handled = true;
				// End pressed while already at the maximum with no selection steps back onto the
				// last editable position if the maximum is not editable.
				if (CaretIndex == TextView.CaretMaximum && SelectionLength == 0) {
					if (!TextView.IsEditable(CaretIndex))
						CaretIndex = TextView.GetPreviousCaretIndex(CaretIndex, true);
				}
				else 
					SetCaretIndex(TextView.CaretMaximum);
			}
			
			// MoveToLineStart
			else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.MoveToLineStart == e.Command) {
				e.Handled = true;
				// Home pressed while already at the minimum with no selection steps forward onto
				// the first editable position if the minimum is not editable.
				if (CaretIndex == TextView.CaretMinimum && SelectionLength == 0) {
					if (!TextView.IsEditable(CaretIndex))
						CaretIndex = TextView.GetNextCaretIndex(CaretIndex, true);
				}
				else
					SetCaretIndex(TextView.CaretMinimum);
			}
			
			// SelectAll
			else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.SelectAll == e.Command) {
				// A second select-all, made when the text is already fully selected, goes to the
				// part group instead. A multi-item group toggles its selection. A single-item
				// group is only ever selected, never deselected here.
				if (selectingPartGroup != null && selectingPartGroup.IsSelectable && IsAllSelected) {
					e.Handled = true;
					if (!selectingPartGroup.IsSingleSelectableItem || !selectingPartGroup.IsSelected)
						selectingPartGroup.IsSelected = !selectingPartGroup.IsSelected;
				}
				else {
					e.Handled = true;
					SelectAll();
				}
			}

			// SelectLeft
			else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.SelectLeft == e.Command) {
				if (SelectionEndIndex > TextView.CaretMinimum) {
					e.Handled = true;
					// Selection extension passes non-editable positions (editableOnly false),
					// while plain caret movement skips them.
					SelectionEndIndex = TextView.GetPreviousCaretIndex(SelectionEndIndex, false);
				}
			}

			// SelectRight
			else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.SelectRight == e.Command) {
				if (SelectionEndIndex < TextView.CaretMaximum) {
					e.Handled = true;
					SelectionEndIndex = TextView.GetNextCaretIndex(SelectionEndIndex, false);
				}
			}
			
			// SelectToLineEnd
			else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.SelectToLineEnd == e.Command) {
				if (SelectionEndIndex < TextView.CaretMaximum) {
					e.Handled = true;
					SelectionEndIndex = TextView.CaretMaximum;
				}
			}
			
			// SelectToLineStart
			else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.EditCommands.SelectToLineStart == e.Command) {
				if (SelectionEndIndex > TextView.CaretMinimum) {
					e.Handled = true;
					SelectionEndIndex = TextView.CaretMinimum;
				}
			}
		}

		/// <summary>
		/// Handles the KeyboardFocusWithinProperty change event.
		/// </summary>
		/// <param name="e">Event arguments used for this event</param>
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
			// Any focus change, whether gained or lost, drops the part group's selection.
			if (selectingPartGroup != null && selectingPartGroup.IsSelectable)
				selectingPartGroup.IsSelected = false;

			// Gaining focus selects everything, except when a context menu is open and a selection
			// already exists. That existing selection is kept.
			if ((bool)e.NewValue && IsAutoSelectAllEnabled && (!displayingContextMenu || SelectionLength <= 0))
				SelectAll();
			else if (SelectionLength == 0) {
				// A collapsed caret resting on a non-editable position is moved to the next
				// editable one.
				ITextView textView = TextView;
				if((textView != null) && !textView.IsEditable(CaretIndex)) {
					CaretIndex = GetNextCaretIndex(CaretIndex, 1);
				}
			}

			// Visibility depends on focus and on the selection just set, so it is coerced after
			// both.
			this.CoerceValue(IsCaretVisibleProperty);
			this.CoerceValue(IsSelectionVisibleProperty);
			base.OnIsKeyboardFocusWithinChanged(e);
		}

		/// <summary>
		/// Called when the <see cref="E:System.Windows.UIElement.KeyDown"/> event occurs.
		/// </summary>
		/// <param name="e">The event data associated with the event.</param>
		[SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "QuaneniaSoftware.Windows.Controls.Editors.Primitives.TextBoxBase.InsertTypedText(System.String)")]
		protected override void OnKeyDown(KeyEventArgs e) {
			if (e == null) throw new ArgumentNullException("e");

			// Base
			base.OnKeyDown(e);

			switch (e.Key) {
				case Key.Escape:
					// Release mouse capture when the Escape key is used
					if (isMouseLeftDown) {
						// Escape during a mouse drag ends tracking and releases capture.
						e.Handled = true;
						isMouseLeftDown = false;
						ReleaseMouseCapture();
						CaretIndex = CaretIndex;
					}
					break;

				// The numeric keypad plus and minus keys insert their characters from KeyDown, and
				// only when nothing earlier handled the key.
				case Key.Add:
					if (!e.Handled && InsertText("+"))
						e.Handled = true;
					break;

				case Key.Subtract:
					if (!e.Handled && InsertText("-"))
						e.Handled = true;
					break;
			}
		}
		       
		/// <summary>
		/// Raises the MouseLeftButtonDown routed event.
		/// </summary>
		/// <param name="e">Event arguments used for this event</param>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
			if (e == null) throw new ArgumentNullException("e");
			
			// Base
			base.OnMouseLeftButtonDown(e);

			if (!e.Handled) {
				// Focus is set before the caret is placed. Focusing may run auto select-all, and
				// the SetCaretIndex below then collapses that selection to the clicked point.
				if (!this.IsKeyboardFocusWithin) {
					e.Handled = true;
					this.Focus();
				}

				// Check for a double-click, and select the entire text instead
				if (e.ClickCount == 2) {
					e.Handled = true;
					SelectAll();
				}
				else {
					// Single click - determine the caret index
					Point pt = e.GetPosition((IInputElement)TextViewLayer ?? this);
					// -1 means there is no caret position at the point. In that case the mouse is
					// not captured and no drag starts.
					int index = GetCaretIndexAtPoint(pt);
					if (index != -1) {

						// Set caret index
						e.Handled = true;
						SetCaretIndex(index);
						
						// Track the mouse
						isMouseLeftDown = true;
						// The click point is the drag origin. The selection start stays at the
						// clicked caret, and dragging only moves SelectionEndIndex.
						mouseLeftDownPosition = pt;
						CaptureMouse();
					}
				}
			}
		}

		/// <summary>
		/// Raises the MouseLeftButtonUp routed event.
		/// </summary>
		/// <param name="e">Event arguments used for this event</param>
		protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e) {

			// Base
			base.OnMouseLeftButtonUp(e);
			
			// Release mouse capture and stop tracking
			if (isMouseLeftDown) {
				isMouseLeftDown = false;
				ReleaseMouseCapture();
			}
		}

		/// <summary>
		/// Occurs when the mouse is moved over the control.
		/// </summary>
		/// <param name="e">Event arguments used for this event</param>
		protected override void OnMouseMove(MouseEventArgs e) {
			if (e == null) throw new ArgumentNullException("e");
			
			// Base
			base.OnMouseMove(e);
			
			// Track the mouse to update the selection
			if (isMouseLeftDown) {

				// If the mouse is no longer captured, stop tracking and return
				if (System.Windows.Input.Mouse.Captured != this) {
					// If another element took capture, tracking stops without changing the
					// selection.
					isMouseLeftDown = false;
					return;
				}
				
				// Check for minimum drag move to keep from updating selection
    			Point pt = e.GetPosition((IInputElement)TextViewLayer ?? this);
    			// Only horizontal movement counts because the box is single-line. A drag under 5
    			// units leaves the click caret untouched, so a slightly shaky click does not
    			// select anything.
    			if (Math.Abs(pt.X - mouseLeftDownPosition.X) > 5) {
					ITextView textView = TextView;
					if (textView != null) {
						int index = textView.GetCaretIndexFromOffset(new Point(0,0), pt.X);
						if (-1 != index) {
							e.Handled = true;
							SelectionEndIndex = index;
						}
					}
				}
				
			}
		}

		/// <summary>
		/// Called when the <see cref="E:System.Windows.Controls.Control.Template"/> property changes.
		/// </summary>
		/// <param name="oldTemplate">The old value of the <see cref="E:System.Windows.Controls.Control.Template"/> property.</param>
		/// <param name="newTemplate">The new value of the <see cref="E:System.Windows.Controls.Control.Template"/> property.</param>
		protected override void OnTemplateChanged(ControlTemplate oldTemplate, ControlTemplate newTemplate) {

			// Base
			base.OnTemplateChanged(oldTemplate, newTemplate);
			
			// Clear template part references
			SetScrollViewer(null);
			// Cached parts belong to the old template. They stay null until OnApplyTemplate caches
			// the new ones.
			TextViewLayer = null;
		}
		       
		/// <summary>
		/// Called when the <see cref="E:System.Windows.UIElement.TextInput"/> event occurs.
		/// </summary>
		/// <param name="e">The <see cref="E:System.Windows.Input.TextCompositionEventArgs"/> instance containing the event data.</param>
		protected override void OnTextInput(TextCompositionEventArgs e) {
			if (e == null) throw new ArgumentNullException("e");
			
			// Base
			base.OnTextInput(e);
			
			// Check for handled
			if (e.Handled)
				return;
			
			// Insert typed text
			while (InsertText(e.Text)) {
				e.Handled = true;
				break;
			}
		}

		/// <summary>
		/// Called when the parent of this <see cref="Control"/> changes.
		/// </summary>
		/// <param name="oldParent">The old parent.</param>
		protected override void OnVisualParentChanged(DependencyObject oldParent) {
			// Base
			base.OnVisualParentChanged(oldParent);

			Part part = VisualTreeHelperExtended.GetAncestor(this, typeof(Part)) as Part;
			
			// isLoaded is true only when this box has no Part ancestor.
			isLoaded = (part == null);

			if (IsLoaded)
				AttachPartGroup();
		}
	
		/// <summary>
		/// Selects all text in this <see cref="TextBoxBase"/>.
		/// </summary>
		public void SelectAll() {
			// Setting refreshingSelection keeps UpdateSelectionIndexes from clearing
			// mainSelectionAll during this call.
			mainSelectionAll = true;
			refreshingSelection = true;
			try {
				if (selectingPartGroup != null && selectingPartGroup.IsSelectable)
					selectingPartGroup.IsSelected = false;

				ITextView textView = TextView;
				if (textView != null) {
					int minIndex = textView.CaretMinimum;
					int selectionLength = textView.CaretMaximum - textView.CaretMinimum;

					// When the values already match, setting them raises no change. The explicit
					// sync still runs so that the part group state is updated.
					if (minIndex != SelectionFirstIndex || selectionLength != SelectionLength) {
						SelectionFirstIndex = textView.CaretMinimum;
						SelectionLength = textView.CaretMaximum - textView.CaretMinimum;
					}
					else
						UpdateSelectionIndexes(SelectionSyncMode.FirstIndexAndLength);
				}
			}
			finally {
				refreshingSelection = false;
			}
		}

		/// <summary>
		/// Replaces the selected text with the specified text.
		/// </summary>
		/// <param name="text">The text that replaces the selection.</param>
		/// <returns>
		/// <c>true</c> if the selected text was updated; otherwise, <c>false</c>.
		/// </returns>
		protected virtual bool SetSelectedText(string text) {
			return ReplaceText(SelectionFirstIndex, SelectionLength, text);
		}

		/// <summary>
		/// Returns the text view layer used in the template of this <see cref="TextBoxBase"/>.
		/// </summary>
		/// <value>The <see cref="TextViewLayer"/> in the template parts.</value>
		protected TextViewLayer TextViewLayer {
			get { return textViewLayer; }
			private set { textViewLayer = value; }
		}

		/// <summary>
		/// Sets the caret index to a new value, updating the selection accordingly.
		/// </summary>
		/// <param name="caretIndex">The new index of the caret.</param>
		protected void SetCaretIndex(int caretIndex) {
			// Assigning the same value raises no change callback. The explicit sync collapses any
			// selection, for example caret 3 with selection 3..7 becomes an empty selection at 3.
			if (caretIndex == CaretIndex)
				UpdateSelectionIndexes(SelectionSyncMode.CaretIndex);
			else
				CaretIndex = caretIndex;
		}

		/// <summary>
		/// Synchronizes the selection indexes from the specified source.
		/// </summary>
		/// <param name="mode">The indexes to synchronize from.</param>
		private void UpdateSelectionIndexes(SelectionSyncMode mode) {
			if (ignoreSelectionChanged)
				return;

			// Each index setter below fires its own property-changed callback, and each callback
			// calls back into this method. This flag stops that re-entry, so one sync pass writes
			// the sibling indexes without each write starting another pass.
			ignoreSelectionChanged = true;
			try {
				switch (mode) {
					// Collapsing to the caret makes all four indexes equal and the length zero.
					case SelectionSyncMode.CaretIndex: {
						int caretIndex = CaretIndex;
						SelectionStartIndex = caretIndex;
						SelectionFirstIndex = caretIndex;
						SelectionEndIndex = caretIndex;
						SelectionLength = 0;
						break;
					}
					// The selection is anchored at its first index, and the caret is placed there
					// as well. For example, first 2 and length 5 give caret 2, start 2 and end 7.
					case SelectionSyncMode.FirstIndexAndLength: {
						int firstIndex = SelectionFirstIndex;
						CaretIndex = firstIndex;
						SelectionStartIndex = firstIndex;
						SelectionEndIndex = SelectionFirstIndex + SelectionLength;
						break;
					}
					// Start is the anchor and End is the moving end, so they may be in either
					// order. First and Length are normalised from them. For example, start 7 and
					// end 3 give first 3 and length 4, and the caret follows the moving end to 3.
					case SelectionSyncMode.StartAndEndIndex: {
						int startIndex = SelectionStartIndex;
						int endIndex = SelectionEndIndex;
						if (startIndex > endIndex) {
							int swap = startIndex;
							startIndex = endIndex;
							endIndex = swap;
						}
						SelectionFirstIndex = startIndex;
						SelectionLength = endIndex - startIndex;
						CaretIndex = SelectionEndIndex;
						break;
					}
				}

				// Only SelectAll sets refreshingSelection. Any other selection change drops the
				// select-all flag, so a later TextView swap no longer re-selects everything.
				if (!refreshingSelection)
					mainSelectionAll = false;

				// With a single selectable item, selecting all of the text also selects the group.
				// Any other selection change deselects a selectable group.
				if (selectingPartGroup != null) {
					if (selectingPartGroup.IsSingleSelectableItem && IsAllSelected)
						selectingPartGroup.IsSelected = true;
					else if (selectingPartGroup.IsSelectable)
						selectingPartGroup.IsSelected = false;
				}
			}
			finally {
				ignoreSelectionChanged = false;
			}
		}

		/// <summary>
		/// Returns the scroll viewer used in the template of this <see cref="TextBoxBase"/>.
		/// </summary>
		/// <returns>The <see cref="ScrollViewer"/> in the template parts.</returns>
		internal ScrollViewer GetScrollViewer() {
			return scrollViewer;
		}

		private void SetScrollViewer(ScrollViewer value) {
			scrollViewer = value;
		}
        private ScrollViewer scrollViewer;
        private TextViewLayer textViewLayer;
	}
}
