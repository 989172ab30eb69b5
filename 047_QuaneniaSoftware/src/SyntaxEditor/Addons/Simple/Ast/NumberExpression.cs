namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple.Ast

{
	/// <summary>

	/// Represents a number expression.

	/// </summary>

	public class NumberExpression : Expression

	{

		/// <summary>

		/// The starting index of child node context IDs assigned by the <see cref="NumberExpression"/> class.

		/// </summary>

		protected const byte NumberExpressionContextIDBase = ExpressionContextIDBase;



		/// <summary>
		/// Held as a field, so a number expression has no child nodes.
		/// </summary>
		private int number;



        /// <summary>
        /// Chains to the text-range constructor and then stores the value.
        /// </summary>
        public NumberExpression(int number, TextRange textRange) : this(textRange) {
			this.number = number;
        }

        /// <summary>

        /// Initializes a new instance of the <see cref="NumberExpression"/> class.

        /// </summary>

        public NumberExpression() {}



        public NumberExpression(TextRange textRange) : base(textRange) {
        }

        /// <summary>
        /// The children check is kept for uniformity; a number expression normally has no children.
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

				return SimpleNodeType.NumberExpression;

			}

		}

		

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        public int Number {
            get {
                return number;

            }
            set {

                number = value;

            }
        }


        public override string DisplayText {
            get {
                // For example, "Number 42".
                return "Number "+Number;

            }
        }



    }

}
