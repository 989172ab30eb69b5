// Stand-in for the Windows Forms syntax editor control, which this repository lacks: a plain text box inside shows and edits the document; only the members its callers use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace QuaneniaSoftware.SyntaxEditor {

	public enum ScrollBarType { Default, None, HorizontalScrollBarOnly, VerticalScrollBarOnly, Both }
	public enum SyntaxEditorSplitType { None, OneWay, DualHorizontal, DualVertical, FourWay }
	/// <summary>
	/// The WordWrap setter turns on text box wrapping for any value other than None, so Windowed
	/// and Column behave alike.
	/// </summary>
	public enum WordWrapType { None, Windowed, Column }
	public enum MacroRecordingState { Stopped, Recording, Paused }
	public enum ColumnGuideValueType { Column, Pixel }
	public enum LocationToPositionAlgorithm { Block, BestEffort }
	/// <summary>
	/// MarginIndicator is a second name with the same value as IndicatorMargin. LineNumberMargin
	/// continues from it, so the later members keep the numbers they would have without the alias.
	/// </summary>
	public enum SyntaxEditorHitTestTarget { None, Text, IndicatorMargin, MarginIndicator = IndicatorMargin, LineNumberMargin, SelectionMargin, UserMargin, OutliningMargin, ScrollBar }

	/// <summary>The editor control. A multi-line text box inside shows and edits the document's text.</summary>
	[DefaultEvent("DocumentTextChanged")]
	public class SyntaxEditor : Control {
		/// <summary>
		/// Shared by all editors and created on first use.
		/// </summary>
		private static ImageList reflectionImageList;
		private readonly TextBox textBox;
		private readonly Control userMargin = new Control();
		private readonly ToolTip toolTip = new ToolTip();
		/// <summary>
		/// Polls every 100 ms; scrollTimer_Tick compares the first line shown with shownFirstLine
		/// to detect scrolling.
		/// </summary>
		private readonly Timer scrollTimer = new Timer();
		/// <summary>
		/// The first line shown when ViewVerticalScroll was last raised.
		/// </summary>
		private int shownFirstLine;
		private Document document;
		/// <summary>
		/// Guards against the text box and the document updating each other in a loop. It is set
		/// while either one is written from the other.
		/// </summary>
		private bool updatingTextBox;
		private bool overwriteMode;
		private bool userMarginVisible;
		private bool hasHorizontalSplit, hasVerticalSplit;
		/// <summary>
		/// Holds the character from KeyPress until the resulting TextChanged, so KeyTyped is raised
		/// once the text is already in the document.
		/// </summary>
		private char? pendingKeyChar;
		private WordWrapType wordWrap;

		public SyntaxEditor() {
			textBox = new EditorTextBox(this);
			textBox.Multiline = true;
			textBox.AcceptsTab = true;
			textBox.AcceptsReturn = true;
			textBox.WordWrap = false;
			textBox.ScrollBars = ScrollBars.Both;
			textBox.HideSelection = false;
			textBox.Dock = DockStyle.Fill;
			textBox.TextChanged += textBox_TextChanged;
			textBox.KeyPress += textBox_KeyPress;
			// SelectionChanged is raised on key up and mouse up, not on every selection change.
			textBox.KeyUp += (s, e) => OnSelectionChanged();
			textBox.MouseUp += (s, e) => OnSelectionChanged();
			textBox.MouseDown += view_MouseDown;
			textBox.MouseHover += view_MouseHover;
			textBox.KeyDown += textBox_KeyDown;
			// Shows the Copy effect only if the PasteDragDrop handlers leave text. This means the
			// handlers run on every DragOver.
			textBox.DragOver += (s, e) => e.Effect = (OnPasteDragDrop(PasteDragDropSource.DragOver, e) != null) ? DragDropEffects.Copy : DragDropEffects.None;
			textBox.DragDrop += textBox_DragDrop;
			Controls.Add(textBox);
			userMargin.Dock = DockStyle.Left;
			userMargin.Width = 75;
			userMargin.Visible = false;
			userMargin.Paint += userMargin_Paint;
			textBox.Resize += (s, e) => userMargin.Invalidate();
			userMargin.MouseDown += view_MouseDown;
			userMargin.MouseHover += view_MouseHover;
			// Added after the filled text box, so it is laid out first and the text box takes the
			// space to its right.
			Controls.Add(userMargin);
			toolTip.ShowAlways = true;
			scrollTimer.Interval = 100;
			scrollTimer.Tick += scrollTimer_Tick;
			scrollTimer.Start();
			// The view, caret and other helpers exist before Document is set, because setting it
			// subscribes to the document and fills the text box.
			SelectedView = new EditorView(this);
			Caret = new Caret(this);
			IntelliPrompt = new IntelliPrompt(this);
			MacroRecording = new MacroRecording(this);
			RendererResolved = new VisualStudio2005SyntaxEditorRenderer();
			Document = new Document();
			Size = new Size(200, 150);
		}

		#region Events
		public event AutoReplaceEventHandler AutoReplacePerformed;
		public event CodeSnippetEventHandler CodeSnippetActivating;
		public event CodeSnippetEventHandler CodeSnippetDeactivated;
		public event CodeSnippetFieldEventHandler CodeSnippetFieldActivated;
		public event CodeSnippetFieldEventHandler CodeSnippetFieldDeactivating;
		public event CodeSnippetFieldEventHandler CodeSnippetFieldModified;
		public event ContextMenuRequestEventHandler ContextMenuRequested;
		public event CutCopyDragEventHandler CutCopyDrag;
		public event IndicatorEventHandler DocumentIndicatorAdded;
		public event IndicatorEventHandler DocumentIndicatorRemoved;
		public event IndicatorEventHandler DocumentIndicatorResized;
		public event EventHandler DocumentModifiedChanged;
		public event SyntaxLanguageEventHandler DocumentSyntaxLanguageLoaded;
		public event DocumentModificationEventHandler DocumentTextChanged;
		public event UndoRedoStateChangedEventHandler DocumentUndoRedoStateChanged;
		public event IncrementalSearchEventHandler IncrementalSearch;
		public event CancelEventHandler IntelliPromptMemberListClosing;
		public event EventHandler IntelliPromptMemberListSelectedItemChanged;
		public event EventHandler IntelliPromptSmartTagClicked;
		public event KeyTypedEventHandler KeyTyped;
		public event KeyTypingEventHandler KeyTyping;
		public event EventHandler MacroRecordingStateChanged;
		public event EventHandler OverwriteModeChanged;
		public event PasteDragDropEventHandler PasteDragDrop;
		public event EventHandler SelectedViewChanged;
		public event SelectionEventHandler SelectionChanged;
		public event SmartIndentEventHandler SmartIndent;
		public event EditorViewMouseEventHandler TokenMouseEnter;
		public event EditorViewMouseEventHandler TokenMouseLeave;
		public event TriggerEventHandler TriggerActivated;
		public event EventHandler UserInterfaceUpdate;
		public event UserMarginPaintEventHandler UserMarginPaint;
		public event EditorViewButtonLinkEventHandler ViewButtonLinkClicked;
		public event EditorViewMouseEventHandler ViewMouseDown;
		public event EditorViewMouseEventHandler ViewMouseHover;
		public event SyntaxEditorSplitEventHandler ViewSplitAdded;
		public event SyntaxEditorSplitEventHandler ViewSplitMoved;
		public event SyntaxEditorSplitEventHandler ViewSplitRemoved;
		public event EditorViewEventHandler ViewVerticalScroll;
		#endregion

		/// <summary>The images the reflection-based IntelliPrompt lists and outline views index into.</summary>
		public static ImageList ReflectionImageList {
			get {
				if (reflectionImageList == null) reflectionImageList = new ImageList();
				return reflectionImageList;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Document Document {
			get { return document; }
			// Unsubscribes from the old document first, so assigning the same document again does
			// not double its handlers. Null becomes a new empty Document.
			set {
				if (document != null) {
					document.TextChanged -= document_TextChanged;
					document.ModifiedChanged -= document_ModifiedChanged;
					document.SyntaxLanguageLoaded -= document_SyntaxLanguageLoaded;
					document.UndoRedoStateChanged -= document_UndoRedoStateChanged;
					document.SemanticParseDataChanged -= document_SemanticParseDataChanged;
					document.IndicatorAdded -= document_IndicatorAdded;
					document.IndicatorRemoved -= document_IndicatorRemoved;
				}
				document = value ?? new Document();
				document.TextChanged += document_TextChanged;
				document.ModifiedChanged += document_ModifiedChanged;
				document.SyntaxLanguageLoaded += document_SyntaxLanguageLoaded;
				document.UndoRedoStateChanged += document_UndoRedoStateChanged;
				document.SemanticParseDataChanged += document_SemanticParseDataChanged;
				document.IndicatorAdded += document_IndicatorAdded;
				document.IndicatorRemoved += document_IndicatorRemoved;
				// Raises the text box's TextChanged, which textBox_TextChanged ignores because
				// UpdateTextBox sets the guard.
				UpdateTextBox();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public EditorView SelectedView { get; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Caret Caret { get; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IntelliPrompt IntelliPrompt { get; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public MacroRecording MacroRecording { get; }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public SyntaxEditorRenderer RendererResolved { get; }

		public override string Text {
			get { return document != null ? document.Text : string.Empty; }
			// Goes through the document, whose TextChanged then refreshes the text box.
			set { if (document != null) document.Text = value; }
		}

		public override Font Font {
			get { return base.Font; }
			// The text box font also sets the line height used by the user margin, hit tests and
			// FirstVisibleLine.
			set { base.Font = value; textBox.Font = value; }
		}

		public override bool AllowDrop {
			get { return base.AllowDrop; }
			set { base.AllowDrop = value; textBox.AllowDrop = value; }
		}

		public bool AcceptsTab { get { return textBox.AcceptsTab; } set { textBox.AcceptsTab = value; } }
		public bool AllowDrag { get; set; } = true;
		public bool BracketHighlightingVisible { get; set; }
		public bool CurrentLineHighlightingVisible { get; set; }
		public bool CutCopyDragWithHtml { get; set; }
		public bool CutCopyDragWithRtf { get; set; } = true;
		public bool IndicatorMarginVisible { get; set; } = true;
		public bool LineNumberMarginVisible { get; set; }
		public bool UseDisabledRenderingForReadOnlyMode { get; set; }
		/// <summary>
		/// Keeps its own flag alongside the margin's Visible, so the getter returns the value set
		/// here.
		/// </summary>
		public bool UserMarginVisible { get { return userMarginVisible; } set { userMarginVisible = userMargin.Visible = value; } }
		public int UserMarginWidth { get { return userMargin.Width; } set { userMargin.Width = value; } }
		public Font UserMarginFont { get; set; }
		public int SelectionMarginWidth { get; set; } = 10;
		public ScrollBarType ScrollBarType { get; set; }
		public SyntaxEditorSplitType SplitType { get; set; } = SyntaxEditorSplitType.DualHorizontal;
		public int HorizontalSplitPosition { get; set; }
		public int VerticalSplitPosition { get; set; }
		public List<ColumnGuide> ColumnGuides { get; } = new List<ColumnGuide>();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public EditorViewButtonCommandCollection ScrollBarTopButtons { get; } = new EditorViewButtonCommandCollection();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public EditorViewButtonCommandCollection ScrollBarBottomButtons { get; } = new EditorViewButtonCommandCollection();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public EditorViewButtonCommandCollection ScrollBarLeftButtons { get; } = new EditorViewButtonCommandCollection();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public EditorViewButtonCommandCollection ScrollBarRightButtons { get; } = new EditorViewButtonCommandCollection();

		public WordWrapType WordWrap {
			get { return wordWrap; }
			set {
				wordWrap = value;
				textBox.WordWrap = (value != WordWrapType.None);
				userMargin.Invalidate();
			}
		}

		public bool OverwriteMode {
			get { return overwriteMode; }
			set {
				if (overwriteMode == value) return;
				overwriteMode = value;
				if (OverwriteModeChanged != null) OverwriteModeChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>Adds or removes the horizontal split and raises ViewSplitAdded or ViewSplitRemoved.</summary>
		public bool HasHorizontalSplit {
			get { return hasHorizontalSplit; }
			// SetSplit raises nothing when the value does not change.
			set { SetSplit(ref hasHorizontalSplit, value, Orientation.Horizontal); }
		}
		public bool HasVerticalSplit {
			get { return hasVerticalSplit; }
			set { SetSplit(ref hasVerticalSplit, value, Orientation.Vertical); }
		}
		/// <summary>A new split sits in the middle of the editor; a removed one has position 0.</summary>
		private void SetSplit(ref bool field, bool value, Orientation orientation) {
			if (field == value) return;
			field = value;
			// A new split sits at half the client height or width, at least 1. For example, a
			// height of 151 gives 75, and a height of 1 gives 1; removing the split gives 0.
			int position = value ? Math.Max(1, (orientation == Orientation.Horizontal ? ClientSize.Height : ClientSize.Width) / 2) : 0;
			if (orientation == Orientation.Horizontal) HorizontalSplitPosition = position;
			else VerticalSplitPosition = position;
			SyntaxEditorSplitEventHandler handler = value ? ViewSplitAdded : ViewSplitRemoved;
			if (handler != null) handler(this, new SyntaxEditorSplitEventArgs(orientation, position));
		}

		/// <summary>
		/// Used by Caret to read the text box's selection.
		/// </summary>
		internal TextBox TextBox { get { return textBox; } }

		/// <summary>
		/// The text box, the margin and the button strips are child controls and are disposed by
		/// base.Dispose. The tool tip and timer are not, so they are disposed here.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				toolTip.Dispose();
				scrollTimer.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>Shows the scroll bar button commands: top and bottom ones in a strip right of the text, left and right ones in a strip below it.</summary>
		protected override void OnCreateControl() {
			base.OnCreateControl();
			// The command collections are read once, when the control is created, so commands
			// added later get no button. The strips are added last, so they dock outside the
			// margin and text box.
			AddButtonStrip(DockStyle.Right, ScrollBarTopButtons, ScrollBarBottomButtons);
			AddButtonStrip(DockStyle.Bottom, ScrollBarLeftButtons, ScrollBarRightButtons);
		}

		private void AddButtonStrip(DockStyle dock, EditorViewButtonCommandCollection startCommands, EditorViewButtonCommandCollection endCommands) {
			// Nothing is added when both collections are empty. Start commands dock toward the top
			// or left of the 20-pixel strip, end commands toward the bottom or right.
			if (startCommands.Count + endCommands.Count == 0) return;
			Panel strip = new Panel();
			strip.Dock = dock;
			strip.Width = strip.Height = 20;
			foreach (EditorViewButtonCommand command in startCommands) AddButton(strip, command, (dock == DockStyle.Right) ? DockStyle.Top : DockStyle.Left);
			foreach (EditorViewButtonCommand command in endCommands) AddButton(strip, command, (dock == DockStyle.Right) ? DockStyle.Bottom : DockStyle.Right);
			Controls.Add(strip);
		}

		/// <summary>Adds a plain button for the command, with its image, tool tip and enabled state; a click raises ViewButtonLinkClicked.</summary>
		private void AddButton(Panel strip, EditorViewButtonCommand command, DockStyle dock) {
			Button button = new Button();
			button.Dock = dock;
			button.Size = new Size(20, 20);
			// The image, enabled state and tool tip are copied when the button is made; later
			// changes to the command do not show.
			button.Image = command.Image;
			button.Enabled = command.Enabled;
			toolTip.SetToolTip(button, command.ToolTipText);
			button.Click += (s, e) => {
				// The link rectangle is the button's bounds in editor client coordinates, worked
				// out at click time.
				if (ViewButtonLinkClicked != null) ViewButtonLinkClicked(this, new EditorViewButtonLinkEventArgs(new EditorViewButtonLink(command, RectangleToClient(button.RectangleToScreen(button.ClientRectangle)))));
			};
			strip.Controls.Add(button);
		}

		/// <summary>Passes the focus on to the text box inside, so typed keys reach the document.</summary>
		protected override void OnGotFocus(EventArgs e) {
			base.OnGotFocus(e);
			// Without this, focus would stay on the outer control and typed keys would not reach
			// the text box.
			textBox.Focus();
		}

		public void SuspendPainting() { SuspendLayout(); }
		/// <summary>
		/// SuspendPainting only suspends layout. Resuming lays out again and repaints the control
		/// and all its children.
		/// </summary>
		public void ResumePainting() { ResumeLayout(); Invalidate(true); }
		/// <summary>
		/// Outlining is not drawn here; both forms repaint the whole control and its children.
		/// </summary>
		public void RefreshOutlining() { Invalidate(true); }
		public void RefreshOutlining(TextRange textRange) { Invalidate(true); }

		#region Printing
		public void ShowPageSetupForm(IWin32Window owner) {
			using (PageSetupDialog dialog = new PageSetupDialog()) {
				// Each call opens the dialog on new default page settings.
				dialog.PageSettings = new PageSettings();
				dialog.ShowDialog(owner);
			}
		}

		/// <summary>Prints the document's lines as plain text.</summary>
		public void Print(bool showDialog, bool useBackgroundThread) {
			using (PrintDocument printDocument = CreatePrintDocument()) {
				if (showDialog) {
					using (PrintDialog dialog = new PrintDialog()) {
						dialog.Document = printDocument;
						// Cancelling the dialog returns without printing; the using block disposes
						// the print document in either case.
						if (dialog.ShowDialog(this) != DialogResult.OK) return;
					}
				}
				printDocument.Print();
			}
		}

		public void PrintPreview() {
			using (PrintPreviewDialog dialog = new PrintPreviewDialog()) {
				// The preview renders its pages through the same PrintPage handler as Print.
				dialog.Document = CreatePrintDocument();
				dialog.ShowDialog(this);
			}
		}

		private PrintDocument CreatePrintDocument() {
			PrintDocument printDocument = new PrintDocument();
			int lineIndex = 0;
			printDocument.BeginPrint += (s, e) => lineIndex = 0;
			printDocument.PrintPage += (s, e) => {
				float y = e.MarginBounds.Top;
				float lineHeight = Font.GetHeight(e.Graphics);
				// Lines are drawn until the next one would pass the bottom margin. For example, a
				// 900-pixel margin height and 15-pixel lines give 60 lines a page, so 130 lines
				// take pages of 60, 60 and 10.
				while ((lineIndex < document.Lines.Count) && (y + lineHeight <= e.MarginBounds.Bottom)) {
					e.Graphics.DrawString(document.Lines[lineIndex++].Text.Replace("\t", "    "), Font, Brushes.Black, e.MarginBounds.Left, y);
					y += lineHeight;
				}
				// Another page is requested while lines remain; tabs were drawn as four spaces.
				e.HasMorePages = lineIndex < document.Lines.Count;
			};
			return printDocument;
		}
		#endregion

		#region Text box and document synchronization
		/// <summary>Converts a document offset ("\n" lines) to a text box offset (lines end in "\r\n", or "\n" where Enter was typed).</summary>
		internal int ToTextBoxOffset(int offset) {
			// Counts every character except '\r'. For "ab\r\ncd", document offset 3 ('c') passes
			// a, b, '\r' and '\n' and returns 4. Offsets beyond the text return the text length.
			string text = textBox.Text;
			int index = 0;
			for (int count = 0; (index < text.Length) && (count < offset); index++) {
				if (text[index] != '\r') count++;
			}
			return index;
		}

		/// <summary>
		/// The reverse of ToTextBoxOffset: text box offset 4 in "ab\r\ncd" gives 3. Offset 3,
		/// between '\r' and '\n', gives 2, the same as offset 2.
		/// </summary>
		internal int ToDocumentOffset(int textBoxOffset) {
			string text = textBox.Text;
			int offset = 0;
			for (int i = 0; (i < textBoxOffset) && (i < text.Length); i++) {
				if (text[i] != '\r') offset++;
			}
			return offset;
		}

		private void UpdateTextBox() {
			updatingTextBox = true;
			// The guard stops the text box's TextChanged from writing this text back into the
			// document.
			try {
				textBox.ReadOnly = document.ReadOnly;
				textBox.Text = document.Text.Replace("\n", "\r\n");
			}
			finally {
				updatingTextBox = false;
			}
		}

		private void textBox_TextChanged(object sender, EventArgs e) {
			if (updatingTextBox) return;
			updatingTextBox = true;
			try {
				// The caret is read in document units before the replace, because setting the
				// document text moves the text box selection.
				int caret = ToDocumentOffset(textBox.SelectionStart);
				// Replaces the whole document text with the text box's text. The guard keeps
				// document_TextChanged from rewriting the text box and losing the caret.
				document.ReplaceText(new TextRange(0, document.Length), textBox.Text, "Typing");
				Caret.Offset = caret;
			}
			finally {
				updatingTextBox = false;
			}
			// Raised after the guard is cleared, so KeyTyped handlers and the language hook see
			// the new text and can edit the document normally.
			if (pendingKeyChar.HasValue) {
				char keyChar = pendingKeyChar.Value;
				pendingKeyChar = null;
				OnKeyTyped(new KeyTypedEventArgs(keyChar));
			}
		}

		private void textBox_KeyPress(object sender, KeyPressEventArgs e) {
			KeyTypingEventArgs typing = new KeyTypingEventArgs(e.KeyChar);
			if (KeyTyping != null) KeyTyping(this, typing);
			// A cancelled key is marked handled, so the text box inserts nothing and no KeyTyped
			// follows.
			if (typing.Cancel) {
				e.Handled = true;
				return;
			}
			pendingKeyChar = e.KeyChar;
		}

		/// <summary>Raises ViewMouseDown over the text or the user margin; a user margin press no handler cancels selects the line.</summary>
		private void view_MouseDown(object sender, MouseEventArgs e) {
			// A press on the margin is located by row, a press on the text by character.
			EditorViewMouseEventArgs args = new EditorViewMouseEventArgs(SelectedView, e, (sender == userMargin) ? HitTestUserMargin(e.Location) : HitTest(e.Location));
			if (ViewMouseDown != null) ViewMouseDown(this, args);
			if ((sender == userMargin) && !args.Cancel && (args.HitTestResult.DocumentLine != null)) SelectedView.Selection.SelectRange(args.HitTestResult.DocumentLine.TextRange);
		}

		/// <summary>Raises ViewMouseHover (and the language's hook) over the text or the user margin and shows the tip text they set, without markup.</summary>
		private void view_MouseHover(object sender, EventArgs e) {
			Control control = (Control)sender;
			Point location = control.PointToClient(MousePosition);
			EditorViewMouseEventArgs args = new EditorViewMouseEventArgs(SelectedView, new MouseEventArgs(MouseButtons.None, 0, location.X, location.Y, 0), (control == userMargin) ? HitTestUserMargin(location) : HitTest(location));
			if (ViewMouseHover != null) ViewMouseHover(this, args);
			document.Language.OnSyntaxEditorViewMouseHover(this, args);
			// "<br/>" becomes a line break first, then every other tag is removed. For example,
			// "<b>Name</b><br/>Type" shows as "Name", line break, "Type". The tip appears one font
			// height plus 4 pixels below the pointer, for 5 seconds.
			if (args.ToolTipText != null)
				toolTip.Show(System.Text.RegularExpressions.Regex.Replace(args.ToolTipText.Replace("<br/>", "\n"), "<[^>]*>", string.Empty), control, location.X, location.Y + Font.Height + 4, 5000);
		}

		/// <summary>The top of the first line shown, in user margin coordinates.</summary>
		private int UserMarginTextTop {
			// The margin and text box are siblings with different origins, so the point is
			// converted through screen coordinates.
			get { return userMargin.PointToClient(textBox.PointToScreen(new Point(0, 1))).Y; }
		}

		/// <summary>Fills the user margin and raises UserMarginPaint for each line shown beside it, drawing the text handlers set.</summary>
		private void userMargin_Paint(object sender, PaintEventArgs e) {
			// RendererResolved is set once in the constructor to this type, so the cast holds.
			VisualStudio2005SyntaxEditorRenderer renderer = (VisualStudio2005SyntaxEditorRenderer)RendererResolved;
			Rectangle bounds = userMargin.ClientRectangle;
			if (renderer.UserMarginBackgroundFill != null) renderer.UserMarginBackgroundFill.Draw(e.Graphics, bounds, bounds, QuaneniaSoftware.Drawing.Sides.All);
			using (Pen pen = new Pen(renderer.UserMarginBorderColor))
				e.Graphics.DrawLine(pen, bounds.Right - 1, 0, bounds.Right - 1, bounds.Bottom);
			int lineHeight = textBox.Font.Height;
			// One row per text box line, from the first line shown, until past the bottom of the
			// margin or the last line. For example, top 1, line height 13 and a 100-pixel margin
			// give rows at 1, 14, …, 92: 8 rows.
			for (int row = 0, top = UserMarginTextTop; top < bounds.Bottom; row++, top += lineHeight) {
				int index = textBox.GetFirstCharIndexFromLine(FirstVisibleLine + row);
				if (index < 0) break;
				int offset = ToDocumentOffset(index);
				int lineIndex = document.Lines.IndexOf(offset);
				// With word wrap, a text box line can continue a document line. The flag is then
				// false because its offset is not the line's start.
				UserMarginPaintEventArgs args = new UserMarginPaintEventArgs(e.Graphics, new Rectangle(0, top, bounds.Width - 1, lineHeight), lineIndex, document.Lines[lineIndex].StartOffset == offset);
				if (UserMarginPaint != null) UserMarginPaint(this, args);
				// Uses UserMarginFont or the editor font, and the editor's fore colour unless the
				// handler set one.
				if (args.Text != null)
					TextRenderer.DrawText(e.Graphics, args.Text, UserMarginFont ?? Font, args.DisplayLineBounds, args.ForeColor.IsEmpty ? ForeColor : args.ForeColor, TextFormatFlags.VerticalCenter);
			}
		}

		/// <summary>The user margin beside the line shown at a point of it (offset -1 below the last line).</summary>
		private HitTestResult HitTestUserMargin(Point location) {
			// Integer division truncates toward zero, so points just above the text top would give
			// row 0. The explicit check gives them offset -1 instead. For example, top 1 and line
			// height 13 put y = 30 on row 2.
			int row = (location.Y - UserMarginTextTop) / textBox.Font.Height;
			int index = (location.Y >= UserMarginTextTop) ? textBox.GetFirstCharIndexFromLine(FirstVisibleLine + row) : -1;
			return new HitTestResult(this, SyntaxEditorHitTestTarget.UserMargin, (index < 0) ? -1 : ToDocumentOffset(index));
		}

		/// <summary>Pastes through PasteFromClipboard so PasteDragDrop handlers see the text.</summary>
		private void textBox_KeyDown(object sender, KeyEventArgs e) {
			if ((e.KeyData == (Keys.Control | Keys.V)) || (e.KeyData == (Keys.Shift | Keys.Insert))) {
				// Suppressing the key stops the text box's own paste, so the text goes in only
				// once.
				e.SuppressKeyPress = true;
				SelectedView.PasteFromClipboard();
			}
		}

		/// <summary>Inserts the text the PasteDragDrop handlers leave at the drop point.</summary>
		private void textBox_DragDrop(object sender, DragEventArgs e) {
			string text = OnPasteDragDrop(PasteDragDropSource.DragDrop, e);
			if (text == null) return;
			// The drop point is mapped to the nearest document offset and the text is inserted
			// there.
			int offset = HitTest(textBox.PointToClient(new Point(e.X, e.Y))).Offset;
			document.ReplaceText(new TextRange(offset), text, "Drag and Drop");
			// The selection counts "\r\n" as one character, to match document offsets. For
			// example, "a\r\nb" selects 3 characters.
			SelectedView.Selection.SelectRange(offset, text.Replace("\r\n", "\n").Length);
		}

		private string OnPasteDragDrop(PasteDragDropSource source, DragEventArgs e) {
			// Text is null when the data has no text format. Handlers may still supply text, or
			// set it to null to refuse the drop.
			string text = e.Data.GetDataPresent(DataFormats.Text) ? (string)e.Data.GetData(DataFormats.Text) : null;
			PasteDragDropEventArgs args = new PasteDragDropEventArgs(source, e.Data, text, e);
			if (PasteDragDrop != null) PasteDragDrop(this, args);
			return args.Text;
		}

		/// <summary>Finds the text offset under a point of the text box.</summary>
		internal HitTestResult HitTest(Point location) {
			// GetCharIndexFromPosition gives the character nearest the point, converted to a
			// document offset.
			int offset = ToDocumentOffset(textBox.GetCharIndexFromPosition(location));
			return new HitTestResult(this, SyntaxEditorHitTestTarget.Text, offset);
		}

		protected virtual void OnKeyTyped(KeyTypedEventArgs e) {
			// Event handlers run before the language's hook.
			if (KeyTyped != null) KeyTyped(this, e);
			document.Language.OnSyntaxEditorKeyTyped(this, e);
		}

		internal void OnSelectionChanged() {
			if (SelectionChanged != null) {
				// The caret position is only worked out when someone handles the event.
				DocumentPosition position = Caret.DocumentPosition;
				SelectionChanged(this, new SelectionEventArgs(position, position.Character));
			}
		}

		/// <summary>
		/// The first text box line shown. Mono reports the first character lower by the distance scrolled, Windows
		/// higher: either way that distance, in lines, is the first line shown.
		/// </summary>
		internal int FirstVisibleLine {
			// Half a line is added to round to the nearest line. For example, with line height 13,
			// scrolling 3 lines puts character 0 at Y -38, and (39 + 6) / 13 gives 3. Before the
			// handle exists, the result is 0.
			get { return textBox.IsHandleCreated ? (Math.Abs(textBox.GetPositionFromCharIndex(0).Y - 1) + textBox.Font.Height / 2) / textBox.Font.Height : 0; }
		}

		/// <summary>Scrolls the text box so the line is the first shown (to the end, then back up to the line); the caret goes to it.</summary>
		internal void ScrollToLine(int line) {
			int index = textBox.GetFirstCharIndexFromLine(line);
			// A line past the end gives -1 and nothing changes.
			if (index < 0) return;
			textBox.Select(textBox.TextLength, 0);
			textBox.ScrollToCaret();
			// Going to the end first means this scroll moves up, which leaves the line at the top
			// rather than the bottom. The selection becomes empty at the line's start.
			textBox.Select(index, 0);
			textBox.ScrollToCaret();
		}

		/// <summary>Raises ViewVerticalScroll when the user has scrolled the text box.</summary>
		private void scrollTimer_Tick(object sender, EventArgs e) {
			if (FirstVisibleLine != shownFirstLine) OnViewVerticalScroll();
		}

		internal void OnViewVerticalScroll() {
			// Recorded first so the timer does not raise the event again for the same scroll.
			shownFirstLine = FirstVisibleLine;
			userMargin.Invalidate();
			if (ViewVerticalScroll != null) ViewVerticalScroll(this, new EditorViewEventArgs(SelectedView));
		}

		internal void OnIncrementalSearch(IncrementalSearchEventArgs e) {
			if (IncrementalSearch != null) IncrementalSearch(this, e);
		}

		internal void OnMacroRecordingStateChanged() {
			if (MacroRecordingStateChanged != null) MacroRecordingStateChanged(this, EventArgs.Empty);
		}

		internal void OnIntelliPromptMemberListSelectedItemChanged() {
			if (IntelliPromptMemberListSelectedItemChanged != null) IntelliPromptMemberListSelectedItemChanged(this, EventArgs.Empty);
			// The language hook runs after the event handlers.
			document.Language.OnSyntaxEditorIntelliPromptMemberListItemDescriptionRequested(this, EventArgs.Empty);
		}

		internal void OnIntelliPromptParameterInfoParameterIndexChanged() {
			document.Language.OnSyntaxEditorIntelliPromptParameterInfoParameterIndexChanged(this, EventArgs.Empty);
		}

		internal void OnCodeSnippetActivating(CodeSnippetEventArgs e) {
			if (CodeSnippetActivating != null) CodeSnippetActivating(this, e);
		}

		/// <summary>Pastes text, letting PasteDragDrop handlers change it first.</summary>
		internal void PasteText(IDataObject dataObject) {
			// With no data object, handlers get an empty DataObject and null text. Nothing is
			// pasted unless a handler sets Text.
			string text = (dataObject != null) && dataObject.GetDataPresent(DataFormats.Text) ? (string)dataObject.GetData(DataFormats.Text) : null;
			PasteDragDropEventArgs args = new PasteDragDropEventArgs(PasteDragDropSource.Paste, dataObject ?? new DataObject(), text, null);
			if (PasteDragDrop != null) PasteDragDrop(this, args);
			if (args.Text != null) SelectedView.SelectedText = args.Text;
		}

		/// <summary>Drags the selected text, with RTF and HTML as CutCopyDragWithRtf and CutCopyDragWithHtml say, unless a CutCopyDrag handler cancels.</summary>
		private void DragSelection() {
			string text = SelectedView.SelectedText;
			// The plain text uses Environment.NewLine line ends; RTF and HTML are made from the
			// document form of the text.
			DataObject dataObject = new DataObject(DataFormats.Text, text.Replace("\n", Environment.NewLine));
			if (CutCopyDragWithRtf) dataObject.SetData(DataFormats.Rtf, Document.ToRtf(text, Font));
			if (CutCopyDragWithHtml) dataObject.SetData(DataFormats.Html, Document.ToHtml(text));
			// Only Copy is offered, so a drag never removes the selected text.
			if (OnCutCopyDrag(dataObject)) textBox.DoDragDrop(dataObject, DragDropEffects.Copy);
		}

		/// <summary>
		/// The text box inside. When dragging is allowed, a left press inside the selection is held back: moving the
		/// mouse then drags the selection, releasing it passes the press on as a plain click.
		/// </summary>
		private class EditorTextBox : TextBox {
			private const int WM_MOUSEMOVE = 0x200, WM_LBUTTONDOWN = 0x201, WM_LBUTTONUP = 0x202;
			private readonly SyntaxEditor editor;
			private Message? heldPress;

			public EditorTextBox(SyntaxEditor editor) { this.editor = editor; }

			/// <summary>
			/// The low word is x and the high word is y. Casting to short keeps negative
			/// coordinates negative, for example 0xFFFB000A gives (10, -5).
			/// </summary>
			private static Point GetLocation(Message m) {
				return new Point((short)(m.LParam.ToInt64() & 0xFFFF), (short)((m.LParam.ToInt64() >> 16) & 0xFFFF));
			}

			protected override void WndProc(ref Message m) {
				if ((m.Msg == WM_LBUTTONDOWN) && editor.AllowDrag && (editor.SelectedView.Selection.Length > 0)) {
					int offset = editor.HitTest(GetLocation(m)).Offset;
					// A press counts as inside when its offset falls from the first selected
					// offset up to, but not including, the last.
					if ((offset >= editor.SelectedView.Selection.FirstOffset) && (offset < editor.SelectedView.Selection.LastOffset)) {
						heldPress = m;
						return;
					}
				}
				if (heldPress.HasValue && (m.Msg == WM_MOUSEMOVE)) {
					Point start = GetLocation(heldPress.Value);
					// The box is the system drag size centred on the press. Rectangle.Contains
					// excludes the right edge, so with a 4 by 4 size and a press at (100, 50), a
					// move to (102, 50) starts the drag.
					Rectangle dragBox = new Rectangle(start.X - SystemInformation.DragSize.Width / 2, start.Y - SystemInformation.DragSize.Height / 2, SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
					if (!dragBox.Contains(GetLocation(m))) {
						heldPress = null;
						// The held press is dropped, so the text box never sees it and the
						// selection stays for the drag.
						editor.DragSelection();
					}
					// Moves inside the box are swallowed while the press is held.
					return;
				}
				if (heldPress.HasValue && (m.Msg == WM_LBUTTONUP)) {
					Message press = heldPress.Value;
					heldPress = null;
					// The held press is replayed before the release, so the text box gets a normal
					// click that places the caret.
					base.WndProc(ref press);
				}
				base.WndProc(ref m);
			}
		}

		/// <summary>Lets CutCopyDrag handlers see the data before it goes to the clipboard; returns false when cancelled.</summary>
		internal bool OnCutCopyDrag(IDataObject dataObject) {
			CutCopyDragEventArgs args = new CutCopyDragEventArgs(dataObject);
			if (CutCopyDrag != null) CutCopyDrag(this, args);
			return !args.Cancel;
		}

		private void document_TextChanged(object sender, DocumentModificationEventArgs e) {
			// Skipped when the change came from the text box; otherwise, for example when code
			// sets Text, the text box is refilled.
			if (!updatingTextBox) UpdateTextBox();
			userMargin.Invalidate();
			if (DocumentTextChanged != null) DocumentTextChanged(this, e);
		}
		private void document_ModifiedChanged(object sender, EventArgs e) {
			if (DocumentModifiedChanged != null) DocumentModifiedChanged(this, e);
		}
		private void document_SyntaxLanguageLoaded(object sender, SyntaxLanguageEventArgs e) {
			if (DocumentSyntaxLanguageLoaded != null) DocumentSyntaxLanguageLoaded(this, e);
		}
		private void document_UndoRedoStateChanged(object sender, UndoRedoStateChangedEventArgs e) {
			if (DocumentUndoRedoStateChanged != null) DocumentUndoRedoStateChanged(this, e);
		}
		private void document_SemanticParseDataChanged(object sender, EventArgs e) {
			// Semantic parse changes are passed on as UserInterfaceUpdate.
			if (UserInterfaceUpdate != null) UserInterfaceUpdate(this, EventArgs.Empty);
		}
		private void document_IndicatorAdded(object sender, IndicatorEventArgs e) {
			if (DocumentIndicatorAdded != null) DocumentIndicatorAdded(this, e);
		}
		private void document_IndicatorRemoved(object sender, IndicatorEventArgs e) {
			if (DocumentIndicatorRemoved != null) DocumentIndicatorRemoved(this, e);
		}
		#endregion
	}

	/// <summary>What lies under a point of the editor.</summary>
	public class HitTestResult {
		internal HitTestResult(SyntaxEditor editor, SyntaxEditorHitTestTarget target, int offset) {
			Target = target;
			Offset = offset;
			// A negative offset, such as a margin press below the last line, leaves no line or
			// token and sets DisplayLineIndex to -1.
			if (offset >= 0) {
				// The display line index is the document line index, since each document line is
				// one display line here.
				DisplayLineIndex = editor.Document.Lines.IndexOf(offset);
				DocumentLine = editor.Document.Lines[DisplayLineIndex];
				DisplayLine = new DisplayLine(DocumentLine);
				Token = editor.Document.Tokens.GetTokenAtOffset(offset);
			}
			else DisplayLineIndex = -1;
		}
		public SyntaxEditorHitTestTarget Target { get; }
		public int Offset { get; }
		public int DisplayLineIndex { get; }
		public DisplayLine DisplayLine { get; }
		public DocumentLine DocumentLine { get; }
		public IToken Token { get; }
	}

	/// <summary>A line as shown; without word wrap each document line is one display line.</summary>
	public class DisplayLine {
		internal DisplayLine(DocumentLine documentLine) { DocumentLine = documentLine; }
		public DocumentLine DocumentLine { get; }
		/// <summary>
		/// Each display line wraps a whole document line, so it is always the first one.
		/// </summary>
		public bool IsFirstForDocumentLine { get { return true; } }
	}

	/// <summary>The caret of an editor; it is the text box's caret.</summary>
	public class Caret {
		private readonly SyntaxEditor editor;
		internal Caret(SyntaxEditor editor) { this.editor = editor; }
		public int Offset {
			// The end of the text box selection, whichever way it was made, converted to document
			// units.
			get { return editor.ToDocumentOffset(editor.TextBox.SelectionStart + editor.TextBox.SelectedText.Length); }
			// Setting the offset collapses the selection to an empty one at that offset.
			set { editor.SelectedView.Selection.SelectRange(value, 0); }
		}
		public DocumentPosition DocumentPosition {
			// Converts the offset through the document's own position mapping.
			get { return editor.Document.OffsetToPosition(Offset); }
			set { Offset = editor.Document.PositionToOffset(value); }
		}
	}

	/// <summary>A vertical guide line at a column.</summary>
	public class ColumnGuide {
		public ColumnGuide(ColumnGuideValueType valueType, int value, Color color) {
		}
	}

	/// <summary>Colours the editor is drawn with.</summary>
	public abstract class SyntaxEditorRenderer {
		public Color SelectionFocusedBackColor { get; set; } = SystemColors.Highlight;
		public Color SelectionFocusedForeColor { get; set; } = SystemColors.HighlightText;
		public Color SelectionFocusedBorderColor { get; set; }
		/// <summary>
		/// An alpha of 40 out of 255 gives a mostly transparent grey.
		/// </summary>
		public Color CurrentLineHighlightBackColor { get; set; } = Color.FromArgb(40, Color.Gray);
		public Color CurrentLineHighlightBorderColor { get; set; } = Color.Silver;
		public bool CurrentLineHighlightExtendsToMargins { get; set; }
		public Color LineModificationMarkingSavedColor { get; set; } = Color.FromArgb(108, 226, 108);
		public Color LineModificationMarkingUnsavedColor { get; set; } = Color.FromArgb(255, 238, 98);
	}

	public class VisualStudio2005SyntaxEditorRenderer : SyntaxEditorRenderer {
		/// <summary>
		/// Null by default; userMargin_Paint then skips the fill and draws only the border line.
		/// </summary>
		public QuaneniaSoftware.Drawing.BackgroundFill UserMarginBackgroundFill { get; set; }
		public Color UserMarginBorderColor { get; set; } = SystemColors.ControlDark;
	}

	/// <summary>The macro recording state of an editor.</summary>
	public class MacroRecording {
		private readonly SyntaxEditor editor;
		private MacroRecordingState state;
		internal MacroRecording(SyntaxEditor editor) { this.editor = editor; }
		public MacroRecordingState State {
			get { return state; }
			internal set {
				// The editor's MacroRecordingStateChanged is raised only when the state actually
				// changes.
				if (state == value) return;
				state = value;
				editor.OnMacroRecordingStateChanged();
			}
		}
		public Commands.MacroCommand LastMacroCommand { get; internal set; }
		internal Commands.MacroCommand CurrentMacroCommand { get; set; }
	}
}
