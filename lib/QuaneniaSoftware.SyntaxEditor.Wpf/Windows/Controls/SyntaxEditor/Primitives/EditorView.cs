// Stand-in for the WPF syntax editor's view, which this repository lacks: it keeps its selection and scroll position over the editor's document; no rendering or layout.
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;

namespace QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives {

	/// <summary>A view of an editor's document.</summary>
	public class EditorView : ContentControl, IEditorView, IEditorViewScroller {
		private readonly ViewSelection selection;

		public EditorView() {
			this.selection = new ViewSelection(this);
		}

		public EditorView(SyntaxEditor syntaxEditor) : this() {
			this.SyntaxEditor = syntaxEditor;
		}

		public ITextSnapshot CurrentSnapshot { get { return (this.SyntaxEditor != null) && (this.SyntaxEditor.Document != null) ? this.SyntaxEditor.Document.CurrentSnapshot : null; } }
		public Color DefaultBackgroundColor { get { return Colors.White; } }
		public TextPosition FirstVisiblePosition { get; set; }
		public double FirstVisibleX { get; set; }
		public IHighlightingStyleRegistry HighlightingStyleRegistry { get { return AmbientHighlightingStyleRegistry.Instance; } }
		public IEditorViewScroller Scroller { get { return this; } }
		public IEditorViewSelection Selection { get { return this.selection; } }
		public SyntaxEditor SyntaxEditor { get; private set; }

		/// <summary>Whether the view is its editor's active view.</summary>
		public bool IsActive => (this.SyntaxEditor != null) && (this.SyntaxEditor.ActiveView == this);

		/// <summary>Gets the lines shown; without layout none are.</summary>
		public IList<ITextSnapshotLine> VisibleViewLines { get; } = new List<ITextSnapshotLine>();

		public ITextSnapshotReader GetReader() {
			return this.CurrentSnapshot.GetReader(this.selection.EndOffset);
		}

		public void ScrollTo(TextViewScrollState scrollState) {
			this.FirstVisiblePosition = scrollState.Position;
		}

		/// <summary>Scrolls so the caret's line is the first shown.</summary>
		public void ScrollToCaret() {
			this.FirstVisiblePosition = new TextPosition(this.selection.CaretPosition.Line, 0);
		}

		/// <summary>The selection of a view: an anchor and an end (the caret) offset in the current snapshot.</summary>
		private class ViewSelection : IEditorViewSelection {
			private readonly EditorView view;
			private int anchorOffset;
			private int endOffset;

			public ViewSelection(EditorView view) {
				this.view = view;
			}

			private ITextSnapshot Snapshot { get { return this.view.CurrentSnapshot; } }

			/// <summary>Gets the one-based column of the caret, with tabs expanded to the document's tab stops.</summary>
			public int CaretDisplayCharacterColumn {
				get {
					var snapshot = this.Snapshot;
					if (snapshot == null)
						return 1;
					int tabSize = (this.view.SyntaxEditor.Document != null) ? this.view.SyntaxEditor.Document.TabSize : 4;
					int column = 0;
					for (int offset = snapshot.GetLine(this.EndOffset).StartOffset; offset < this.EndOffset; offset++)
						column = (snapshot[offset] == '\t') ? (column / tabSize + 1) * tabSize : column + 1;
					return column + 1;
				}
			}

			public TextPosition CaretPosition { get { return (this.Snapshot != null) ? this.Snapshot.OffsetToPosition(this.EndOffset) : new TextPosition(0, 0); } }
			public int EndOffset { get { return this.Clamp(this.endOffset); } }
			public TextSnapshotOffset EndSnapshotOffset { get { return new TextSnapshotOffset(this.Snapshot, this.EndOffset); } }
			public TextRange TextRange { get { return new TextRange(this.Clamp(this.anchorOffset), this.EndOffset); } }

			/// <summary>Gets the anchor's position; setting it moves the caret there and collapses the selection.</summary>
			public TextPosition StartPosition {
				get { return (this.Snapshot != null) ? this.Snapshot.OffsetToPosition(this.Clamp(this.anchorOffset)) : new TextPosition(0, 0); }
				set { this.SelectRange(new TextPositionRange(value, value)); }
			}

			public void SelectRange(TextRange textRange) {
				this.anchorOffset = textRange.StartOffset;
				this.endOffset = textRange.EndOffset;
				if (this.view.SyntaxEditor != null)
					this.view.SyntaxEditor.OnViewSelectionChanged(this.view);
			}

			public void SelectRange(TextPositionRange positionRange) {
				var snapshot = this.Snapshot;
				if (snapshot != null)
					this.SelectRange(new TextRange(snapshot.PositionToOffset(positionRange.StartPosition), snapshot.PositionToOffset(positionRange.EndPosition)));
			}

			private int Clamp(int offset) {
				return Math.Max(0, Math.Min(offset, (this.Snapshot != null) ? this.Snapshot.Length : 0));
			}
		}
	}
}
