// Stand-in for the text framework's parse errors and AST interfaces, which this repository lacks: only the members their callers use.
namespace QuaneniaSoftware.Text.Parsing {

	/// <summary>The severity of a parse error.</summary>
	public enum ParseErrorLevel {
		Information,
		Warning,
		Error,
	}

	/// <summary>A node of an abstract syntax tree.</summary>
	public interface IAstNode {
	}
}
