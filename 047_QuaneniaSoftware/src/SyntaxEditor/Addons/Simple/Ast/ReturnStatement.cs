 using System;



namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple.Ast

{



	/// <summary>

	/// Represents a return statement.

	/// </summary>

	public class ReturnStatement : Statement

	{

		/// <summary>

		/// The child node context ID of the <see cref="Expression"/> property.

		/// </summary>

		public const byte ExpressionContextID = 5;



		/// <summary>

		/// The starting index of child node context IDs assigned by the <see cref="ReturnStatement"/> class.

		/// </summary>

		protected const byte ReturnStatementContextIDBase = 6;



        /// <summary>
        /// Chains to the text-range constructor first and then stores the expression as a child.
        /// </summary>
        public ReturnStatement(Expression expression, TextRange textRange) : this(textRange) {
			this.Expression = expression;
        }

        public ReturnStatement() : base() {}



        public ReturnStatement(TextRange textRange) : base(textRange) {
        }

        /// <summary>
        /// OnVisited runs even when OnVisiting returns false.
        /// </summary>
        protected override void AcceptCore(AstVisitor visitor) {

            if (visitor.OnVisiting(this)) {



                if (ChildNodeCount > 0)
                    this.AcceptChildren(visitor, ChildNodes);
            }
            visitor.OnVisited(this);
        }



		/// <summary>

		/// Gets the <see cref="SimpleNodeType"/> of the node.

		/// </summary>

		public override SimpleNodeType NodeType

		{

			get

			{

				return SimpleNodeType.ReturnStatement;

			}

		}



        /// <summary>
        /// Gets the return expression.
        /// </summary>
        public Expression Expression {
            get {
                // Returns null when there is no return expression or when the child is not an
                // Expression.
                return (this.GetChildNode(ExpressionContextID) as Expression);
            }
            set {
                this.ChildNodes.Replace(value, ExpressionContextID);
            }
        }



        public override string DisplayText {
            get {
                // The text is fixed and does not include the returned expression.
                return "Return";
            }
        }



	}

}
