// Stand-in for the Windows Forms syntax editor's parser generator base, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.SyntaxEditor.ParserGenerator {

	/// <summary>
	/// Feeds a recursive descent semantic parser with tokens read by a mergable language's lexer:
	/// <see cref="Token"/> is the last token consumed and <see cref="LookAheadToken"/> the next one.
	/// </summary>
	public abstract class MergableRecursiveDescentLexicalParser {
		protected MergableRecursiveDescentLexicalParser(MergableSyntaxLanguage language, MergableLexicalParserManager manager) {
			Language = language;
			Manager = manager;
		}

		public MergableSyntaxLanguage Language { get; }
		public MergableLexicalParserManager Manager { get; }
		public ITextBufferReader TextBufferReader { get { return Manager.TextBufferReader; } }
		public bool IsAtEnd { get { return TextBufferReader.IsAtEnd; } }
		public IToken Token { get; private set; }
		public IToken LookAheadToken { get; private set; }

		/// <summary>Returns the next token the parser should see.</summary>
		protected abstract IToken GetNextTokenCore();

		/// <summary>Reads the first token into <see cref="LookAheadToken"/>.</summary>
		public void InitializeTokens() {
			Token = null;
			LookAheadToken = GetNextTokenCore();
		}

		/// <summary>Consumes the look-ahead token and reads the next one.</summary>
		public IToken GetNextToken() {
			Token = LookAheadToken;
			LookAheadToken = GetNextTokenCore();
			return Token;
		}
	}
}
