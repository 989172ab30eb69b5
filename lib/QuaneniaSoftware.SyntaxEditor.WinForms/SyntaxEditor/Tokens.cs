// Stand-in for the Windows Forms syntax editor's text, token and lexing types, which this repository lacks: only the members its callers use.
using System;
using System.Collections;
using System.Collections.Generic;

namespace QuaneniaSoftware.SyntaxEditor {

	/// <summary>A range of offsets in a document; a deleted range has a start offset of -1.</summary>
	public struct TextRange {
		/// <summary>
		/// Sentinel range used to mark deleted text; IsDeleted tests only the start offset, so any
		/// range with a negative start counts as deleted.
		/// </summary>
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
		/// <summary>
		/// The start may lie after the end, so FirstOffset and LastOffset order the two ends: for
		/// the range 10-4, FirstOffset is 4, LastOffset is 10 and Length is 6.
		/// </summary>
		public int FirstOffset { get { return Math.Min(startOffset, endOffset); } }
		public int LastOffset { get { return Math.Max(startOffset, endOffset); } }
		public int Length { get { return Math.Abs(endOffset - startOffset); } }
		public int AbsoluteLength { get { return Length; } }
		public bool IsDeleted { get { return startOffset < 0; } }
		/// <summary>
		/// Half-open test: the range 4-10 contains offsets 4 through 9 but not 10, and a
		/// zero-length range contains nothing.
		/// </summary>
		public bool Contains(int offset) { return (offset >= FirstOffset) && (offset < LastOffset); }
		/// <summary>
		/// Strict comparison, so ranges that only touch, such as 0-5 and 5-8, do not overlap.
		/// </summary>
		public bool OverlapsWith(TextRange range) { return (FirstOffset < range.LastOffset) && (range.FirstOffset < LastOffset); }
		public override string ToString() { return string.Format("{0}-{1}", startOffset, endOffset); }
	}

	/// <summary>A zero-based line and character position.</summary>
	public struct DocumentPosition {
		public DocumentPosition(int line, int character) { Line = line; Character = character; }
		public int Line { get; }
		public int Character { get; }
		public override string ToString() { return string.Format("{0},{1}", Line, Character); }
	}

	/// <summary>
	/// LanguageTransition has the value 3, the same bits as LanguageStart and LanguageEnd together.
	/// </summary>
	[Flags]
	public enum LexicalParseFlags { None = 0, LanguageStart = 1, LanguageEnd = 2, LanguageTransition = 3, HierarchyIncrement = 4, HierarchyDecrement = 8 }

	public enum MatchType { NoMatch, PartialMatch, ExactMatch }

	public interface IKeyedLogicalTreeNode {
		string Key { get; }
	}

	/// <summary>A token of a document.</summary>
	public interface IToken {
		int ID { get; }
		string Key { get; }
		int StartOffset { get; set; }
		int EndOffset { get; }
		int Length { get; set; }
		TextRange TextRange { get; }
		ILexicalState LexicalState { get; }
		int LexicalStateID { get; }
		SyntaxLanguage Language { get; }
		HighlightingStyle HighlightingStyle { get; }
		LexicalParseFlags LexicalParseFlags { get; }
		int NestingDepth { get; set; }
		bool IsDocumentEnd { get; }
		bool HasFlag(LexicalParseFlags flag);
	}

	public interface ITokenLexicalParseData {
		int ID { get; }
		ILexicalState LexicalState { get; }
	}

	/// <summary>Lexical parse data holding a lexical state and a token ID.</summary>
	public class LexicalStateAndIDTokenLexicalParseData : ITokenLexicalParseData {
		public LexicalStateAndIDTokenLexicalParseData(ILexicalState lexicalState, byte id) {
			LexicalState = lexicalState;
			ID = id;
		}
		public int ID { get; }
		public ILexicalState LexicalState { get; }
	}

	/// <summary>A token built from lexical parse data; its key comes from the lexical state or language.</summary>
	public class MergableToken : IToken {
		private readonly ITokenLexicalParseData lexicalParseData;
		private readonly LexicalParseFlags flags;
		private readonly IToken parentToken;

		public MergableToken(int startOffset, int length, LexicalParseFlags lexicalParseFlags, IToken parentToken, ITokenLexicalParseData lexicalParseData) {
			StartOffset = startOffset;
			Length = length;
			flags = lexicalParseFlags;
			this.parentToken = parentToken;
			this.lexicalParseData = lexicalParseData;
		}

