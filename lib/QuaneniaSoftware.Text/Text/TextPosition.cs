// Stand-in for the text framework's line/character positions, which this repository lacks: only the members its callers use.
using System;

namespace QuaneniaSoftware.Text {

	/// <summary>A zero-based line and character position.</summary>
	public struct TextPosition : IEquatable<TextPosition> {

		/// <summary>
		/// The constructor does not check its values, so a negative line or character is kept as
		/// given.
		/// </summary>
		public TextPosition(int line, int character) {
			this.Line = line;
			this.Character = character;
		}

		public int Line { get; }
		public int Character { get; }
		/// <summary>The one-based character, as shown to users.</summary>
		public int DisplayCharacter { get { return Character + 1; } }
		/// <summary>The one-based line, as shown to users.</summary>
		public int DisplayLine { get { return Line + 1; } }

		/// <summary>
		/// Two positions are equal only when both parts match; (2,5) and (2,6) differ.
		/// </summary>
		public bool Equals(TextPosition other) { return (Line == other.Line) && (Character == other.Character); }
		public override bool Equals(object obj) { return (obj is TextPosition) && Equals((TextPosition)obj); }
		/// <summary>
		/// The line is shifted 16 bits before the XOR, so (1,3) hashes to 65536 ^ 3 = 65539; equal
		/// positions always give equal hashes, as Equals requires.
		/// </summary>
		public override int GetHashCode() { return (Line << 16) ^ Character; }
		public static bool operator ==(TextPosition left, TextPosition right) { return left.Equals(right); }
		public static bool operator !=(TextPosition left, TextPosition right) { return !left.Equals(right); }
		public override string ToString() { return "(" + Line + "," + Character + ")"; }
	}

	/// <summary>A range between two positions.</summary>
	public struct TextPositionRange {

		public TextPositionRange(TextPosition startPosition, TextPosition endPosition) {
			this.StartPosition = startPosition;
			this.EndPosition = endPosition;
		}

		public TextPositionRange(int startLine, int startCharacter, int endLine, int endCharacter)
			: this(new TextPosition(startLine, startCharacter), new TextPosition(endLine, endCharacter)) {}

		public TextPosition StartPosition { get; }
		public TextPosition EndPosition { get; }

		/// <summary>Whether a position lies in the range (the end excluded).</summary>
		public bool Contains(TextPosition position) {
			// Picks whichever end comes earlier, comparing lines first and then characters, so a
			// reversed range works too: start (3,2) and end (1,5) give first (1,5).
			TextPosition first = (StartPosition.Line < EndPosition.Line) || ((StartPosition.Line == EndPosition.Line) && (StartPosition.Character <= EndPosition.Character)) ? StartPosition : EndPosition;
			// When start and end are equal, first is StartPosition and last is EndPosition, so the
			// range is empty and no position can be both at or after first and before last.
			TextPosition last = first == StartPosition ? EndPosition : StartPosition;
			bool afterFirst = (position.Line > first.Line) || ((position.Line == first.Line) && (position.Character >= first.Character));
			// The end is excluded: for (1,5)-(3,2), (1,5) and (2,0) are inside, and (3,2) is not.
			bool beforeLast = (position.Line < last.Line) || ((position.Line == last.Line) && (position.Character < last.Character));
			return afterFirst && beforeLast;
		}

		/// <summary>
		/// Compares the ends in their stored order, so a reversed range is not equal to its forward
		/// twin even though Contains treats them alike.
		/// </summary>
		public override bool Equals(object obj) { return (obj is TextPositionRange other) && (StartPosition == other.StartPosition) && (EndPosition == other.EndPosition); }
		/// <summary>
		/// Multiplying the end's hash by 397 makes a range and its reversed twin likely to hash
		/// differently.
		/// </summary>
		public override int GetHashCode() { return StartPosition.GetHashCode() ^ (EndPosition.GetHashCode() * 397); }
		public static bool operator ==(TextPositionRange left, TextPositionRange right) { return left.Equals(right); }
		public static bool operator !=(TextPositionRange left, TextPositionRange right) { return !left.Equals(right); }
	}
}
