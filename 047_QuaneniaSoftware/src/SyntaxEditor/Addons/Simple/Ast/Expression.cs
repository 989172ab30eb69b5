namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple.Ast

{
	/// <summary>

	/// Represents an expression.

	/// </summary>

	public abstract class Expression : AstNode

	{

		/// <summary>

		/// The starting index of child node context IDs assigned by the <see cref="Expression"/> class.

		/// </summary>

		protected const byte ExpressionContextIDBase = 5;



        /// <summary>
        /// A parameterless constructor for nodes whose text range is set later.
        /// </summary>
        public Expression() {
        }

        /// <summary>
        /// Sets the node's text range through the base AstNode constructor.
        /// </summary>
        public Expression(TextRange textRange) : base(textRange) {
        }
	}

}
