// Stand-in for the Windows Forms syntax editor's document, which this repository lacks: only the members its callers use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml.Linq;
using QuaneniaSoftware.SyntaxEditor.Addons.Dynamic;

namespace QuaneniaSoftware.SyntaxEditor {

	/// <summary>
	/// A document: its text (line terminators kept as "\n"), lines, tokens, language, indicators and undo history.
	/// </summary>
	public class Document : ISemanticParseDataTarget {
		/// <summary>
		/// Holds only "\n" as line terminator. Every write goes through ChangeText, which rebuilds
		/// the lines and marks the tokens stale.
		/// </summary>
		private string text = string.Empty;
		private SyntaxLanguage language;
		private bool modified;
		private ISemanticParseData semanticParseData;
		/// <summary>
		/// One entry per line, kept by index across edits, so a line's colours follow its position
		/// rather than its text.
		/// </summary>
		private readonly List<LineProperties> lineProperties = new List<LineProperties>();
		private DocumentLineCollection lines;
		/// <summary>
		/// Set to false whenever the text or language changes; Tokens then retokenizes on its next
		/// read.
		/// </summary>
		private bool tokensValid;
		private readonly TokenCollection tokens = new TokenCollection();

		public Document() {
			Guid = System.Guid.NewGuid();
			lines = new DocumentLineCollection(this);
			LineIndicators = new LineIndicatorCollection(this, -1);
			SpanIndicatorLayers = new SpanIndicatorLayerCollection(this);
			UndoRedo = new UndoRedoManager(this);
			FindReplace = new FindReplace(this, null);
			Outlining = new OutliningManager();
			// The field is set directly, so construction raises no SyntaxLanguageLoaded event and
			// runs no parse.
			language = SyntaxLanguage.PlainText;
			SemanticParsingEnabled = true;
			LexicalParsingEnabled = true;
			TabSize = 4;
			// Builds the single empty line (0, 0), so even an empty text has one line.
			UpdateLines();
		}

		public event DocumentModificationEventHandler TextChanged;
		public event EventHandler ModifiedChanged;
		public event SyntaxLanguageEventHandler SyntaxLanguageLoaded;
		public event UndoRedoStateChangedEventHandler UndoRedoStateChanged;
		public event EventHandler SemanticParseDataChanged;
		public event IndicatorEventHandler IndicatorAdded;
		public event IndicatorEventHandler IndicatorRemoved;

		public Guid Guid { get; }
		public string Filename { get; set; }
		public bool ReadOnly { get; set; }
		public int TabSize { get; set; }
		public bool AutoCaseCorrectEnabled { get; set; }
		public bool SemanticParsingEnabled { get; set; }
		public bool LexicalParsingEnabled { get; set; }
		public bool LineModificationMarkingEnabled { get; set; }
		public object LanguageData { get; set; }
		public DocumentLineCollection Lines { get { return lines; } }
		public LineIndicatorCollection LineIndicators { get; }
		internal readonly List<LineIndicator> LineIndicatorItems = new List<LineIndicator>();
		public SpanIndicatorLayerCollection SpanIndicatorLayers { get; }
		public UndoRedoManager UndoRedo { get; }
		public FindReplace FindReplace { get; }
		public OutliningManager Outlining { get; }
		public int Length { get { return text.Length; } }

		/// <summary>The text; "\r\n" and "\r" are kept as "\n". Setting it records an undo step and raises TextChanged.</summary>
		public string Text {
			get { return text; }
			// Replaces the whole range under the undo name "Set Text". Assigning the same text
			// does nothing, not even an undo step.
			set { ReplaceText(new TextRange(0, text.Length), value, "Set Text"); }
		}

		public bool Modified {
			get { return modified; }
			set {
				// The event fires only on a real change, so a run of edits raises ModifiedChanged
				// once.
				if (modified == value) return;
				modified = value;
				if (ModifiedChanged != null) ModifiedChanged(this, EventArgs.Empty);
			}
		}

