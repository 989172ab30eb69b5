// Stand-in for the text framework's parse error and AST base classes, which this repository lacks: only the members their callers use.
namespace QuaneniaSoftware.Text.Parsing.Implementation {

	/// <summary>An error found while parsing, with its level and description.</summary>
	public class ParseError {
		public ParseError() { }

		public ParseError(ParseErrorLevel level, string description) {
			this.Level = level;
			this.Description = description;
		}

		public string Description { get; set; }
		public ParseErrorLevel Level { get; set; }

		public override string ToString() => this.Level + ": " + this.Description;
	}

	/// <summary>The base class of AST nodes.</summary>
	public abstract class AstNodeBase : IAstNode {
	}

	/// <summary>The base of a class listing a language's AST node ids.</summary>
	public abstract class AstNodeIdProviderBase {
	}
}