		public int StartOffset { get; set; }
		public int Length { get; set; }
		public int EndOffset { get { return StartOffset + Length; } }
		public TextRange TextRange { get { return new TextRange(StartOffset, EndOffset); } }
		/// <summary>
		/// A token built without parse data reports ID 0 and has no lexical state, language, key or
		/// highlighting style.
		/// </summary>
		public virtual int ID { get { return lexicalParseData != null ? lexicalParseData.ID : 0; } }
		public virtual string Key {
			get {
				// The key is looked up through the language of the token's lexical state, so it is
				// null whenever either of those is missing.
				SyntaxLanguage language = Language;
				return language != null ? language.GetTokenKey(ID) : null;
			}
		}
		public ILexicalState LexicalState { get { return lexicalParseData != null ? lexicalParseData.LexicalState : null; } }
		public int LexicalStateID { get { return LexicalState != null ? LexicalState.ID : 0; } }
		public SyntaxLanguage Language { get { return LexicalState != null ? LexicalState.Language : null; } }
		public virtual HighlightingStyle HighlightingStyle { get { return Language != null ? Language.GetHighlightingStyle(this) : null; } }
		public LexicalParseFlags LexicalParseFlags { get { return flags; } }
		public int NestingDepth { get; set; }
		public virtual bool IsDocumentEnd { get { return false; } }
		/// <summary>
		/// Every bit of the argument must be set, so HasFlag(LanguageTransition) is true only when
		/// both LanguageStart and LanguageEnd are set.
		/// </summary>
		public bool HasFlag(LexicalParseFlags flag) { return (flags & flag) == flag; }
		/// <summary>
		/// Produces text such as "Identifier 4-10"; a null key adds nothing, so the text then
		/// starts with a space.
		/// </summary>
		public override string ToString() { return Key + " " + TextRange; }
	}

	/// <summary>Reads the characters of a text forwards and backwards.</summary>
	public interface ITextBufferReader {
		int Offset { get; set; }
		int Length { get; }
		bool IsAtEnd { get; }
		char Read();
		char ReadReverse();
		char Peek();
		char Peek(int distance);
		string GetSubstring(int offset, int length);
	}

	/// <summary>An <see cref="ITextBufferReader"/> over a string.</summary>
	public class StringTextBufferReader : ITextBufferReader {
		private readonly string text;
		/// <summary>
		/// A null string is read as empty text.
		/// </summary>
		public StringTextBufferReader(string text) { this.text = text ?? string.Empty; }
		public int Offset { get; set; }
		public int Length { get { return text.Length; } }
		public bool IsAtEnd { get { return Offset >= text.Length; } }
		/// <summary>
		/// At the end the reader returns '\0' and the offset stays where it is, so a '\0' in the
		/// text reads the same as the end.
		/// </summary>
		public char Read() { return IsAtEnd ? '\0' : text[Offset++]; }
		/// <summary>
		/// Steps back first and then reads, so it returns the character just before the current
		/// offset; at offset 0 it returns '\0'.
		/// </summary>
		public char ReadReverse() { return Offset > 0 ? text[--Offset] : '\0'; }
		public char Peek() { return Peek(1); }
		/// <summary>
		/// Distance 1 is the character the next Read would return, and the offset does not move:
		/// with Offset 3, Peek(2) returns text[4] and Peek(0) returns text[2]. Indexes outside the
		/// text give '\0'.
		/// </summary>
		public char Peek(int distance) {
			int index = Offset + distance - 1;
			return (index >= 0 && index < text.Length) ? text[index] : '\0';
		}
		/// <summary>
		/// Unlike Read and Peek, this does not clamp, and Substring throws when the range falls
		/// outside the text.
		/// </summary>
		public string GetSubstring(int offset, int length) { return text.Substring(offset, length); }
	}

	/// <summary>The tokens of a document, in offset order.</summary>
	public class TokenCollection : IEnumerable {
		private readonly List<IToken> tokens = new List<IToken>();
		internal TokenCollection() {}
		/// <summary>
		/// Replaces all tokens; IndexOf scans them in the given order, so they must be in ascending
		/// offset order.
		/// </summary>
		internal void Reset(IEnumerable<IToken> items) { tokens.Clear(); tokens.AddRange(items); }
		public int Count { get { return tokens.Count; } }
		public IToken this[int index] { get { return tokens[index]; } }
		/// <summary>Returns the index of the token that contains the offset (the last token at or past the end).</summary>
		public int IndexOf(int offset) {
			if (tokens.Count == 0) return -1;
			for (int i = 0; i < tokens.Count; i++) {
				if (offset < tokens[i].EndOffset) return i;
			}
			return tokens.Count - 1;
		}
		public IToken GetTokenAtOffset(int offset) {
			int index = IndexOf(offset);
			// Returns null only when there are no tokens.
			return index >= 0 ? tokens[index] : null;
		}
		public IEnumerator GetEnumerator() { return tokens.GetEnumerator(); }
	}

