// Stand-in for the text framework's snapshot model, which this repository lacks: only the members its callers use.
using System;
using QuaneniaSoftware.Text.Lexing;

namespace QuaneniaSoftware.Text {

	/// <summary>How an offset moves when text is inserted at it.</summary>
	public enum TextOffsetTrackingMode {
		Negative,
		Positive,
	}

	/// <summary>An immutable view of a document's text.</summary>
	public interface ITextSnapshot {
		ICodeDocument Document { get; }
		int Length { get; }
		string Text { get; }
		char this[int offset] { get; }
		ITextSnapshotReader GetReader(int offset);
		string GetSubstring(TextRange textRange);
		ITextSnapshotLine GetLine(int offset);
		TextPosition OffsetToPosition(int offset);
		int PositionToOffset(TextPosition position);
		System.Collections.Generic.IList<ITextSnapshotLine> Lines { get; }
		TextRange PositionRangeToTextRange(TextPositionRange positionRange);
	}

	/// <summary>A line of a snapshot.</summary>
	public interface ITextSnapshotLine {
		int EndOffset { get; }
		int FirstNonWhitespaceCharacterOffset { get; }
		int IndentAmount { get; }
		int Index { get; }
		int Length { get; }
		ITextSnapshot Snapshot { get; }
		int StartOffset { get; }
		string Text { get; }
	}

	/// <summary>Reads a snapshot by characters and by tokens.</summary>
	public interface ITextSnapshotReader {
		ITextBufferReader BufferReader { get; }
		bool IsAtSnapshotEnd { get; }
		bool IsAtSnapshotLineStart { get; }
		bool IsAtSnapshotStart { get; }
		bool IsAtTokenStart { get; }
		int Offset { get; set; }
		ITextSnapshot Snapshot { get; }
		ITextSnapshotLine SnapshotLine { get; }
		IToken Token { get; }
		string TokenText { get; }
		bool GoToNextToken();
		bool GoToNextToken(Func<IToken, bool> predicate);
		bool GoToPreviousMatchingTokenById(int openTokenId, int closeTokenId);
		bool GoToPreviousToken();
		bool GoToPreviousToken(Func<IToken, bool> predicate);
		bool GoToPreviousTokenWithId(params int[] tokenIds);
		IToken PeekTokenReverse();
		char ReadCharacterReverse();
		IToken ReadToken();
		IToken ReadTokenReverse();
	}

	/// <summary>An offset within a snapshot.</summary>
	public struct TextSnapshotOffset : IEquatable<TextSnapshotOffset> {

		/// <summary>
		/// Nothing is checked here; a null snapshot or a negative offset makes IsDeleted true, as
		/// it is for default(TextSnapshotOffset).
		/// </summary>
		public TextSnapshotOffset(ITextSnapshot snapshot, int offset) {
			this.Snapshot = snapshot;
			this.Offset = offset;
		}

		public ITextSnapshot Snapshot { get; }
		public int Offset { get; }
		public bool IsDeleted { get { return (Snapshot == null) || (Offset < 0); } }
		/// <summary>
		/// With no snapshot, Line is null, Column is 0 and Position is (0,0), so reading a deleted
		/// offset gives the start of text instead of throwing.
		/// </summary>
		public ITextSnapshotLine Line { get { return Snapshot != null ? Snapshot.GetLine(Offset) : null; } }
		public int Column { get { return Snapshot != null ? Snapshot.OffsetToPosition(Offset).Character : 0; } }
		public TextPosition Position { get { return Snapshot != null ? Snapshot.OffsetToPosition(Offset) : new TextPosition(0, 0); } }

		/// <summary>Moves the offset to another snapshot; without a change history it keeps the number, clamped to the target's length.</summary>
		public TextSnapshotOffset TranslateTo(ITextSnapshot snapshot, TextOffsetTrackingMode trackingMode) {
			// A null target or the same snapshot (compared by reference) returns this offset
			// unchanged.
			if ((snapshot == null) || (snapshot == Snapshot))
				return this;
			// Math.Min only lowers the offset: 120 into a 100-character snapshot becomes 100, 40
			// stays 40, and a negative offset stays negative.
			return new TextSnapshotOffset(snapshot, Math.Min(Offset, snapshot.Length));
		}

