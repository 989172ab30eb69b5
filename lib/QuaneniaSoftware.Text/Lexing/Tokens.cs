// Stand-in for the text framework's token and lexical-state model, which this repository lacks: only the members its callers use.
using System.Collections.Generic;

namespace QuaneniaSoftware.Text.Lexing {

	/// <summary>A token made by a mergable lexer.</summary>
	public interface IMergableToken : IToken {
		MergableLexerFlags Flags { get; }
		ILexicalState LexicalState { get; }
	}

	/// <summary>Provides ids with descriptions and keys.</summary>
	public interface IIdProvider {
		int MaxId { get; }
		int MinId { get; }
		bool ContainsId(int id);
		string GetDescription(int id);
		string GetKey(int id);
	}

	public interface ITokenIdProvider : IIdProvider {}

	public interface ILexicalStateIdProvider : IIdProvider {}

	/// <summary>A lexical state of a lexer.</summary>
	public interface ILexicalState {
		int Id { get; }
		string Key { get; }
		IMergableLexer Lexer { get; set; }
	}

	/// <summary>A move from one lexical state into another lexer's.</summary>
	public interface ILexicalStateTransition {
	}

	/// <summary>The lexical states of a lexer.</summary>
	public interface ILexicalStateCollection : IList<ILexicalState> {}

	/// <summary>How far a lexer matched.</summary>
	public enum MatchType {
		NoMatch,
		ExactMatch,
	}

	/// <summary>Flags of a mergable token.</summary>
	[System.Flags]
	public enum MergableLexerFlags {
		None = 0,
		LexicalStateStart = 1,
		LexicalStateEnd = 2,
	}

	/// <summary>A lexer that a token reader asks for one token at a time.</summary>
	public interface IMergableLexer : ILexer {
		ILexicalState DefaultLexicalState { get; }
		string Key { get; }
		ITokenIdProvider TokenIdProvider { get; }
		IEnumerable<ILexicalStateTransition> GetAllLexicalStateTransitions();
		MergableLexerResult GetNextToken(ITextBufferReader reader, ILexicalState lexicalState);
	}

	/// <summary>The token id a lexer found, and its lexical state.</summary>
	public class LexicalStateTokenData {
		public LexicalStateTokenData(ILexicalState lexicalState, int tokenId) {
			this.LexicalState = lexicalState;
			this.TokenId = tokenId;
		}

		public ILexicalState LexicalState { get; }
		public int TokenId { get; }
	}

	/// <summary>What one call of <see cref="IMergableLexer.GetNextToken"/> found.</summary>
	public class MergableLexerResult {
		public static readonly MergableLexerResult NoMatch = new MergableLexerResult(MatchType.NoMatch, null);

		public MergableLexerResult(MatchType matchType, LexicalStateTokenData tokenData) {
			this.MatchType = matchType;
			this.TokenData = tokenData;
		}

		public MatchType MatchType { get; }
		public LexicalStateTokenData TokenData { get; }
	}
}
