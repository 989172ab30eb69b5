// Stand-in for the text framework's snapshot, which this repository lacks: text, lines and characters only; it holds no tokens.
using System;
using QuaneniaSoftware.Text.Lexing;

namespace QuaneniaSoftware.Text.Implementation {

	/// <summary>An immutable text of a document.</summary>
	public class TextSnapshot : ITextSnapshot {

		/// <summary>
		/// A null text becomes the empty string, so every offset, line and position method also
		/// works on empty text. The document may be null, and IndentAmount then counts tabs as 4.
		/// </summary>
		public TextSnapshot(ICodeDocument document, string text) {
			this.Document = document;
			this.Text = text ?? string.Empty;
		}

		public ICodeDocument Document { get; }
		public int Length { get { return Text.Length; } }
		public string Text { get; }
		public char this[int offset] { get { return Text[offset]; } }

		public ITextSnapshotReader GetReader(int offset) {
			return new TextSnapshotReader(this, offset);
		}

		/// <summary>
		/// The start is clamped into the text and the range's length is cut to what remains after
		/// it. With a text of length 3, a range starting at 2 with length 8 gives one character.
		/// </summary>
		public string GetSubstring(TextRange textRange) {
			int start = Math.Max(0, Math.Min(Text.Length, textRange.FirstOffset));
			return Text.Substring(start, Math.Min(textRange.Length, Text.Length - start));
		}

		public ITextSnapshotLine GetLine(int offset) {
			offset = Math.Max(0, Math.Min(Text.Length, offset));
			int start = offset > 0 ? Text.LastIndexOf('\n', offset - 1) + 1 : 0;
			int end = Text.IndexOf('\n', offset);
			return new Line(this, OffsetToPosition(offset).Line, start, end < 0 ? Text.Length : end);
		}

		public TextPosition OffsetToPosition(int offset) {
			offset = Math.Max(0, Math.Min(Text.Length, offset));
			int line = 0, lineStart = 0;
			for (int i = 0; i < offset; i++) {
				if (Text[i] == '\n') {
					line++;
					lineStart = i + 1;
				}
			}
			return new TextPosition(line, offset - lineStart);
		}

		/// <summary>
		/// A line past the last one gives the text length. The character is not checked against its
		/// line's length, so (0, 4) in "ab\ncd" gives offset 4, on the next line, and the result is
		/// capped at the text length.
		/// </summary>
		public int PositionToOffset(TextPosition position) {
			int offset = 0;
			for (int line = 0; line < position.Line; line++) {
				int next = Text.IndexOf('\n', offset);
				if (next < 0)
					return Text.Length;
				offset = next + 1;
			}
			return Math.Min(Text.Length, offset + position.Character);
		}

		/// <summary>The lines of the text, split at line feeds.</summary>
		public System.Collections.Generic.IList<ITextSnapshotLine> Lines {
			get {
				var lines = new System.Collections.Generic.List<ITextSnapshotLine>();
				// There is always at least one line, so empty text gives one empty line and a text
				// ending in a line feed gives a final empty line. A new list is built on each get.
				for (int start = 0; ; ) {
					int end = Text.IndexOf('\n', start);
					lines.Add(new Line(this, lines.Count, start, end < 0 ? Text.Length : end));
					if (end < 0)
						return lines;
					start = end + 1;
				}
			}
		}

		public TextRange PositionRangeToTextRange(TextPositionRange positionRange) {
			return new TextRange(PositionToOffset(positionRange.StartPosition), PositionToOffset(positionRange.EndPosition));
		}

		private class Line : ITextSnapshotLine {
			public Line(ITextSnapshot snapshot, int index, int startOffset, int endOffset) {
				this.Snapshot = snapshot;
				this.Index = index;
				this.StartOffset = startOffset;
				this.EndOffset = endOffset;
			}

			public int EndOffset { get; }
			public int Index { get; }
			public int Length { get { return EndOffset - StartOffset; } }
			public ITextSnapshot Snapshot { get; }
			public int StartOffset { get; }
			/// <summary>
			/// Excludes the ending line feed, but a '\r' before it stays in.
			/// </summary>
			public string Text { get { return Snapshot.GetSubstring(new TextRange(StartOffset, EndOffset)); } }

			/// <summary>
			/// A line that is all whitespace gives its EndOffset.
			/// </summary>
			public int FirstNonWhitespaceCharacterOffset {
				get {
					string text = Text;
					int i = 0;
					while ((i < text.Length) && char.IsWhiteSpace(text[i]))
						i++;
					return StartOffset + i;
				}
			}

			/// <summary>The indent width, with tabs counted up to the document's tab size.</summary>
			public int IndentAmount {
				get {
					// A tab moves to the next multiple of the tab size. With size 4, "  \t " gives
					// 2, then 4, then 5. CodeDocument keeps TabSize at least 1, so the modulo
					// never divides by zero.
					int tabSize = Snapshot.Document != null ? Snapshot.Document.TabSize : 4;
					int amount = 0;
					foreach (char c in Text) {
						if (c == ' ')
							amount++;
						else if (c == '\t')
							amount += tabSize - (amount % tabSize);
						else
							break;
					}
					return amount;
				}
			}
		}

		/// <summary>Reads characters; a snapshot here carries no tokens, so the token members find none.</summary>
		private class TextSnapshotReader : ITextSnapshotReader {
			private readonly StringTextBufferReader bufferReader;

			public TextSnapshotReader(TextSnapshot snapshot, int offset) {
				this.Snapshot = snapshot;
				this.bufferReader = new StringTextBufferReader(snapshot.Text);
				// The reader's setter clamps the offset, so an offset out of range lands at the
				// nearer end.
				this.bufferReader.Offset = offset;
			}

			public ITextBufferReader BufferReader { get { return bufferReader; } }
			public bool IsAtSnapshotEnd { get { return bufferReader.IsAtEnd; } }
			/// <summary>
			/// A line starts at offset 0 or right after a line feed.
			/// </summary>
			public bool IsAtSnapshotLineStart { get { return bufferReader.IsAtStart || (bufferReader.PeekReverse() == '\n'); } }
			public bool IsAtSnapshotStart { get { return bufferReader.IsAtStart; } }
			/// <summary>
			/// With no tokens, every token move returns false and every token read returns null,
			/// leaving the offset where it was.
			/// </summary>
			public bool IsAtTokenStart { get { return false; } }
			public int Offset { get { return bufferReader.Offset; } set { bufferReader.Offset = value; } }
			public ITextSnapshot Snapshot { get; }
			public ITextSnapshotLine SnapshotLine { get { return Snapshot.GetLine(Offset); } }
			public IToken Token { get { return null; } }
			public string TokenText { get { return null; } }
			public bool GoToNextToken() { return false; }
			public bool GoToNextToken(Func<IToken, bool> predicate) { return false; }
			public bool GoToPreviousMatchingTokenById(int openTokenId, int closeTokenId) { return false; }
			public bool GoToPreviousToken() { return false; }
			public bool GoToPreviousToken(Func<IToken, bool> predicate) { return false; }
			public bool GoToPreviousTokenWithId(params int[] tokenIds) { return false; }
			public IToken PeekTokenReverse() { return null; }
			/// <summary>
			/// At the start this returns '\0' and does not move.
			/// </summary>
			public char ReadCharacterReverse() { return bufferReader.ReadReverse(); }
			public IToken ReadToken() { return null; }
			public IToken ReadTokenReverse() { return null; }
		}
	}
}
