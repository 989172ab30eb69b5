// Stand-in for the text framework's string reader, which this repository lacks: only the members its callers use.
using System;

namespace QuaneniaSoftware.Text.Implementation {

	/// <summary>An <see cref="ITextBufferReader"/> over a string. Reading past either end gives '\0' and keeps the offset in range.</summary>
	public class StringTextBufferReader : ITextBufferReader {
		private readonly string text;
		private int offset;

		public StringTextBufferReader(string text) {
			this.text = text ?? string.Empty;
		}

		public bool IsAtEnd { get { return offset >= text.Length; } }
		public bool IsAtStart { get { return offset <= 0; } }
		public int Length { get { return text.Length; } }

		public int Offset {
			get { return offset; }
			set { offset = Math.Max(0, Math.Min(text.Length, value)); }
		}

		public string GetSubstring(int offset, int length) {
			int start = Math.Max(0, Math.Min(text.Length, offset));
			return text.Substring(start, Math.Max(0, Math.Min(length, text.Length - start)));
		}

		public char Peek() { return offset < text.Length ? text[offset] : '\0'; }
		public char PeekReverse() { return offset > 0 ? text[offset - 1] : '\0'; }

		public char Read() {
			if (offset >= text.Length)
				return '\0';
			return text[offset++];
		}

		public char ReadReverse() {
			if (offset <= 0)
				return '\0';
			return text[--offset];
		}
	}
}
