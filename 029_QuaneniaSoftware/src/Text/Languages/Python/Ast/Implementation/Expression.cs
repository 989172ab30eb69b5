namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;

	/// <summary>
	/// Represents an AST node for any expression.
	/// </summary>
	public class Expression : QuaneniaSoftware.Text.Parsing.Implementation.AstNodeBase {

		/// <summary>Gets a unique ID for this particular node type within the language grammar.</summary>
		public override int Id { get { return 14023; } }
	}
}
