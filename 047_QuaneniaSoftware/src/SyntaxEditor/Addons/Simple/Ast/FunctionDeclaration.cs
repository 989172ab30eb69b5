 using System;
using System.Text;



namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple.Ast

{



	/// <summary>

	/// Represents a function declaration.

	/// </summary>

	public class FunctionDeclaration : AstNode, ICollapsibleNode, IOutliningNodeParseData

	{

		/// <summary>

		/// The child node context ID of the <see cref="BlockStatement"/> property.

		/// </summary>

		public const byte BlockStatementContextID = 5;



		/// <summary>

		/// The child node context ID of the <see cref="Name"/> property.

		/// </summary>

		public const byte NameContextID = 6;



		/// <summary>

		/// The child node context ID of the <see cref="Parameters"/> property.

		/// </summary>

		public const byte ParameterContextID = 7;



		/// <summary>

		/// The starting index of child node context IDs assigned by the <see cref="FunctionDeclaration"/> class.

		/// </summary>

		protected const byte FunctionDeclarationContextIDBase = 8;



        /// <summary>
        /// -1 means the offset is unknown. Both offsets start as -1 and are set only through the
        /// public properties.
        /// </summary>
        private int blockEndOffset  = -1;

        private int blockStartOffset  = -1;



		/// <summary>

		/// Initializes a new instance of the <see cref="FunctionDeclaration"/> class.

		/// </summary>

		public FunctionDeclaration() : base() {}



        public FunctionDeclaration(TextRange textRange) : base(textRange) {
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
        /// Returns the index of the image in the parent's root image list that should be used to display the node.
        /// </summary>
        /// <value>The zero-based image index or -1 if no image is specified.</value>
        public override int ImageIndex {
            get {
                // The index into the parent's root image list used to show this node.
                return 15;
            }
        }


		/// <summary>

		/// Gets the <see cref="SimpleNodeType"/> of the node.

		/// </summary>

		public override SimpleNodeType NodeType

		{

			get

			{

				return SimpleNodeType.FunctionDeclaration;

			}

		}



		/// <summary>

		/// Gets the function block as a block statement.

		/// </summary>

		public BlockStatement BlockStatement

		{

			get

			{

				return (this.GetChildNode(BlockStatementContextID) as BlockStatement);

			}

            set {
                this.ChildNodes.Replace(value, BlockStatementContextID);
            }

		}



		/// <summary>

		/// Gets the name of the function.

		/// </summary>

		public Identifier Name

		{

			get

			{

				return (this.GetChildNode(NameContextID) as Identifier);

			}

            set {
                this.ChildNodes.Replace(value, NameContextID);
            }

		}



        /// <summary>

        /// Gets a collection wrapper of the parameters.

        /// </summary>

        public IAstNodeList Parameters {
            get {

                return new AstNodeListWrapper(this, ParameterContextID);

            }

        }



        #region ICollapsibleNode members

        int ICollapsibleNode.EndOffset {
            get {

                // Returns -1 when the end of the body is not known.
                return this.blockEndOffset;

            }
        }

        bool ICollapsibleNode.IsCollapsible {
            get {

                // The node can collapse once a start offset is known and the end is either after
                // it or still unknown. For example, 10 and 50 give true, 10 and -1 give true, 10
                // and 10 give false, and -1 with any end gives false.
                return ((blockStartOffset != -1) && ((blockStartOffset < blockEndOffset) || (blockEndOffset == -1)));

            }
        }

        int ICollapsibleNode.StartOffset {
            get {

                return this.blockStartOffset;

            }
        }

        bool IOutliningNodeParseData.IndicatorVisible {
            get {

                // The outlining indicator is always shown for function declarations.
                return true;

            }
        }

        bool IOutliningNodeParseData.IsLanguageTransition {
            get {

                return false;

            }
        }

        #endregion



        /// <summary>

        /// Gets or sets the end offset of the function body.

        /// </summary>

        public int BlockEndOffset {
            get {

                return blockEndOffset;

            }
            set {

                // Not checked against BlockStartOffset. IsCollapsible is where the two offsets are
                // compared.
                blockEndOffset = value;

            }
        }

        /// <summary>

        /// Gets or sets the start offset of the function body.

        /// </summary>

        public int BlockStartOffset {
            get {

                return blockStartOffset;

            }
            set {

                blockStartOffset = value;

            }
        }



        public override string DisplayText {
            get {
				// Builds text such as "Function add(a, b)", or "Function f()" when there are no
				// parameters.
				StringBuilder psb = new StringBuilder();
				psb.Append("Function ");
				// Throws NullReferenceException when Name has not been set.
				psb.Append(this.Name.Text);
				psb.Append("(");

				IAstNodeList parameters = this.Parameters;
				for (int i = 0; i < parameters.Count; i++) {
					if (i > 0)
						psb.Append(", ");
					// The cast throws InvalidCastException if any parameter is not an Identifier.
					psb.Append(((Identifier)parameters[i]).Text);

				}
				psb.Append(")");
				return psb.ToString();
            }
        }

        public override int NavigationOffset {
            get {
                // Navigation goes to the function's name when that name has a start offset.
                // Otherwise it falls back to the whole node.
                Identifier nameNode = this.Name;
                if ((nameNode != null) && nameNode.HasStartOffset) {
                    return nameNode.NavigationOffset;
                } else 
                    return base.NavigationOffset;
            }
        }

    }

}
