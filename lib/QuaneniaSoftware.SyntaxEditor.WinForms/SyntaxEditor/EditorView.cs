// Stand-in for the Windows Forms syntax editor's view, selection and edit actions, which this repository lacks: only the members its callers use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace QuaneniaSoftware.SyntaxEditor {

	/// <summary>A view of the editor's document; it edits the text around the selection.</summary>
	public class EditorView {
		private readonly SyntaxEditor editor;

		/// <summary>
		/// The view keeps no text of its own: every member reads or edits the editor's Document and
		/// caret, so several views over one editor see each other's changes.
		/// </summary>
		internal EditorView(SyntaxEditor editor) {
			this.editor = editor;
			Selection = new Selection(editor);
			FindReplace = new ViewFindReplace(editor);
		}

		public SyntaxEditor SyntaxEditor { get { return editor; } }
		public Selection Selection { get; }
		public ViewFindReplace FindReplace { get; }
		private Document Document { get { return editor.Document; } }

		/// <summary>
		/// The line under the caret; other line commands start from this line.
		/// </summary>
		public DocumentLine CurrentDocumentLine { get { return Document.Lines[editor.Caret.DocumentPosition.Line]; } }
		/// <summary>
		/// A new collection is built on each read. It has one entry per document line, so code that
		/// counts display lines is counting document lines.
		/// </summary>
		public DisplayLineCollection DisplayLines { get { return new DisplayLineCollection(Document); } }
		/// <summary>
		/// Client height divided by font height, with a floor of one. For example, 300 pixels with
		/// a 15-pixel font gives 20. The inner Max keeps a zero font height from dividing by zero.
		/// </summary>
		public int VisibleDisplayLineCount { get { return Math.Max(1, editor.ClientSize.Height / Math.Max(1, editor.Font.Height)); } }

		/// <summary>The first line shown; setting it scrolls the text box there and raises ViewVerticalScroll.</summary>
		public int FirstVisibleDisplayLineIndex {
			get { return editor.FirstVisibleLine; }
			set {
				// Clamps the value into the line range before comparing, so out-of-range values
				// scroll to the first or last line. Setting the current value raises no event.
				value = Math.Max(0, Math.Min(value, Document.Lines.Count - 1));
				if (editor.FirstVisibleLine == value) return;
				// Scrolling needs the text box's window handle. Without it, the event is still
				// raised, but nothing scrolls.
				if (editor.TextBox.IsHandleCreated) editor.ScrollToLine(value);
				editor.OnViewVerticalScroll();
			}
		}

		/// <summary>The selected text; setting it replaces the selection and puts the caret after the new text.</summary>
		public string SelectedText {
			get { return Document.GetSubstring(Selection.TextRange); }
			set {
				// The start is read before the replacement, because the replacement moves the
				// selection.
				int start = Selection.FirstOffset;
				Document.ReplaceText(Selection.TextRange, value, "Type");
				// The caret offset counts the text as the document stores it, with CRLF as one
				// character. For example, start 10 and "a\r\nb" put the caret at 13, not 14. A
				// null value is treated as empty here.
				Selection.SelectRange(start + (value ?? string.Empty).Replace("\r\n", "\n").Length, 0);
			}
		}

		public IToken GetCurrentToken() { return Document.Tokens.GetTokenAtOffset(editor.Caret.Offset); }

		public SyntaxLanguage GetCurrentLanguageForContext() {
			IToken token = GetCurrentToken();
			// Falls back to the document's language when no token is at the caret or the token has
			// none.
			return (token != null && token.Language != null) ? token.Language : Document.Language;
		}

		public TextStatistics GetTextStatisticsForSelectedText() { return new TextStatistics(SelectedText); }

		public int LocationToOffset(Point location, LocationToPositionAlgorithm algorithm) {
			// The location is in the editor's client coordinates. It goes through screen
			// coordinates into the text box's coordinates before the hit test.
			return editor.HitTest(editor.TextBox.PointToClient(editor.PointToScreen(location))).Offset;
		}

		/// <summary>
		/// Runs the command at once, with a context that wraps this view.
		/// </summary>
		public void RaiseEditCommand(EditCommand command) { command.Execute(new EditCommandContext(this)); }

		public OutliningNode CreateOutliningNodeFromSelection(object parseData) {
			// With an empty selection, nothing is added and the caller gets null. Otherwise, the
			// node spans the selection in document order, whichever way it was made, and goes
			// directly under the root node.
			if (Selection.Length == 0) return null;
			OutliningNode node = new OutliningNode(parseData, new TextRange(Selection.FirstOffset, Selection.LastOffset));
			Document.Outlining.RootNode.Add(node);
			return node;
		}

		#region Line indicators
		public bool GotoNextLineIndicator(string name) { return GotoLineIndicator(name, 1); }
		public bool GotoPreviousLineIndicator(string name) { return GotoLineIndicator(name, -1); }

		/// <summary>Moves the caret to the next (or previous) line holding a navigable indicator with this name, wrapping around.</summary>
		private bool GotoLineIndicator(string name, int direction) {
			int count = Document.Lines.Count;
			int current = editor.Caret.DocumentPosition.Line;
			for (int step = 1; step <= count; step++) {
				int lineIndex = ((current + direction * step) % count + count) % count;
				foreach (LineIndicator indicator in Document.Lines[lineIndex].LineIndicators) {
					if ((indicator.Name == name) && indicator.CanNavigateTo) {
						// The caret lands at the start of the first matching line; any later match
						// on the same line is not reached.
						editor.Caret.Offset = Document.Lines[lineIndex].StartOffset;
						return true;
					}
				}
			}
			return false;
		}
		#endregion

		#region Clipboard
		public void CopyToClipboard() { CopyToClipboard(false); }
		public void CopyAndAppendToClipboard() { CopyToClipboard(true); }
		/// <summary>
		/// The selection is deleted only if the copy went through; a veto from the editor leaves
		/// the text in place.
		/// </summary>
		public void CutToClipboard() { if (CopyToClipboard(false)) Delete(); }
		public void CutAndAppendToClipboard() { if (CopyToClipboard(true)) Delete(); }

		private bool CopyToClipboard(bool append) {
			// With no selection, the whole caret line is copied with a line break.
			string text = Selection.Length > 0 ? SelectedText : CurrentDocumentLine.Text + "\n";
			// Appending puts the new text after whatever text the clipboard already holds.
			if (append && Clipboard.ContainsText()) text = Clipboard.GetText() + text;
			// The document uses bare LF, so line breaks are widened to the platform newline for
			// other programs.
			DataObject dataObject = new DataObject(DataFormats.Text, text.Replace("\n", Environment.NewLine));
			// The editor's cut/copy/drag handler may veto. In that case the clipboard is left
			// untouched and false is returned.
			if (!editor.OnCutCopyDrag(dataObject)) return false;
			// The true argument keeps the data on the clipboard after the application exits.
			Clipboard.SetDataObject(dataObject, true);
			return true;
		}

		public void PasteFromClipboard() { editor.PasteText(Clipboard.GetDataObject()); }
		#endregion

		#region Editing
		public void Delete() {
			// A selection is removed through SelectedText, which also puts the caret at its start.
			// Otherwise the one character after the caret goes, and at the document end nothing
			// happens.
			if (Selection.Length > 0) SelectedText = string.Empty;
			else if (editor.Caret.Offset < Document.Length) Document.DeleteText(new TextRange(editor.Caret.Offset, editor.Caret.Offset + 1));
		}

		/// <summary>
		/// The file's text replaces the selection and the caret ends after it. Read errors from
		/// File.ReadAllText reach the caller.
		/// </summary>
		public void InsertFile(string path) { SelectedText = File.ReadAllText(path); }

		public void ChangeCharacterCasing(CharacterCasing casing) {
			string text = SelectedText;
			switch (casing) {
				case CharacterCasing.Upper: ReplaceSelection(text.ToUpper()); break;
				case CharacterCasing.Lower: ReplaceSelection(text.ToLower()); break;
				// Any other casing gives title case: the text is lowered, then the first word
				// character after each word boundary is raised. For example, "hELLO wORLD" becomes
				// "Hello World".
				default: ReplaceSelection(Regex.Replace(text.ToLower(), @"\b\w", m => m.Value.ToUpper())); break;
			}
		}

		public void ToggleCharacterCasing() {
			StringBuilder text = new StringBuilder(SelectedText);
			for (int i = 0; i < text.Length; i++)
				text[i] = char.IsUpper(text[i]) ? char.ToLower(text[i]) : char.ToUpper(text[i]);
			ReplaceSelection(text.ToString());
		}

		/// <summary>Replaces the selection and keeps the new text selected.</summary>
		private void ReplaceSelection(string text) {
			int start = Selection.FirstOffset;
			Document.ReplaceText(Selection.TextRange, text, "Change Text");
			// Unlike SelectedText, this keeps the replaced text selected, so casing commands can
			// be repeated on it.
			Selection.SelectRange(start, text.Length);
		}

		public void CommentLines() {
			string delimiter = Document.Language.LineCommentDelimiter;
			// Languages without a line comment delimiter leave the text unchanged. The delimiter
			// goes at column 0, before any indentation.
			if (delimiter != null) EditSelectedLines(line => delimiter + line);
		}

		public void UncommentLines() {
			string delimiter = Document.Language.LineCommentDelimiter;
			if (delimiter != null) EditSelectedLines(line => {
				// The count of leading whitespace characters. The delimiter is removed only when
				// it directly follows them, so indentation stays: "  // x" with "//" becomes "
				// x".
				int index = line.Length - line.TrimStart().Length;
				return line.Substring(index).StartsWith(delimiter) ? line.Remove(index, delimiter.Length) : line;
			});
		}

		public void Indent() { EditSelectedLines(line => "\t" + line); }
		public void Outdent() {
			EditSelectedLines(line => {
				// One leading tab is removed. Failing that, up to TabSize leading spaces are
				// removed, so with TabSize 4, six spaces drop to two.
				if (line.StartsWith("\t")) return line.Substring(1);
				int spaces = 0;
				while ((spaces < Document.TabSize) && (spaces < line.Length) && (line[spaces] == ' ')) spaces++;
				return line.Substring(spaces);
			});
		}
		public void TabifySelectedLines() { EditSelectedLines(line => LeadingWhitespace(line, true)); }
		public void UntabifySelectedLines() { EditSelectedLines(line => LeadingWhitespace(line, false)); }
		/// <summary>
		/// Every run of TabSize spaces anywhere in the line is replaced, not only in the
		/// indentation.
		/// </summary>
		public void ConvertSpacesToTabs() { EditSelectedLines(line => line.Replace(new string(' ', Document.TabSize), "\t")); }
		public void ConvertTabsToSpaces() { EditSelectedLines(line => line.Replace("\t", new string(' ', Document.TabSize))); }
		public void TrimTrailingWhitespace() { EditSelectedLines(line => line.TrimEnd(' ', '\t')); }
		/// <summary>
		/// Runs of spaces and tabs, indentation included, become a single space.
		/// </summary>
		public void DeleteHorizontalWhitespace() { EditSelectedLines(line => Regex.Replace(line, @"[ \t]+", " ")); }

		private string LeadingWhitespace(string line, bool tabs) {
			int index = 0, column = 0;
			for (; index < line.Length && (line[index] == ' ' || line[index] == '\t'); index++)
				column += (line[index] == '\t') ? Document.TabSize - (column % Document.TabSize) : 1;
			// Tabify gives one tab per full stop plus the leftover spaces, so column 6 becomes a
			// tab and two spaces. Untabify gives six spaces. Text after the indentation is
			// unchanged.
			string indent = tabs ? new string('\t', column / Document.TabSize) + new string(' ', column % Document.TabSize) : new string(' ', column);
			return indent + line.Substring(index);
		}

		public void DeleteBlankLines() {
			List<string> lines = SelectedLines();
			// Lines of only whitespace are dropped. If all go, the lines are replaced by empty
			// text.
			lines.RemoveAll(line => line.Trim().Length == 0);
			ReplaceSelectedLines(lines);
		}

		public void DeleteLine() {
			DocumentLine line = CurrentDocumentLine;
			// EndOffset stops before the line break, so the +1 takes in the break that follows.
			// Min stops at the document end.
			int end = Math.Min(line.EndOffset + 1, Document.Length);
			// On the last line there is no following break. The preceding one is deleted instead:
			// in "a\nb", line "b" gives end 3 and start 1, removing "\nb".
			int start = (end == line.EndOffset) && (line.StartOffset > 0) ? line.StartOffset - 1 : line.StartOffset;
			Document.ReplaceText(new TextRange(start, end), string.Empty, "Delete Line");
			editor.Caret.Offset = Math.Min(start, Document.Length);
		}

		public void DuplicateLine() {
			DocumentLine line = CurrentDocumentLine;
			// The copy is inserted after the line's end, so the caret stays on the original line.
			Document.ReplaceText(new TextRange(line.EndOffset), "\n" + line.Text, "Duplicate Line");
		}

		public void TransposeCharacters() {
			int offset = editor.Caret.Offset;
			// Needs a character on each side of the caret, so nothing happens at offset 0 or at
			// the end.
			if ((offset < 1) || (offset >= Document.Length)) return;
			string text = Document.GetSubstring(offset - 1, 2);
			// "ab|c" with the caret at 2 becomes "acb", and the caret moves to 3, past both
			// characters.
			Document.ReplaceText(new TextRange(offset - 1, offset + 1), new string(new char[] { text[1], text[0] }), "Transpose Characters");
			editor.Caret.Offset = offset + 1;
		}

		public void TransposeLines() {
			int lineIndex = editor.Caret.DocumentPosition.Line;
			// The first line has no line above it, so nothing happens there.
			if (lineIndex < 1) return;
			DocumentLine previous = Document.Lines[lineIndex - 1], current = Document.Lines[lineIndex];
			// Both lines are rewritten as one replacement spanning from the start of the previous
			// line to the end of the current one.
			Document.ReplaceText(new TextRange(previous.StartOffset, current.EndOffset), current.Text + "\n" + previous.Text, "Transpose Lines");
		}

		public void TransposeWords() {
			string text = Document.Text;
			int offset = editor.Caret.Offset;
			// Only text up to one character past the caret is searched, so the last two words
			// found are the two nearest before the caret.
			MatchCollection words = Regex.Matches(text.Substring(0, Math.Min(text.Length, offset + 1)), @"\w+");
			if (words.Count < 2) return;
			Match first = words[words.Count - 2], second = words[words.Count - 1];
			// The text between the two words is kept: "foo, bar" becomes "bar, foo".
			Document.ReplaceText(new TextRange(first.Index, second.Index + second.Length), second.Value + text.Substring(first.Index + first.Length, second.Index - first.Index - first.Length) + first.Value, "Transpose Words");
		}

		private List<string> SelectedLines() {
			// Every line the selection touches is included, even if only partly selected.
			int first = Document.Lines.IndexOf(Selection.FirstOffset);
			int last = Document.Lines.IndexOf(Selection.LastOffset);
			List<string> lines = new List<string>();
			for (int i = first; i <= last; i++) lines.Add(Document.Lines[i].Text);
			return lines;
		}

		/// <summary>
		/// The line range is found again from the selection, so the selection must not change
		/// between SelectedLines and this call; EditSelectedLines keeps that order.
		/// </summary>
		private void ReplaceSelectedLines(List<string> lines) {
			int first = Document.Lines.IndexOf(Selection.FirstOffset);
			int last = Document.Lines.IndexOf(Selection.LastOffset);
			int start = Document.Lines[first].StartOffset;
			string text = string.Join("\n", lines.ToArray());
			// The range ends before the last line's break, since the lines are joined with LF and
			// no break is added at the end.
			Document.ReplaceText(new TextRange(start, Document.Lines[last].EndOffset), text, "Edit Lines");
			// The whole rewritten block stays selected, so line commands can be chained.
			Selection.SelectRange(start, text.Length);
		}

		private void EditSelectedLines(Func<string, string> edit) {
			List<string> lines = SelectedLines();
			for (int i = 0; i < lines.Count; i++) lines[i] = edit(lines[i]);
			ReplaceSelectedLines(lines);
		}
		#endregion
	}

	/// <summary>The display lines of a view: one per document line.</summary>
	public class DisplayLineCollection {
		private readonly Document document;
		internal DisplayLineCollection(Document document) { this.document = document; }
		public int Count { get { return document.Lines.Count; } }
		/// <summary>
		/// Each index read wraps the document line in a new DisplayLine.
		/// </summary>
		public DisplayLine this[int index] { get { return new DisplayLine(document.Lines[index]); } }
	}

	/// <summary>The selection of a view; it is the text box's selection.</summary>
	public class Selection {
		private readonly SyntaxEditor editor;
		/// <summary>
		/// -1 until the first SelectRange; it holds the document offset where the selection was
		/// started.
		/// </summary>
		private int anchor = -1;

		internal Selection(SyntaxEditor editor) { this.editor = editor; }

		private int TextBoxStart { get { return editor.ToDocumentOffset(editor.TextBox.SelectionStart); } }
		// SelectedText.Length, not SelectionLength: Mono's SelectionLength counts each line break inside the selection twice.
		private int TextBoxEnd { get { return editor.ToDocumentOffset(editor.TextBox.SelectionStart + editor.TextBox.SelectedText.Length); } }

		/// <summary>The anchor of the selection; the end offset is where the caret is.</summary>
		public int StartOffset {
			// The anchor counts only while it still matches an end of the text box's selection.
			// After a change made directly in the text box, the start is used instead.
			get { return ((anchor == TextBoxStart) || (anchor == TextBoxEnd)) ? anchor : TextBoxStart; }
			set { SelectRange(new TextRange(value, EndOffset)); }
		}
		public int EndOffset {
			// The end is the opposite side from the anchor. A range selected from 10 back to 4
			// gives StartOffset 10 and EndOffset 4, while FirstOffset is 4.
			get { return (StartOffset == TextBoxEnd) ? TextBoxStart : TextBoxEnd; }
			set { SelectRange(new TextRange(StartOffset, value)); }
		}
		public int FirstOffset { get { return TextBoxStart; } }
		public int LastOffset { get { return TextBoxEnd; } }
		public int Length { get { return TextBoxEnd - TextBoxStart; } }

		public TextRange TextRange {
			get { return new TextRange(StartOffset, EndOffset); }
			set { SelectRange(value); }
		}

		public void SelectRange(int offset, int length) { SelectRange(new TextRange(offset, offset + length)); }

		/// <summary>Selects the range in the text box and raises SelectionChanged.</summary>
		public void SelectRange(TextRange textRange) {
			// The text box is given ordered offsets, so the length passed to Select is from the
			// first to the last offset. The direction is kept only in the anchor.
			int start = editor.ToTextBoxOffset(textRange.FirstOffset);
			int end = editor.ToTextBoxOffset(textRange.LastOffset);
			// The anchor is clamped to the document, so a range beyond it cannot leave a stale
			// anchor.
			anchor = Math.Max(0, Math.Min(textRange.StartOffset, editor.Document.Length));
			editor.TextBox.Select(start, end - start);
			editor.OnSelectionChanged();
		}

		public void MovePageUp() { MoveLines(-editor.SelectedView.VisibleDisplayLineCount); }
		public void MovePageDown() { MoveLines(editor.SelectedView.VisibleDisplayLineCount); }

		private void MoveLines(int delta) {
			DocumentPosition position = editor.Caret.DocumentPosition;
			// Clamps to the first or last line and keeps the caret's character index on the new
			// line.
			int line = Math.Max(0, Math.Min(position.Line + delta, editor.Document.Lines.Count - 1));
			editor.Caret.DocumentPosition = new DocumentPosition(line, position.Character);
			editor.TextBox.ScrollToCaret();
		}

		public override string ToString() { return TextRange.ToString(); }
	}

	/// <summary>A button shown beside an editor view's scroll bar.</summary>
	public class EditorViewButtonCommand : Component {
		public string Name { get; set; }
		public Image Image { get; set; }
		public string ToolTipText { get; set; }
		/// <summary>
		/// New buttons start enabled.
		/// </summary>
		public bool Enabled { get; set; } = true;
		public bool Checked { get; set; }
		public bool IsPopupButton { get; set; }
	}

	public class EditorViewButtonCommandCollection : List<EditorViewButtonCommand> {}

	/// <summary>A button command as placed in a view, with its bounds.</summary>
	public class EditorViewButtonLink {
		public EditorViewButtonLink(EditorViewButtonCommand command, Rectangle bounds) {
			Command = command;
			Bounds = bounds;
		}
		public EditorViewButtonCommand Command { get; }
		public Rectangle Bounds { get; }
	}

	/// <summary>What an edit command works on.</summary>
	public class EditCommandContext {
		internal EditCommandContext(EditorView view) { View = view; }
		public EditorView View { get; }
		public SyntaxEditor SyntaxEditor { get { return View.SyntaxEditor; } }
	}

	/// <summary>A command run on an editor view.</summary>
	public abstract class EditCommand {
		public abstract void Execute(EditCommandContext context);
	}
}
