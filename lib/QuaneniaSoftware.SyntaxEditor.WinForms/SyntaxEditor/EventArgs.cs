// Stand-in for the Windows Forms syntax editor's event data and delegates, which this repository lacks: only the members its callers use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuaneniaSoftware.SyntaxEditor {

	/// <summary>
	/// Each delegate takes the sender and the matching event data class declared below; where that
	/// class derives from CancelEventArgs, a handler can set Cancel to true.
	/// </summary>
	public delegate void AutoReplaceEventHandler(object sender, AutoReplaceEventArgs e);
	public delegate void CodeSnippetEventHandler(object sender, CodeSnippetEventArgs e);
	public delegate void CodeSnippetFieldEventHandler(object sender, CodeSnippetFieldEventArgs e);
	public delegate void ContextMenuRequestEventHandler(object sender, ContextMenuRequestEventArgs e);
	public delegate void CutCopyDragEventHandler(object sender, CutCopyDragEventArgs e);
	public delegate void IndicatorEventHandler(object sender, IndicatorEventArgs e);
	public delegate void SyntaxLanguageEventHandler(object sender, SyntaxLanguageEventArgs e);
	public delegate void DocumentModificationEventHandler(object sender, DocumentModificationEventArgs e);
	public delegate void UndoRedoStateChangedEventHandler(object sender, UndoRedoStateChangedEventArgs e);
	public delegate void IncrementalSearchEventHandler(object sender, IncrementalSearchEventArgs e);
	public delegate void KeyTypedEventHandler(object sender, KeyTypedEventArgs e);
	public delegate void KeyTypingEventHandler(object sender, KeyTypingEventArgs e);
	public delegate void PasteDragDropEventHandler(object sender, PasteDragDropEventArgs e);
	public delegate void SelectionEventHandler(object sender, SelectionEventArgs e);
	public delegate void SmartIndentEventHandler(object sender, SmartIndentEventArgs e);
	public delegate void FindReplaceStatusChangeEventHandler(object sender, FindReplaceStatusChangeEventArgs e);
	public delegate void EditorViewMouseEventHandler(object sender, EditorViewMouseEventArgs e);
	public delegate void EditorViewEventHandler(object sender, EditorViewEventArgs e);
	public delegate void TriggerEventHandler(object sender, TriggerEventArgs e);
	public delegate void UserMarginPaintEventHandler(object sender, UserMarginPaintEventArgs e);
	public delegate void EditorViewButtonLinkEventHandler(object sender, EditorViewButtonLinkEventArgs e);
	public delegate void SyntaxEditorSplitEventHandler(object sender, SyntaxEditorSplitEventArgs e);

	/// <summary>
	/// Carries one automatic replacement: the text that was matched and the text put in its place.
	/// ToString joins them, so "teh" and "the" give "teh -&gt; the".
	/// </summary>
	public class AutoReplaceEventArgs : EventArgs {
		public AutoReplaceEventArgs(string findText, string replaceText) { FindText = findText; ReplaceText = replaceText; }
		public string FindText { get; }
		public string ReplaceText { get; }
		public override string ToString() { return FindText + " -> " + ReplaceText; }
	}

	/// <summary>
	/// Raised before a snippet is inserted. IntelliPromptCodeSnippets.Activate reads Cancel after
	/// raising it and inserts nothing when a handler set it. ToString gives the snippet's title, or
	/// an empty string when no snippet was passed.
	/// </summary>
	public class CodeSnippetEventArgs : CancelEventArgs {
		public CodeSnippetEventArgs(CodeSnippet codeSnippet) { CodeSnippet = codeSnippet; }
		public CodeSnippet CodeSnippet { get; }
		public override string ToString() { return CodeSnippet != null ? CodeSnippet.Title : string.Empty; }
	}

	public class CodeSnippetFieldEventArgs : EventArgs {
		public CodeSnippetFieldEventArgs(CodeSnippetField field) { Field = field; }
		public CodeSnippetField Field { get; }
		public override string ToString() { return Field != null ? Field.ID : string.Empty; }
	}

	public class ContextMenuRequestEventArgs : CancelEventArgs {
		public ContextMenuRequestEventArgs(Point menuLocation) { MenuLocation = menuLocation; }
		public Point MenuLocation { get; }
	}

	public class CutCopyDragEventArgs : CancelEventArgs {
		public CutCopyDragEventArgs(IDataObject dataObject) { DataObject = dataObject; }
		public IDataObject DataObject { get; }
	}

	public class IndicatorEventArgs : EventArgs {
		public IndicatorEventArgs(Indicator indicator) { Indicator = indicator; }
		public Indicator Indicator { get; }
	}

	public class SyntaxLanguageEventArgs : EventArgs {
		public SyntaxLanguageEventArgs(SyntaxLanguage language) { Language = language; }
		public SyntaxLanguage Language { get; }
	}

	public class DocumentModificationEventArgs : EventArgs {
		public DocumentModificationEventArgs(TextRange textRange) { TextRange = textRange; }
		public TextRange TextRange { get; }
	}

	public class UndoRedoStateChangedEventArgs : EventArgs {
		public UndoRedoStateChangedEventArgs(bool enabledStatesChanged) { EnabledStatesChanged = enabledStatesChanged; }
		public bool EnabledStatesChanged { get; }
	}

	public enum IncrementalSearchEventType { Activated, Search, Deactivated, CharacterIgnored }

	public class IncrementalSearchEventArgs : EventArgs {
		/// <summary>
		/// ResultSet can be empty: IncrementalSearch.PerformSearch passes an empty set when it only
		/// activates or has no find text.
		/// </summary>
		public IncrementalSearchEventArgs(IncrementalSearchEventType eventType, FindReplaceResultSet resultSet) { EventType = eventType; ResultSet = resultSet; }
		public IncrementalSearchEventType EventType { get; }
		public FindReplaceResultSet ResultSet { get; }
	}

	public class KeyTypedEventArgs : EventArgs {
		public KeyTypedEventArgs(char keyChar) { KeyChar = keyChar; }
		public char KeyChar { get; }
	}

	/// <summary>
	/// Unlike KeyTypedEventArgs, this derives from CancelEventArgs, so a handler can mark the typed
	/// character as cancelled; both carry only the character.
	/// </summary>
	public class KeyTypingEventArgs : CancelEventArgs {
		public KeyTypingEventArgs(char keyChar) { KeyChar = keyChar; }
		public char KeyChar { get; }
	}

	/// <summary>
	/// Drag is another name for DragDrop and shares its value 2 (Paste is 0, DragOver 1), so the
	/// two cannot be told apart at run time and Enum.ToString may return either name.
	/// </summary>
	public enum PasteDragDropSource { Paste, DragOver, DragDrop, Drag = DragDrop }

	public class PasteDragDropEventArgs : EventArgs {
		public PasteDragDropEventArgs(PasteDragDropSource source, IDataObject dataObject, string text, DragEventArgs dragEventArgs) {
			Source = source;
			DataObject = dataObject;
			Text = text;
			DragEventArgs = dragEventArgs;
		}
		public PasteDragDropSource Source { get; }
		public IDataObject DataObject { get; }
		public DragEventArgs DragEventArgs { get; }
		/// <summary>
		/// Text is the only settable member, so a handler can rewrite what is pasted or dropped
		/// while the source, data object and drag data stay as given.
		/// </summary>
		public string Text { get; set; }
	}

	public class SelectionEventArgs : EventArgs {
		public SelectionEventArgs(DocumentPosition caretPosition, int caretCharacterColumn) {
			DisplayCaretDocumentPosition = new DocumentPosition(caretPosition.Line + 1, caretPosition.Character + 1);
			DisplayCaretCharacterColumn = caretCharacterColumn + 1;
		}
		public DocumentPosition DisplayCaretDocumentPosition { get; }
		public int DisplayCaretCharacterColumn { get; }
	}

	public class SmartIndentEventArgs : EventArgs {
		public SmartIndentEventArgs(int indentAmount) { IndentAmount = indentAmount; }
		/// <summary>
		/// Settable, so a handler can change the indent amount the event proposes.
		/// </summary>
		public int IndentAmount { get; set; }
	}

	public class EditorViewEventArgs : EventArgs {
		public EditorViewEventArgs(EditorView view) { View = view; }
		public EditorView View { get; }
	}

	public class EditorViewMouseEventArgs : MouseEventArgs {
		/// <summary>
		/// Copies button, click count, coordinates and wheel delta from the given mouse event, so e
		/// must not be null. Cancel and ToolTipText start unset and are for handlers to fill in.
		/// </summary>
		public EditorViewMouseEventArgs(EditorView view, MouseEventArgs e, HitTestResult hitTestResult)
			: base(e.Button, e.Clicks, e.X, e.Y, e.Delta) {
			View = view;
			HitTestResult = hitTestResult;
		}
		public EditorView View { get; }
		public HitTestResult HitTestResult { get; }
		public bool Cancel { get; set; }
		public string ToolTipText { get; set; }
		/// <summary>
		/// Formats as the button, the coordinates in parentheses and then the hit test target, for
		/// example "Left (10, 20) " followed by the target; HitTestResult must not be null here.
		/// </summary>
		public override string ToString() { return string.Format("{0} ({1}, {2}) {3}", Button, X, Y, HitTestResult.Target); }
	}

	public class TriggerEventArgs : EventArgs {
		public TriggerEventArgs(Trigger trigger) { Trigger = trigger; }
		public Trigger Trigger { get; }
		/// <summary>
		/// Gives the trigger's key, or an empty string when no trigger was passed.
		/// </summary>
		public override string ToString() { return Trigger != null ? Trigger.Key : string.Empty; }
	}

	/// <summary>A language trigger, such as a member list trigger.</summary>
	public class Trigger {
		public Trigger(string key) { Key = key; }
		public string Key { get; }
	}

	public class UserMarginPaintEventArgs : EventArgs {
		/// <summary>
		/// Graphics, bounds, line index and the first-display-line flag are fixed at construction;
		/// ForeColor and Text start unset and are the members a handler can set while painting the
		/// margin.
		/// </summary>
		public UserMarginPaintEventArgs(Graphics graphics, Rectangle displayLineBounds, int documentLineIndex, bool isFirstDisplayLineForDocumentLine) {
			Graphics = graphics;
			DisplayLineBounds = displayLineBounds;
			DocumentLineIndex = documentLineIndex;
			IsFirstDisplayLineForDocumentLine = isFirstDisplayLineForDocumentLine;
		}
		public Graphics Graphics { get; }
		public Rectangle DisplayLineBounds { get; }
		public int DocumentLineIndex { get; }
		public bool IsFirstDisplayLineForDocumentLine { get; }
		public Color ForeColor { get; set; }
		public string Text { get; set; }
	}

	public class EditorViewButtonLinkEventArgs : EventArgs {
		public EditorViewButtonLinkEventArgs(EditorViewButtonLink link) { Link = link; }
		public EditorViewButtonLink Link { get; }
	}

	public class SyntaxEditorSplitEventArgs : EventArgs {
		public SyntaxEditorSplitEventArgs(Orientation orientation, int position) { Orientation = orientation; Position = position; }
		public Orientation Orientation { get; }
		public int Position { get; }
		/// <summary>
		/// Gives the orientation name and the split position separated by a space, such as
		/// "Horizontal 120".
		/// </summary>
		public override string ToString() { return Orientation + " " + Position; }
	}
}
