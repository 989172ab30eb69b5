 using System;



namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple.Ast

{



	/// <summary>

	/// Represents a variable declaration statement.

	/// </summary>

	public class VariableDeclarationStatement : Statement

	{

		/// <summary>

		/// The child node context ID of the <see cref="VariableName"/> property.

		/// </summary>

		public const byte VariableNameContextID = 5;



		/// <summary>

		/// The starting index of child node context IDs assigned by the <see cref="VariableDeclarationStatement"/> class.

		/// </summary>

		protected const byte VariableDeclarationStatementContextIDBase = 6;



        /// <summary>
        /// Chains to the text-range constructor first and then stores the name as a child.
        /// </summary>
        public VariableDeclarationStatement(Identifier variableName, TextRange textRange) : this(textRange) {
			this.VariableName = variableName;
        }

        public VariableDeclarationStatement() : base() {}



        public VariableDeclarationStatement(TextRange textRange) : base(textRange) {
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

				return SimpleNodeType.VariableDeclarationStatement;

			}

		}



        /// <summary>
        /// Gets or sets the name of the declared variable.
        /// </summary>
        public Identifier VariableName {
            get {
                // Returns null when the child is missing or is not an Identifier.
                return (this.GetChildNode(VariableNameContextID) as Identifier);
            }
            set {
                this.ChildNodes.Replace(value, VariableNameContextID);
            }
        }



        public override string DisplayText {
            get {
                // Throws NullReferenceException when VariableName has not been set.
                return "Variable Declaration of "+this.VariableName.Text;
            }
        }



	}

}
