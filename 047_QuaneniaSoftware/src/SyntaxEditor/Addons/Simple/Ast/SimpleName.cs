namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple.Ast

{
	/// <summary>

	/// Represents a simple name.

	/// </summary>

	public class SimpleName : Expression

	{

		/// <summary>

		/// The starting index of child node context IDs assigned by the <see cref="SimpleName"/> class.

		/// </summary>

		protected const byte SimpleNameContextIDBase = ExpressionContextIDBase;



        /// <summary>
        /// Held as a plain string field, not an Identifier child, so visitors do not see it as a
        /// node.
        /// </summary>
        private string name;



        /// <summary>
        /// Calls the base constructor directly, which sets the same text range as the other
        /// constructors do.
        /// </summary>
        public SimpleName(string name, TextRange textRange) : base(textRange) {
			this.Name = name;
        }

        /// <summary>

        /// Initializes a new instance of the <see cref="SimpleName"/> class.

        /// </summary>

        public SimpleName() {}



        public SimpleName(TextRange textRange) : base(textRange) {
        }

        /// <summary>
        /// A simple name normally has no children, so only OnVisiting and OnVisited fire.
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

				return SimpleNodeType.SimpleName;

			}

		}

		

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name {
            get {
                return name;

            }
            set {

                name = value;

            }
        }


        public override string DisplayText {
            get {
                // A null Name concatenates as an empty string, so this does not throw.
                return "Simple Name "+this.Name;
            }
        }



	}

}