		/// <summary>
		/// Snapshots are compared by reference, so the same number in two snapshots is not equal.
		/// </summary>
		public bool Equals(TextSnapshotOffset other) { return (Snapshot == other.Snapshot) && (Offset == other.Offset); }
		public override bool Equals(object obj) { return (obj is TextSnapshotOffset) && Equals((TextSnapshotOffset)obj); }
		public override int GetHashCode() { return Offset ^ (Snapshot != null ? Snapshot.GetHashCode() : 0); }
		public static bool operator ==(TextSnapshotOffset left, TextSnapshotOffset right) { return left.Equals(right); }
		public static bool operator !=(TextSnapshotOffset left, TextSnapshotOffset right) { return !left.Equals(right); }
		/// <summary>
		/// The cast is explicit because it drops the snapshot and keeps only the number.
		/// </summary>
		public static explicit operator int(TextSnapshotOffset snapshotOffset) { return snapshotOffset.Offset; }
	}

	/// <summary>A range within a snapshot.</summary>
	public struct TextSnapshotRange : IEquatable<TextSnapshotRange> {

		public TextSnapshotRange(ITextSnapshot snapshot, TextRange textRange) {
			this.Snapshot = snapshot;
			this.TextRange = textRange;
		}

		/// <summary>
		/// The offsets are kept in the given order, so new TextSnapshotRange(s, 8, 3) is a reversed
		/// range.
		/// </summary>
		public TextSnapshotRange(ITextSnapshot snapshot, int startOffset, int endOffset)
			: this(snapshot, new TextRange(startOffset, endOffset)) {}

		/// <summary>
		/// Only the start's snapshot is kept; the end gives just its offset.
		/// </summary>
		public TextSnapshotRange(TextSnapshotOffset startOffset, TextSnapshotOffset endOffset)
			: this(startOffset.Snapshot, new TextRange(startOffset.Offset, endOffset.Offset)) {}

		public ITextSnapshot Snapshot { get; }
		public TextRange TextRange { get; }
		/// <summary>
		/// StartOffset and EndOffset are the raw stored values: for {8-3} they are 8 and 3. Use
		/// TextRange.FirstOffset and LastOffset for the lower and upper offsets.
		/// </summary>
		public int StartOffset { get { return TextRange.StartOffset; } }
		public int EndOffset { get { return TextRange.EndOffset; } }
		/// <summary>
		/// Deleted when there is no snapshot or either offset is negative, as with
		/// TextRange.Deleted.
		/// </summary>
		public bool IsDeleted { get { return (Snapshot == null) || TextRange.IsDeleted; } }
		/// <summary>
		/// Pairs this range's snapshot with EndOffset, so for a reversed range it is the lower
		/// offset.
		/// </summary>
		public TextSnapshotOffset EndSnapshotOffset { get { return new TextSnapshotOffset(Snapshot, EndOffset); } }
		/// <summary>
		/// Without a snapshot the text is null; otherwise the snapshot reads the whole range.
		/// </summary>
		public string Text { get { return Snapshot != null ? Snapshot.GetSubstring(TextRange) : null; } }

		/// <summary>
		/// {3-8} and {8-3} on the same snapshot are not equal, because TextRange compares start and
		/// end in their stored order.
		/// </summary>
		public bool Equals(TextSnapshotRange other) { return (Snapshot == other.Snapshot) && (TextRange == other.TextRange); }
		public override bool Equals(object obj) { return (obj is TextSnapshotRange) && Equals((TextSnapshotRange)obj); }
		public override int GetHashCode() { return TextRange.GetHashCode() ^ (Snapshot != null ? Snapshot.GetHashCode() : 0); }
		public static bool operator ==(TextSnapshotRange left, TextSnapshotRange right) { return left.Equals(right); }
		public static bool operator !=(TextSnapshotRange left, TextSnapshotRange right) { return !left.Equals(right); }
	}
}
