// Stand-in for the text framework's offset range, which this repository lacks: only the members its callers use.
using System;

namespace QuaneniaSoftware.Text {

	/// <summary>A range of offsets; the start may lie after the end (a reversed range).</summary>
	public struct TextRange : IEquatable<TextRange> {

		/// <summary>A range that stands for deleted text.</summary>
		public static readonly TextRange Deleted = new TextRange(-1, -1);

		private readonly int startOffset;
		private readonly int endOffset;

		public TextRange(int offset) : this(offset, offset) {}

		public TextRange(int startOffset, int endOffset) {
			this.startOffset = startOffset;
			this.endOffset = endOffset;
		}

		public int StartOffset { get { return startOffset; } }
		public int EndOffset { get { return endOffset; } }
		public int FirstOffset { get { return Math.Min(startOffset, endOffset); } }
		public int LastOffset { get { return Math.Max(startOffset, endOffset); } }
		public int Length { get { return LastOffset - FirstOffset; } }
		public bool IsDeleted { get { return (startOffset < 0) || (endOffset < 0); } }
		public bool IsZeroLength { get { return startOffset == endOffset; } }

		public bool Contains(int offset) { return (offset >= FirstOffset) && (offset < LastOffset); }

		/// <summary>Whether the ranges share an offset, or touch where one of them is empty.</summary>
		public bool IntersectsWith(TextRange textRange) { return (FirstOffset <= textRange.LastOffset) && (textRange.FirstOffset <= LastOffset) && ((FirstOffset < textRange.LastOffset && textRange.FirstOffset < LastOffset) || IsZeroLength || textRange.IsZeroLength); }

		public bool Equals(TextRange other) { return (startOffset == other.startOffset) && (endOffset == other.endOffset); }
		public override bool Equals(object obj) { return (obj is TextRange) && Equals((TextRange)obj); }
		public override int GetHashCode() { return (startOffset * 397) ^ endOffset; }
		public static bool operator ==(TextRange left, TextRange right) { return left.Equals(right); }
		public static bool operator !=(TextRange left, TextRange right) { return !left.Equals(right); }
		public override string ToString() { return "{" + startOffset + "-" + endOffset + "}"; }
	}
}
