// Stand-in for the text framework's token reader, which this repository lacks: it reads the tokens of one lexer's default state in order.
using System;
using System.Collections.Generic;
using QuaneniaSoftware.Text.Parsing.LLParser;

namespace QuaneniaSoftware.Text.Lexing.Implementation {

	/// <summary>A token made by a mergable lexer.</summary>
	public class MergableToken : IMergableToken {
		private readonly LexicalStateTokenData tokenData;

		public MergableToken(int startOffset, int length, TextPosition startPosition, TextPosition endPosition, MergableLexerFlags flags, ILexicalState lexicalState, LexicalStateTokenData tokenData) {
			this.StartOffset = startOffset;
			this.Length = length;
			this.StartPosition = startPosition;
			this.EndPosition = endPosition;
			this.Flags = flags;
			this.LexicalState = lexicalState;
			this.tokenData = tokenData;
		}

		public int EndOffset { get { return StartOffset + Length; } }
		public TextPosition EndPosition { get; }
		public MergableLexerFlags Flags { get; }
		public int Id { get { return tokenData != null ? tokenData.TokenId : -1; } }
		/// <summary>The token's key, from its lexer's token id provider.</summary>
		public string Key { get { return LexicalState?.Lexer?.TokenIdProvider?.GetKey(Id); } }
		public int Length { get; }
		public ILexicalState LexicalState { get; }
		public int LexicalStateId { get { return LexicalState != null ? LexicalState.Id : 0; } }
		public int StartOffset { get; }
		public TextPosition StartPosition { get; }
		public TextRange TextRange { get { return new TextRange(StartOffset, EndOffset); } }

		public override string ToString() { return Id + TextRange.ToString(); }
	}

	/// <summary>
	/// Reads tokens from a lexer. The document end gives a token with id -1; a character the lexer
	/// does not match gives a one-character token with id 0. Push saves the position and Pop returns to it.
	/// </summary>
	public class MergableTokenReader : ITokenReader {
		private readonly ITextBufferReader reader;
		private readonly IMergableLexer rootLexer;
		private readonly Stack<Tuple<int, TextPosition, IToken, IToken>> states = new Stack<Tuple<int, TextPosition, IToken, IToken>>();
		private TextPosition position;
		private IToken token;
		private IToken lookAheadToken;
		private bool readingToken;

		public MergableTokenReader(ITextBufferReader reader, IMergableLexer rootLexer) {
			if (reader == null)
				throw new ArgumentNullException("reader");
			if (rootLexer == null)
				throw new ArgumentNullException("rootLexer");
			this.reader = reader;
			this.rootLexer = rootLexer;
		}

		/// <summary>
		/// Whether the look-ahead token is the end of the document. While a token is being read it is
		/// false, so a derived reader still sees the end token in <see cref="GetNextToken"/>.
		/// </summary>
		public bool IsAtEnd { get { return !readingToken && (LookAheadToken.Id == -1); } }

		public IToken LookAheadToken {
			get {
				if (lookAheadToken == null) {
					readingToken = true;
					try {
						lookAheadToken = GetNextToken();
					}
					finally {
						readingToken = false;
					}
				}
				return lookAheadToken;
			}
		}

		public IToken Token { get { return token; } }

		public IToken Advance() {
			token = LookAheadToken;
			lookAheadToken = null;
			return token;
		}

		/// <summary>Advances until the look-ahead token has one of the ids or the end is reached.</summary>
		public bool AdvanceTo(params int[] tokenIds) {
			while (LookAheadToken.Id != -1) {
				if (Array.IndexOf(tokenIds, LookAheadToken.Id) != -1)
					return true;
				Advance();
			}
			return false;
		}

		public string GetTokenText(IToken token) {
			return token != null ? reader.GetSubstring(token.StartOffset, token.Length) : null;
		}

		protected virtual IToken GetNextToken() {
			ILexicalState state = rootLexer.DefaultLexicalState;
			int startOffset = reader.Offset;
			if (reader.IsAtEnd)
				return new MergableToken(startOffset, 0, position, position, MergableLexerFlags.None, state, null);

			MergableLexerResult result = rootLexer.GetNextToken(reader, state);
			int tokenId = 0;
			if ((result != null) && (result.MatchType != MatchType.NoMatch) && (result.TokenData != null) && (reader.Offset > startOffset))
				tokenId = result.TokenData.TokenId;
			else {
				reader.Offset = startOffset;
				reader.Read();
			}

			TextPosition startPosition = position;
			string text = reader.GetSubstring(startOffset, reader.Offset - startOffset);
			int line = position.Line, character = position.Character;
			foreach (char c in text) {
				if (c == '\n') {
					line++;
					character = 0;
				}
				else
					character++;
			}
			position = new TextPosition(line, character);
			return new MergableToken(startOffset, text.Length, startPosition, position, MergableLexerFlags.None, state, new LexicalStateTokenData(state, tokenId));
		}

		public virtual void Push() {
			states.Push(Tuple.Create(reader.Offset, position, token, lookAheadToken));
		}

		public virtual bool Pop() {
			if (states.Count == 0)
				return false;
			var state = states.Pop();
			reader.Offset = state.Item1;
			position = state.Item2;
			token = state.Item3;
			lookAheadToken = state.Item4;
			return true;
		}
	}
}
