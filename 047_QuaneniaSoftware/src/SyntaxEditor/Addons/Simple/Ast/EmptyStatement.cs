namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple.Ast

{
	/// <summary>

	/// Represents an empty statement.

	/// </summary>

	public class EmptyStatement : Statement

	{

		/// <summary>

		/// The starting index of child node context IDs assigned by the <see cref="EmptyStatement"/> class.

		/// </summary>

		protected const byte EmptyStatementContextIDBase = 5;



        /// <summary>
        /// An empty statement holds no child context IDs, so its base starts at 5.
        /// </summary>
        public EmptyStatement() {
        }

        public EmptyStatement(TextRange textRange) : base(textRange) {
        }

        /// <summary>
        /// Same visiting order as the other nodes: OnVisiting can skip the children, but OnVisited
        /// always runs.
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

				return SimpleNodeType.EmptyStatement;

			}

		}



	}

}