		public SyntaxLanguage Language {
			get { return language; }
			set {
				// Null falls back to plain text. Tokens are marked stale and the event fires
				// before Reparse runs.
				language = value ?? SyntaxLanguage.PlainText;
				tokensValid = false;
				if (SyntaxLanguageLoaded != null) SyntaxLanguageLoaded(this, new SyntaxLanguageEventArgs(language));
				Reparse();
			}
		}

		public ISemanticParseData SemanticParseData {
			get { return semanticParseData; }
			set {
				semanticParseData = value;
				if (SemanticParseDataChanged != null) SemanticParseDataChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>The tokens of the text, made by the language's lexer (one default token per line for languages without one).</summary>
		public TokenCollection Tokens {
			get {
				if (!tokensValid) {
					// With lexical parsing off, plain-text tokens are used even when another
					// language is set.
					tokens.Reset(LexicalParsingEnabled ? language.Tokenize(text) : SyntaxLanguage.PlainText.Tokenize(text));
					tokensValid = true;
				}
				return tokens;
			}
		}

		/// <summary>Replaces a range of text, records an undo step and raises TextChanged and ModifiedChanged.</summary>
		public void ReplaceText(TextRange range, string newText, string undoName) {
			// Normalizing first keeps "\r" out of the stored text, and lets the comparison below
			// see the text as it will be stored.
			newText = Normalize(newText);
			// FirstOffset is clamped into 0..Length and LastOffset into start..Length. For
			// example, 2 and 99 on a 5-character text replace offsets 2 to 5; a LastOffset below
			// FirstOffset makes a pure insert.
			int start = Math.Max(0, Math.Min(range.FirstOffset, text.Length));
			int end = Math.Max(start, Math.Min(range.LastOffset, text.Length));
			string oldText = text.Substring(start, end - start);
			// An edit that changes nothing records no undo step and raises no event.
			if (oldText == newText) return;
			// The whole text before the edit becomes the undo snapshot, and Record clears the redo
			// history.
			UndoRedo.Record(undoName, text);
			// The reported range covers the inserted text; for a deletion it is empty at start.
			ChangeText(text.Substring(0, start) + newText + text.Substring(end), new TextRange(start, start + newText.Length));
		}

		/// <summary>Sets the text after an edit, undo or redo, and raises ModifiedChanged and TextChanged.</summary>
		internal void ChangeText(string value, TextRange changedRange) {
			// Lines and Modified are brought up to date before TextChanged fires, so handlers see
			// them current. Undo and redo also pass through here, so they too set Modified to
			// true.
			text = value;
			tokensValid = false;
			UpdateLines();
			Modified = true;
			if (TextChanged != null) TextChanged(this, new DocumentModificationEventArgs(changedRange));
			Reparse();
		}

		public void DeleteText(TextRange range) { ReplaceText(range, string.Empty, "Delete Text"); }

		private static string Normalize(string value) {
			// "\r\n" is replaced before a lone "\r", so "a\r\nb" becomes "a\nb" and not "a\n\nb".
			return (value ?? string.Empty).Replace("\r\n", "\n").Replace('\r', '\n');
		}

		private void UpdateLines() {
			// One line more than there are "\n" characters. "ab\n" gives two lines, the last one
			// empty.
			int count = 1;
			foreach (char ch in text) if (ch == '\n') count++;
			while (lineProperties.Count < count) lineProperties.Add(new LineProperties());
			if (lineProperties.Count > count) lineProperties.RemoveRange(count, lineProperties.Count - count);
			// A new collection is built each time. DocumentLine objects taken earlier keep their
			// old offsets.
			lines = new DocumentLineCollection(this);
			int start = 0;
			for (int i = 0; i < count; i++) {
				// EndOffset is the offset of the "\n", or Length for the last line, so it excludes
				// the terminator. "ab\ncd" gives lines (0, 2) and (3, 5).
				int end = text.IndexOf('\n', start);
				if (end == -1) end = text.Length;
				lines.AddLine(new DocumentLine(this, i, start, end, lineProperties[i]));
				start = end + 1;
			}
		}

		/// <summary>Retokenizes the text and asks the language for a semantic parse and outlining after the text or language changes.</summary>
		public void Reparse() {
			tokensValid = false;
			// Outlining is refreshed only in Automatic mode and, like the semantic parse, only
			// while semantic parsing is enabled.
			if (SemanticParsingEnabled && (language != null)) {
				language.PerformSemanticParse(this, new TextRange(0, text.Length), SemanticParseFlags.None);
				if (Outlining.Mode == OutliningMode.Automatic)
					language.PerformAutomaticOutlining(this, new TextRange(0, text.Length));
			}
		}

		void ISemanticParseDataTarget.NotifySemanticParseComplete(SemanticParserServiceRequest request) {
			// Runs when a request naming this document as target completes. Storing the data
			// raises SemanticParseDataChanged.
			SemanticParseData = request.SemanticParseData;
		}

		/// <summary>
		/// These helpers are internal so that other types in the assembly, such as UndoRedoManager,
		/// can raise the document's events.
		/// </summary>
		internal void RaiseIndicatorAdded(Indicator indicator) { if (IndicatorAdded != null) IndicatorAdded(this, new IndicatorEventArgs(indicator)); }
		internal void RaiseIndicatorRemoved(Indicator indicator) { if (IndicatorRemoved != null) IndicatorRemoved(this, new IndicatorEventArgs(indicator)); }
		internal void RaiseUndoRedoStateChanged(bool enabledStatesChanged) {
			if (UndoRedoStateChanged != null) UndoRedoStateChanged(this, new UndoRedoStateChangedEventArgs(enabledStatesChanged));
		}

		/// <summary>
		/// No clamping here: a range past the text makes Substring throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		public string GetSubstring(int offset, int length) { return text.Substring(offset, length); }
		public string GetSubstring(TextRange range) { return text.Substring(range.FirstOffset, range.Length); }
		public string GetTokenText(IToken token) {
			// Clamping lets a token from a stale list still be read. Start 7 and length 3 on a
			// 5-character text give an empty string.
			int start = Math.Min(token.StartOffset, text.Length);
			return text.Substring(start, Math.Min(token.Length, text.Length - start));
		}
		public TextStream GetTextStream(int offset) { return new TextStream(this, offset); }
		/// <summary>
		/// Goes through Tokens, so a stale token list is rebuilt first.
		/// </summary>
		public TokenStream GetTokenStream(int tokenIndex) { return new TokenStream(Tokens, tokenIndex); }

		public DocumentPosition OffsetToPosition(int offset) {
			int lineIndex = lines.IndexOf(offset);
			return new DocumentPosition(lineIndex, offset - lines[lineIndex].StartOffset);
		}
		public int PositionToOffset(DocumentPosition position) {
			// An out-of-range line is clamped to the first or last line, and the character to the
			// line end. (9, 50) on "ab\ncd" gives 5.
			DocumentLine line = lines[Math.Max(0, Math.Min(position.Line, lines.Count - 1))];
			return Math.Min(line.StartOffset + position.Character, line.EndOffset);
		}

		public void LoadFile(string path) {
			Filename = path;
			// Assigning Text records an undo step, so a load can be undone. Modified is reset
			// afterwards because the change marks the document modified.
			Text = File.ReadAllText(path);
			Modified = false;
		}
		public void SaveFile(string path, LineTerminator lineTerminator) {
			// The file gets the chosen terminator, while the stored text keeps "\n".
			File.WriteAllText(path, GetText(lineTerminator));
			Filename = path;
			Modified = false;
		}

		public string GetText(LineTerminator lineTerminator) {
			switch (lineTerminator) {
				// Newline returns the text as stored.
				case LineTerminator.CarriageReturnNewline: return text.Replace("\n", "\r\n");
				case LineTerminator.Environment: return text.Replace("\n", System.Environment.NewLine);
				default: return text;
			}
		}

		/// <summary>Writes the text as an HTML page (escaped, in a pre element).</summary>
		public void SaveFileAsHtml(string path, HtmlExportType exportType, LineTerminator lineTerminator) {
			// HtmlEncode escapes characters such as <, > and &, so the text shows literally inside
			// the pre element.
			File.WriteAllText(path, ToHtml(GetText(lineTerminator)));
		}

		internal static string ToHtml(string text) {
			return "<html><body><pre>" + System.Net.WebUtility.HtmlEncode(text) + "</pre></body></html>";
		}

		/// <summary>Writes the text as an RTF document in the given font.</summary>
		public void SaveFileAsRtf(string path, Font font, LineTerminator lineTerminator) {
			File.WriteAllText(path, ToRtf(text, font));
		}

		internal static string ToRtf(string text, Font font) {
			// \fs takes half-points, so a 10-point font gives \fs20. The font name goes into a
			// one-entry font table.
			StringBuilder rtf = new StringBuilder(@"{\rtf1\ansi{\fonttbl{\f0 " + font.Name + @";}}\f0\fs" + (int)(font.SizeInPoints * 2) + " ");
			foreach (char ch in text) {
				if (ch == '\n') rtf.Append(@"\par ");
				else if ((ch == '\\') || (ch == '{') || (ch == '}')) rtf.Append('\\').Append(ch);
				else if (ch > 127) rtf.Append(@"\u" + (int)ch + "?");
				else rtf.Append(ch);
			}
			return rtf.Append("}").ToString();
		}

		/// <summary>
		/// Loads a dynamic language definition: its key, example text and lexical state names are read;
		/// its patterns are kept but not run. The encryption key is not used by this stand-in.
		/// </summary>
		public void LoadLanguageFromXml(string path, int encryptionKey) {
			// An unreadable definition throws InvalidLanguageDefinitionException before the
			// assignment, so the current language stays. Otherwise the setter raises
			// SyntaxLanguageLoaded and reparses.
			Language = DynamicSyntaxLanguage.LoadFromXml(path, encryptionKey);
		}

		/// <summary>Writes the language's key, example text and lexical state names as a definition (unencrypted).</summary>
		public void SaveLanguageToXml(string path, int encryptionKey) {
			DynamicSyntaxLanguage.SaveToXml(language, path, encryptionKey);
		}

		/// <summary>
		/// Goes through the Language setter, so the event fires and the text is reparsed.
		/// </summary>
		public void ResetLanguage() { Language = SyntaxLanguage.PlainText; }

		/// <summary>
		/// Counts come from the text at call time; later edits don't change the result.
		/// </summary>
		public TextStatistics GetTextStatistics() { return new TextStatistics(text); }

		/// <summary>
		/// One instance per line index, shared by every DocumentLine of that index, so a colour set
		/// through any of them is seen through all.
		/// </summary>
		internal class LineProperties {
			public Color BackColor = Color.Empty;
			public Color BorderColor = Color.Empty;
			public Color BorderTopColor = Color.Empty;
			public Color BorderBottomColor = Color.Empty;
			public Color SelectionMarginMarkColor = Color.Empty;
			public string CustomLineNumber;
		}
	}

	public enum LineTerminator { Newline, CarriageReturnNewline, Environment }
	public enum HtmlExportType { ClassStyles, InlineStyles }

	/// <summary>A line of a document; its colours are kept across text changes by line index.</summary>
	public class DocumentLine {
		private readonly Document document;
		private readonly Document.LineProperties properties;

		internal DocumentLine(Document document, int index, int startOffset, int endOffset, Document.LineProperties properties) {
			this.document = document;
			Index = index;
			StartOffset = startOffset;
			EndOffset = endOffset;
			this.properties = properties;
		}

		public int Index { get; }
		public int StartOffset { get; }
		public int EndOffset { get; }
		public int Length { get { return EndOffset - StartOffset; } }
		public TextRange TextRange { get { return new TextRange(StartOffset, EndOffset); } }
		public string Text { get { return document.GetSubstring(StartOffset, Length); } }
		/// <summary>
		/// The setters write into the shared LineProperties. A value survives edits that rebuild
		/// the line objects, as long as a line remains at that index.
		/// </summary>
		public Color BackColor { get { return properties.BackColor; } set { properties.BackColor = value; } }
		public Color BorderColor { get { return properties.BorderColor; } set { properties.BorderColor = value; } }
		public Color BorderTopColor { get { return properties.BorderTopColor; } set { properties.BorderTopColor = value; } }
		public Color BorderBottomColor { get { return properties.BorderBottomColor; } set { properties.BorderBottomColor = value; } }
		public Color SelectionMarginMarkColor { get { return properties.SelectionMarginMarkColor; } set { properties.SelectionMarginMarkColor = value; } }
		public string CustomLineNumber { get { return properties.CustomLineNumber; } set { properties.CustomLineNumber = value; } }
		/// <summary>
		/// Each read builds a new collection for this line; nothing is cached.
		/// </summary>
		public LineIndicatorCollection LineIndicators { get { return new LineIndicatorCollection(document, Index); } }
		public SpanIndicatorLineCollection SpanIndicators { get { return new SpanIndicatorLineCollection(document, TextRange); } }

		/// <summary>Returns the line indicators of this line and the span indicators over it.</summary>
		public Indicator[] GetAllVisibleIndicators() {
			List<Indicator> indicators = new List<Indicator>();
			// Line indicators come first, then span indicators.
			foreach (Indicator indicator in LineIndicators) indicators.Add(indicator);
			foreach (Indicator indicator in SpanIndicators) indicators.Add(indicator);
			return indicators.ToArray();
		}

		public override string ToString() { return Text; }
	}

	/// <summary>The lines of a document.</summary>
	public class DocumentLineCollection : IEnumerable {
		private readonly List<DocumentLine> items = new List<DocumentLine>();
		private readonly Document document;
		internal DocumentLineCollection(Document document) { this.document = document; }
		internal void AddLine(DocumentLine line) { items.Add(line); }
		public int Count { get { return items.Count; } }
		public DocumentLine this[int index] { get { return items[index]; } }
		/// <summary>Returns the index of the line that holds the offset.</summary>
		public int IndexOf(int offset) {
			for (int i = 0; i < items.Count; i++) {
				// An offset equal to a line's EndOffset (its "\n") belongs to that line. An offset
				// past the text falls to the last line, and a negative one to the first.
				if (offset <= items[i].EndOffset) return i;
			}
			return items.Count - 1;
		}
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}

	/// <summary>Undo and redo of whole-text snapshots.</summary>
	public class UndoRedoManager {
		private readonly Document document;
		internal UndoRedoManager(Document document) {
			this.document = document;
			UndoStack = new UndoableActionStack();
			RedoStack = new UndoableActionStack();
		}

		public UndoableActionStack UndoStack { get; }
		public UndoableActionStack RedoStack { get; }
		public bool CanUndo { get { return UndoStack.Count > 0; } }
		public bool CanRedo { get { return RedoStack.Count > 0; } }

		/// <summary>
		/// CanUndo and CanRedo are compared before and after the push. The first edit turns CanUndo
		/// on and reports true; later edits report false unless they clear a redo history.
		/// </summary>
		internal void Record(string name, string text) {
			bool couldUndo = CanUndo, couldRedo = CanRedo;
			UndoStack.Push(name, text);
			RedoStack.Clear();
			document.RaiseUndoRedoStateChanged((couldUndo != CanUndo) || (couldRedo != CanRedo));
		}

		public bool Undo() { return Move(UndoStack, RedoStack); }
		public bool Redo() { return Move(RedoStack, UndoStack); }

		/// <summary>
		/// Undo and Redo share this. The current text is pushed on the other stack under the same
		/// name, then the top snapshot is restored through ChangeText, which records no new undo
		/// step.
		/// </summary>
		private bool Move(UndoableActionStack from, UndoableActionStack to) {
			if (from.Count == 0) return false;
			bool couldUndo = CanUndo, couldRedo = CanRedo;
			// The name is read before the pop so it can travel with the current text to the other
			// stack.
			string name = from.GetName(from.Count - 1);
			to.Push(name, document.Text);
			string text = from.Pop();
			document.ChangeText(text, new TextRange(0, text.Length));
			document.RaiseUndoRedoStateChanged((couldUndo != CanUndo) || (couldRedo != CanRedo));
			return true;
		}
	}

	/// <summary>A stack of named text snapshots.</summary>
	public class UndoableActionStack {
		private readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
		public int Count { get { return items.Count; } }
		public string GetName(int index) { return items[index].Key; }
		internal void Push(string name, string text) { items.Add(new KeyValuePair<string, string>(name, text)); }
		internal string Pop() {
			string text = items[items.Count - 1].Value;
			items.RemoveAt(items.Count - 1);
			return text;
		}
		internal void Clear() { items.Clear(); }
	}

	public enum OutliningMode { None, Automatic, Manual, Custom }

	/// <summary>The outlining of a document: a mode and a tree of nodes.</summary>
	public class OutliningManager {
		public OutliningMode Mode { get; set; }
		/// <summary>
		/// The root has a deleted range and no parent; top-level nodes are its children.
		/// </summary>
		public OutliningNode RootNode { get; } = new OutliningNode(null, TextRange.Deleted);
		public void Clear() { RootNode.Clear(); }
		public void Remove(OutliningNode node, bool removeChildren) {
			// The root, and nodes not added through Add or Insert, have no parent and are ignored.
			if ((node == null) || (node.ParentNode == null)) return;
			OutliningNode parent = node.ParentNode;
			int index = parent.IndexOf(node);
			parent.RemoveAt(index);
			if (!removeChildren) {
				// Without removeChildren, the node's children take its place in the parent, in
				// their order, and Insert resets their ParentNode.
				foreach (OutliningNode child in node) parent.Insert(index++, child);
			}
		}
	}

	/// <summary>An outlining node: a range that can be collapsed, with child nodes.</summary>
	public class OutliningNode : List<OutliningNode> {
		public OutliningNode(object parseData, TextRange textRange) {
			TextRange = textRange;
			Expanded = true;
		}
		public TextRange TextRange { get; set; }
		public int StartOffset { get { return TextRange.StartOffset; } }
		public int EndOffset { get { return TextRange.EndOffset; } }
		public bool Expanded { get; set; }
		public OutliningNode ParentNode { get; private set; }

		/// <summary>
		/// These hide List's Add and Insert to set ParentNode. A call through a
		/// List&lt;OutliningNode&gt; reference reaches the base methods and leaves ParentNode
		/// unset.
		/// </summary>
		public new void Add(OutliningNode node) { node.ParentNode = this; base.Add(node); }
		public new void Insert(int index, OutliningNode node) { node.ParentNode = this; base.Insert(index, node); }

		/// <summary>Returns the deepest node whose range contains the offset.</summary>
		public OutliningNode FindNodeRecursive(int offset) {
			// Children are checked in list order, and the first that contains the offset is
			// descended into. Returns null, not this node, when no child contains the offset.
			foreach (OutliningNode child in this) {
				if (child.TextRange.Contains(offset)) return child.FindNodeRecursive(offset) ?? child;
			}
			return null;
		}
		public void ToggleExpansion() { Expanded = !Expanded; }
		public void CollapseDescendants() { SetExpanded(false); }
		public void ExpandDescendants() { SetExpanded(true); }
		/// <summary>
		/// Sets every descendant, but not the node itself.
		/// </summary>
		private void SetExpanded(bool expanded) {
			foreach (OutliningNode child in this) {
				child.Expanded = expanded;
				child.SetExpanded(expanded);
			}
		}
	}

	/// <summary>Counts of lines, characters and words in a text.</summary>
	public class TextStatistics {
		private readonly List<KeyValuePair<string, int>> items = new List<KeyValuePair<string, int>>();

		public TextStatistics(string text) {
			text = text ?? string.Empty;
			// Traced on "ab 1\n\n": 3 lines, 2 empty, 6 characters, 3 whitespace, 2 letters, 1
			// digit and 2 words.
			int lines = 1, whitespace = 0, words = 0, emptyLines = 0, letters = 0, digits = 0;
			bool inWord = false, lineHasText = false;
			foreach (char ch in text) {
				if (ch == '\n') {
					// A "\n" is counted as whitespace below as well. A line holding only spaces or
					// tabs counts as empty.
					if (!lineHasText) emptyLines++;
					lines++;
					lineHasText = false;
				}
				if (char.IsWhiteSpace(ch)) {
					whitespace++;
					inWord = false;
					continue;
				}
				lineHasText = true;
				if (char.IsLetter(ch)) letters++;
				else if (char.IsDigit(ch)) digits++;
				// Words are runs of non-whitespace, so punctuation counts: "a-b" is one word and
				// "--" another.
				if (!inWord) words++;
				inWord = true;
			}
			// The last line has no closing "\n", so it is checked here. An empty text gives 1
			// line, and it is empty.
			if (!lineHasText) emptyLines++;
			items.Add(new KeyValuePair<string, int>("Lines", lines));
			items.Add(new KeyValuePair<string, int>("Empty lines", emptyLines));
			items.Add(new KeyValuePair<string, int>("Non-empty lines", lines - emptyLines));
			// Every char is counted, "\n" included.
			items.Add(new KeyValuePair<string, int>("Characters", text.Length));
			items.Add(new KeyValuePair<string, int>("Whitespace characters", whitespace));
			items.Add(new KeyValuePair<string, int>("Non-whitespace characters", text.Length - whitespace));
			items.Add(new KeyValuePair<string, int>("Letters", letters));
			items.Add(new KeyValuePair<string, int>("Digits", digits));
			items.Add(new KeyValuePair<string, int>("Words", words));
		}

		public void AddStatisticsToListView(System.Windows.Forms.ListView listView) {
			// Appends to any rows already in the list, with the name in the first column and the
			// value in the second.
			foreach (KeyValuePair<string, int> item in items)
				listView.Items.Add(new System.Windows.Forms.ListViewItem(new string[] { item.Key, item.Value.ToString() }));
		}

		public void Show(System.Windows.Forms.IWin32Window owner) { Show(owner, "Text Statistics"); }

		/// <summary>Shows the statistics in a list in a dialog.</summary>
		public void Show(System.Windows.Forms.IWin32Window owner, string title) {
			// The using block disposes the modal form after it closes; the list view fills it.
			using (System.Windows.Forms.Form form = new System.Windows.Forms.Form()) {
				form.Text = title;
				form.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
				System.Windows.Forms.ListView listView = new System.Windows.Forms.ListView();
				listView.Dock = System.Windows.Forms.DockStyle.Fill;
				listView.View = System.Windows.Forms.View.Details;
				listView.Columns.Add("Name", 180);
				listView.Columns.Add("Value", 80);
				AddStatisticsToListView(listView);
				form.Controls.Add(listView);
				form.ShowDialog(owner);
			}
		}
	}
}
