namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation
{
	using QuaneniaSoftware.Text;
	using QuaneniaSoftware.Text.Languages;
	using QuaneniaSoftware.Text.Parsing;
	using QuaneniaSoftware.Text.Parsing.Implementation;
	using QuaneniaSoftware.Text.Utility;
	
	/// <summary>
	/// Represents an AST node for a <c>continue</c> statement.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("LanguageDesigner", "14.2.610.0")]
	public class ContinueStatement : Statement {
		/// <summary>
		/// Gets a unique ID for this particular node type within the language grammar.
		/// </summary>
		public override int Id {
			get {
				return 14016;
			}
		}
	}
}
