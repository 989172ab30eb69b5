namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple.Ast

{
	/// <summary>

	/// Represents a block of statements.

	/// </summary>

	public class BlockStatement : Statement

	{

		/// <summary>

		/// The child node context ID of the <see cref="Statements"/> property.

		/// </summary>

		public const byte StatementContextID = 5;



		/// <summary>

		/// The starting index of child node context IDs assigned by the <see cref="BlockStatement"/> class.

		/// </summary>

		protected const byte BlockStatementContextIDBase = 6;





		/// <summary>

		/// Initializes a new instance of the <see cref="BlockStatement"/> class.

		/// </summary>

		public BlockStatement()
		{
		}



        /// <summary>
        /// Initializes a new instance of the <see cref="BlockStatement"/> class having a specific <see cref="TextRange"/>.
        /// </summary>
        /// <param name="textRange">The <see cref="TextRange"/> of the node.</param>
        public BlockStatement(TextRange textRange) : base(textRange) {
        }



        /// <summary>
        /// OnVisited runs even when OnVisiting returns false. Statements are visited in the order
        /// they appear in ChildNodes.
        /// </summary>
        protected override void AcceptCore(AstVisitor visitor) {

            if (visitor.OnVisiting(this)) {



                if (ChildNodeCount > 0)
                    this.AcceptChildren(visitor, ChildNodes);
            }
            visitor.OnVisited(this);
        }



        /// <summary>
        /// Returns the index of the image in the parent's root image list that should be used to display the node.
        /// </summary>
        /// <value>The zero-based image index or -1 if no image is specified.</value>
        public override int ImageIndex {
            get {
                // The index into the parent's root image list used to show this node.
                return 22;
            }
        }


		/// <summary>

		/// Gets the <see cref="SimpleNodeType"/> of the node.

		/// </summary>

		public override SimpleNodeType NodeType

		{

			get

			{

				return SimpleNodeType.BlockStatement;

			}

		}



		/// <summary>

		/// Gets a collection wrapper of the statements the block contains.

		/// </summary>

		public IAstNodeList Statements

		{

			get

			{

				// A new wrapper is built on each call. It filters this node's children by
				// StatementContextID, so changes through it act on the node itself.
				return new AstNodeListWrapper(this, StatementContextID);

			}

		}



        public override string DisplayText {
            get {
                // The text is fixed and does not depend on the number of statements.
                return "Block";
            }
        }



	}

}
