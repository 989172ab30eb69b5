// Stand-in for the text framework's dynamic lexer, which this repository lacks: the types generated language code names.
namespace QuaneniaSoftware.Text.Lexing.Implementation {

	/// <summary>How the patterns of a dynamic lexical pattern group are read.</summary>
	public enum DynamicLexicalPatternType {
		Explicit,
		Regex,
	}

	/// <summary>A lexer whose states and patterns are defined as data.</summary>
	public class DynamicLexer : ILexer {
	}

	/// <summary>A lexical state of a <see cref="DynamicLexer"/>.</summary>
	public class DynamicLexicalState {
	}

	/// <summary>A start and end pattern pair that enters and leaves a lexical state.</summary>
	public class DynamicLexicalScope {
	}

	/// <summary>A group of patterns that yields one kind of token.</summary>
	public class DynamicLexicalPatternGroup {
	}

	/// <summary>One pattern of a <see cref="DynamicLexicalPatternGroup"/>.</summary>
	public class DynamicLexicalPattern {
	}

	/// <summary>A named regular expression fragment that patterns refer to.</summary>
	public class DynamicLexicalMacro {
	}

	/// <summary>The base of a class listing a language's token ids.</summary>
	public abstract class TokenIdProviderBase : IdProviderBase, ITokenIdProvider {
	}

	/// <summary>The base of a class listing a language's lexical state ids.</summary>
	public abstract class LexicalStateIdProviderBase : IdProviderBase, ILexicalStateIdProvider {
	}
}
