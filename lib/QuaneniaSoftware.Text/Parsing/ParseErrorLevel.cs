// Stand-in for the text framework's parse errors and AST interfaces, which this repository lacks: only the members their callers use.
using System.Collections.Generic;
namespace QuaneniaSoftware.Text.Parsing {

	/// <summary>The severity of a parse error.</summary>
	public enum ParseErrorLevel {
		Information,
		Warning,
		Error,
	}

	/// <summary>A node of an abstract syntax tree.</summary>
	public interface IAstNode {
		IList<IAstNode> Children { get; }
		int? EndOffset { get; set; }
		bool HasChildren { get; }
		int Id { get; }
		int Length { get; }
		IAstNode Parent { get; set; }
		IAstNode Root { get; }
		int? StartOffset { get; set; }
		string Value { get; }
		bool Contains(int offset);
		IAstNode FindDescendantNode(int offset);
	}
}
