// Stand-in for the text framework's lexer and token interfaces, which this repository lacks: only the members their callers use.
namespace QuaneniaSoftware.Text.Lexing {

	/// <summary>Splits text into tokens.</summary>
	public interface ILexer {
	}

	/// <summary>A token that a lexer produced.</summary>
	public interface IToken {
		int EndOffset { get; }
		TextPosition EndPosition { get; }
		int Id { get; }
		string Key { get; }
		int Length { get; }
		int LexicalStateId { get; }
		int StartOffset { get; }
		TextPosition StartPosition { get; }
		TextRange TextRange { get; }
	}

	/// <summary>Tokens read from a range of text.</summary>
	public interface ITokenSet : System.Collections.Generic.IEnumerable<IToken> {
	}
}