	/// <summary>Moves through the tokens of a document by index.</summary>
	public class TokenStream {
		private readonly TokenCollection tokens;
		/// <summary>
		/// Negative positions are raised to 0; the position is not limited to the token count.
		/// </summary>
		internal TokenStream(TokenCollection tokens, int position) { this.tokens = tokens; Position = Math.Max(0, position); }
		public int Position { get; set; }
		/// <summary>
		/// Decrements before reading, so it returns the token before Position; at 0 it returns null
		/// and stays put.
		/// </summary>
		public IToken ReadReverse() { return Position > 0 ? tokens[--Position] : null; }
	}

	/// <summary>Moves through the text and tokens of a document by offset.</summary>
	public class TextStream {
		private readonly Document document;
		private int offset;

		internal TextStream(Document document, int offset) {
			this.document = document;
			// Assigning through the property clamps the starting offset.
			Offset = offset;
		}

		public int Offset {
			get { return offset; }
			// Keeps the offset within the document: for a length of 50, the value 70 becomes 50
			// and -2 becomes 0.
			set { offset = Math.Max(0, Math.Min(value, document.Length)); }
		}
		/// <summary>
		/// Recomputed on every access by scanning the tokens, and null when the document has none.
		/// </summary>
		public IToken Token { get { return document.Tokens.GetTokenAtOffset(offset); } }
		public string TokenText { get { return Token != null ? document.GetTokenText(Token) : string.Empty; } }
		public bool IsAtTokenStart { get { return (Token == null) || (Token.StartOffset == offset); } }

		public void GoToCurrentTokenStart() {
			if (Token != null) offset = Token.StartOffset;
		}
		public bool GoToPreviousToken() {
			int index = document.Tokens.IndexOf(offset);
			// There is no earlier token when the offset lies in the first token or the document
			// has no tokens; the offset is then left unchanged.
			if (index <= 0) return false;
			offset = document.Tokens[index - 1].StartOffset;
			return true;
		}
		/// <summary>Returns the token before the current offset and moves to its start.</summary>
		public IToken ReadTokenReverse() {
			int index = document.Tokens.IndexOf(offset);
			// If the offset is at the start of its token, the method steps back one token;
			// otherwise it returns the token that contains the offset. With tokens 0-3 and 3-7,
			// offset 3 yields token 0-3 and offset 5 yields token 3-7. Within the first token, it
			// returns that token and sets the offset to 0.
			if ((index > 0) && (document.Tokens[index].StartOffset >= offset)) index--;
			if (index < 0) return null;
			IToken token = document.Tokens[index];
			offset = token.StartOffset;
			return token;
		}

		/// <summary>Moves back to the bracket token that opens the given closing bracket token.</summary>
		public bool GoToPreviousMatchingToken(IToken token) { return GoToMatchingToken(token, -1); }

		/// <summary>Moves forward to the bracket token that closes the given opening bracket token.</summary>
		public bool GoToNextMatchingToken(IToken token) { return GoToMatchingToken(token, 1); }

		/// <summary>
		/// Brackets are matched by token text, not by ID. Each token with the same text as the
		/// start token deepens the nesting, and each matching bracket either ends the search or
		/// closes one level. Searching forward from the first of "(", "(", ")", ")" sets depth to
		/// 1, lowers it back to 0 at the first ")", and stops at the second. The offset changes
		/// only on success.
		/// </summary>
		private bool GoToMatchingToken(IToken token, int direction) {
			if (token == null) return false;
			string text = document.GetTokenText(token);
			string match = MatchingBracket(text);
			if (match == null) return false;
			// Finds the start token's index from its start offset.
			int index = document.Tokens.IndexOf(token.StartOffset);
			int depth = 0;
			for (int i = index + direction; (i >= 0) && (i < document.Tokens.Count); i += direction) {
				string current = document.GetTokenText(document.Tokens[i]);
				if (current == text) depth++;
				else if (current == match) {
					if (depth == 0) {
						offset = document.Tokens[i].StartOffset;
						return true;
					}
					depth--;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns null for any text that is not one of the six bracket characters, which makes
		/// GoToMatchingToken fail at once.
		/// </summary>
		private static string MatchingBracket(string text) {
			switch (text) {
				case "(": return ")";
				case ")": return "(";
				case "{": return "}";
				case "}": return "{";
				case "[": return "]";
				case "]": return "[";
				default: return null;
			}
		}
	}
}
