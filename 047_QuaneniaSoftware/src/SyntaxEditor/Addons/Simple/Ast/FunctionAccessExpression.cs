 using System;



namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple.Ast

{



	/// <summary>

	/// Represents a function access expression.

	/// </summary>

	public class FunctionAccessExpression : Expression

	{

		/// <summary>

		/// The child node context ID of the <see cref="FunctionName"/> property.

		/// </summary>

		public const byte FunctionNameContextID = ExpressionContextIDBase;



		/// <summary>

		/// The child node context ID of the <see cref="Parameters"/> property.

		/// </summary>

		public const byte ParameterContextID = ExpressionContextIDBase + 1;



		/// <summary>

		/// The starting index of child node context IDs assigned by the <see cref="FunctionAccessExpression"/> class.

		/// </summary>

		protected const byte FunctionAccessExpressionContextIDBase = ExpressionContextIDBase + 2;



        /// <summary>

        /// Initializes a new instance of the <see cref="FunctionAccessExpression"/> class.

        /// </summary>

        /// <param name="functionName">The name of the function being accessed.</param>

        public FunctionAccessExpression(Identifier functionName) {
            // Only the name is stored here. The text range stays unset and no parameters are
            // added.
            this.FunctionName = functionName;



        }



        public FunctionAccessExpression() : base()
		{
		}

        public FunctionAccessExpression(TextRange textRange) : base(textRange) {
        }

        /// <summary>
        /// OnVisited runs even when OnVisiting returns false. The name and the parameters are
        /// visited in ChildNodes order.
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

				return SimpleNodeType.FunctionAccessExpression;

			}

		}



		/// <summary>

		/// Gets the function name identifier.

		/// </summary>

		public Identifier FunctionName

		{

			get

			{

				// Returns null when the child is missing or is not an Identifier.
				return (this.GetChildNode(FunctionNameContextID) as Identifier);

			}

            set {
                this.ChildNodes.Replace(value, FunctionNameContextID);
            }

		}



		/// <summary>

		/// Gets a collection wrapper of the parameters.

		/// </summary>

		public IAstNodeList Parameters

		{

			get

			{

				// A new wrapper is built on each call. It filters this node's children by
				// ParameterContextID.
				return new AstNodeListWrapper(this, ParameterContextID);

			}

		}



        public override string DisplayText {
            get {
				// Throws NullReferenceException when FunctionName has not been set.
				return "Call to Function "+this.FunctionName.Text;

            }
        }



	}

}
