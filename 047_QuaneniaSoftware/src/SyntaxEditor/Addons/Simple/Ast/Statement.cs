namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple.Ast {

	/// <summary>
	/// Represents a statement.
	/// </summary>
	public abstract class Statement : AstNode {

		public Statement() {}

		public Statement(TextRange textRange) : base(textRange) {}
	}
}
