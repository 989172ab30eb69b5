using QuaneniaSoftware.Text.Parsing;
using QuaneniaSoftware.Text.Tagging;

namespace QuaneniaSoftware.Text.Languages.Python
{
	/// <summary>Parse data of a Python parse: the AST and the snapshot it was built from.</summary>
	public interface IPythonParseData : IParseData
	{
		IAstNode Ast { get; }
		ITextSnapshot Snapshot { get; }
	}

	/// <summary>How much of a docstring quick info and completion tips show.</summary>
	public enum PythonDocstringDisplayMode
	{
		None,
		Summary,
		Full,
	}

	/// <summary>The non-terminal a <see cref="Implementation.PythonGrammar"/> starts from.</summary>
	public enum PythonGrammarRootNonTerminal
	{
		CompilationUnit,
	}

	/// <summary>Options for configuring a Python grammar.</summary>
	public interface IPythonGrammarOptions
	{
		PythonGrammarRootNonTerminal RootNonTerminal { get; set; }
	}

	/// <summary>The classification types Python tokens are tagged with.</summary>
	public interface IPythonClassificationTypeProvider
	{
		IClassificationType Comment { get; }
		IClassificationType Identifier { get; }
		IClassificationType Keyword { get; }
		IClassificationType Number { get; }
		IClassificationType Operator { get; }
		IClassificationType Punctuation { get; }
		IClassificationType PythonSystemIdentifier { get; }
		IClassificationType String { get; }
	}
}
