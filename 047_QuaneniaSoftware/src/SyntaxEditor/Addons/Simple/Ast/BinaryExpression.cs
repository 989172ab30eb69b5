 using System;



namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple.Ast

{



	/// <summary>

	/// Represents a binary expression.

	/// </summary>

	public class BinaryExpression : Expression

	{

		/// <summary>

		/// The child node context ID of the <see cref="LeftExpression"/> property.

		/// </summary>

		public const byte LeftExpressionContextID = ExpressionContextIDBase;

		

		/// <summary>

		/// The child node context ID of the <see cref="RightExpression"/> property.

		/// </summary>

		public const byte RightExpressionContextID = ExpressionContextIDBase + 1;



		/// <summary>

		/// The starting index of child node context IDs assigned by the <see cref="BinaryExpression"/> class.

		/// </summary>

		protected const byte BinaryExpressionContextIDBase = ExpressionContextIDBase + 2;



		/// <summary>
		/// Held as a plain field, not a child node, so it is never part of ChildNodes and is not
		/// visited.
		/// </summary>
		private OperatorType operatorType;



        /// <summary>
        /// Chains to the text-range constructor first, so the range is set before the child
        /// expressions are stored under their context IDs.
        /// </summary>
        public BinaryExpression(OperatorType operatorType, Expression leftExpression, Expression rightExpression, TextRange textRange) : this(textRange) {
			this.operatorType = operatorType;
            this.LeftExpression = leftExpression;
			this.RightExpression = rightExpression;
        }



		public BinaryExpression() : base()
		{
		}

        public BinaryExpression(TextRange textRange) : base(textRange) {
        }

        /// <summary>
        /// OnVisited runs even when OnVisiting returns false; only the children are skipped.
        /// Children are visited in ChildNodes order, not by context ID.
        /// </summary>
        protected override void AcceptCore(AstVisitor visitor) {

            if (visitor.OnVisiting(this)) {

                if (ChildNodeCount > 0)
                    this.AcceptChildren(visitor, ChildNodes);
            }
            visitor.OnVisited(this);
        }



        /// <summary>
        /// The index into the parent's root image list used to show this node.
        /// </summary>
        public override int ImageIndex
        {
            get
            {
                return 20;
            }
        }
		/// <summary>

		/// Gets the <see cref="SimpleNodeType"/> of the node.

		/// </summary>

		public override SimpleNodeType NodeType

		{

			get

			{

				return SimpleNodeType.BinaryExpression;

			}

		}



        /// <summary>
        /// Gets or sets the left expression.
        /// </summary>
        public Expression LeftExpression {
            get {
                // Returns null when no child has this context ID or when that child is not an
                // Expression.
                return (this.GetChildNode(LeftExpressionContextID) as Expression);
            }
            set {
                // Replace keys on the context ID, so setting it again swaps the child instead of
                // adding a second one.
                this.ChildNodes.Replace(value, LeftExpressionContextID);
            }
        }

        /// <summary>
        /// Gets or sets the right expression.
        /// </summary>
        public Expression RightExpression {
            get {
                return (this.GetChildNode(RightExpressionContextID) as Expression);
            }
            set {
                this.ChildNodes.Replace(value, RightExpressionContextID);
            }
        }

		/// <summary>

		/// Gets or sets the operator type.

		/// </summary>

		public OperatorType OperatorType

		{

			get

			{

				return operatorType;

			}

			set

			{

				operatorType = value;

			}

		}

		


        public override string DisplayText {
            get {
				// The operator enum name is appended, for example "Binary Expression Addition".
				return "Binary Expression "+this.OperatorType;
            }
        }



	}

}
