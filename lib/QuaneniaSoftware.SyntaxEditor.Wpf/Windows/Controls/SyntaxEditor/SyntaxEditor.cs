// Stand-in for the WPF syntax editor control and its views, which this repository lacks: only the members the language add-ons use; no rendering.
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;

namespace QuaneniaSoftware.Windows.Controls.SyntaxEditor {

	/// <summary>The code editor control: its active view and its IntelliPrompt sessions.</summary>
	public partial class SyntaxEditor : Control {
		public SyntaxEditor() {
			this.IntelliPrompt = new IntelliPromptManager();
			this.Document = new QuaneniaSoftware.Text.Implementation.EditorDocument();
			this.ActiveView = new Primitives.EditorView(this);
		}

		/// <summary>The view that has the focus.</summary>
		public IEditorView ActiveView { get; set; }

		/// <summary>The IntelliPrompt sessions of the editor.</summary>
		public IntelliPromptManager IntelliPrompt { get; private set; }
	}

	/// <summary>A view of text with highlighting styles.</summary>
	public interface ITextView {
		ITextSnapshot CurrentSnapshot { get; }
		IHighlightingStyleRegistry HighlightingStyleRegistry { get; }
	}

	/// <summary>A view of an editor.</summary>
	public interface IEditorView : ITextView {
		Color DefaultBackgroundColor { get; }
		TextPosition FirstVisiblePosition { get; set; }
		double FirstVisibleX { get; set; }
		bool IsActive { get; }
		IList<ITextSnapshotLine> VisibleViewLines { get; }
		IEditorViewScroller Scroller { get; }
		IEditorViewSelection Selection { get; }
		SyntaxEditor SyntaxEditor { get; }
		ITextSnapshotReader GetReader();
	}

	/// <summary>The selection of a view; its end is the caret.</summary>
	public interface IEditorViewSelection {
		int CaretDisplayCharacterColumn { get; }
		TextPosition CaretPosition { get; }
		int EndOffset { get; }
		TextSnapshotOffset EndSnapshotOffset { get; }
		TextPosition StartPosition { get; set; }
		TextRange TextRange { get; }
		void SelectRange(TextRange textRange);
		void SelectRange(TextPositionRange positionRange);
	}

	/// <summary>Scrolls a view.</summary>
	public interface IEditorViewScroller {
		void ScrollTo(TextViewScrollState scrollState);
		void ScrollToCaret();
	}

	/// <summary>Where a view is scrolled to: the position shown first.</summary>
	public class TextViewScrollState {
		public TextViewScrollState(TextPosition position) {
			this.Position = position;
		}

		public TextPosition Position { get; private set; }
	}

	/// <summary>Data of a document text change about to be made in an editor.</summary>
	public class EditorSnapshotChangingEventArgs : EventArgs {
		public EditorSnapshotChangingEventArgs(ITextChange textChange, string typedText) {
			this.TextChange = textChange;
			this.TypedText = typedText;
		}

		public bool Cancel { get; set; }
		public bool Handled { get; set; }
		public ITextChange TextChange { get; private set; }
		public string TypedText { get; private set; }
	}

	/// <summary>Data of a document text change made in an editor.</summary>
	public class EditorSnapshotChangedEventArgs : EventArgs {
		public EditorSnapshotChangedEventArgs(ITextChange textChange, string typedText) {
			this.TextChange = textChange;
			this.TypedText = typedText;
		}

		public bool Handled { get; set; }
		public ITextChange TextChange { get; private set; }
		public string TypedText { get; private set; }
	}

	/// <summary>Data of a view selection change.</summary>
	public class EditorViewSelectionEventArgs : EventArgs {
		public EditorViewSelectionEventArgs(IEditorView view) {
			this.View = view;
		}

		public IEditorView View { get; private set; }
	}

	/// <summary>A language service told of document text changes in an editor.</summary>
	public interface IEditorDocumentTextChangeEventSink {
		void NotifyDocumentTextChanged(SyntaxEditor editor, EditorSnapshotChangedEventArgs e);
		void NotifyDocumentTextChanging(SyntaxEditor editor, EditorSnapshotChangingEventArgs e);
	}

	/// <summary>A language service told of view selection changes.</summary>
	public interface IEditorViewSelectionChangeEventSink {
		void NotifySelectionChanged(IEditorView view, EditorViewSelectionEventArgs e);
	}

	/// <summary>How Enter indents a new line.</summary>
	public enum IndentMode {
		None,
		Block,
		Smart,
	}

	/// <summary>Gives the indent of a new line.</summary>
	public interface IIndentProvider {
		IndentMode Mode { get; }
		int GetIndentAmount(TextSnapshotOffset snapshotOffset, int defaultAmount);
	}

	namespace Implementation {

		/// <summary>Base of an indent provider that indents after open delimiters; alone it keeps the default indent.</summary>
		public class DelimiterIndentProvider : IIndentProvider {
			public bool CanAutoIndentSquareBraces { get; set; }
			public int CloseCurlyBraceTokenId { get; set; }
			public int CloseDelimiterIndentLevel { get; set; }
			public int CloseSquareBraceTokenId { get; set; }
			public int OpenCurlyBraceTokenId { get; set; }
			public int OpenSquareBraceTokenId { get; set; }

			public virtual IndentMode Mode { get { return IndentMode.Smart; } }

			public virtual int GetIndentAmount(TextSnapshotOffset snapshotOffset, int defaultAmount) {
				return defaultAmount;
			}
		}
	}
}
