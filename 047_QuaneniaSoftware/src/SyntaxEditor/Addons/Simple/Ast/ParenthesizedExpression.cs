/*
 * An AST node that wraps one inner expression in a single child slot, numbered from the base
 * expression's first free ID. The setter replaces that slot, and the getter casts it back, giving
 * null if the slot holds no Expression.
 */
namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple.Ast {

	/// <summary>
	/// Represents an expression in parentheses.
	/// </summary>
	public class ParenthesizedExpression : Expression {

		public const byte ExpressionContextID = ExpressionContextIDBase;
		/// <summary>
		/// One past the slot used here, so derived types can stack their own slots after it.
		/// </summary>
		protected const byte ParenthesizedExpressionContextIDBase = ExpressionContextIDBase + 1;

		public ParenthesizedExpression(Expression expression, TextRange textRange) : this(textRange) {
			this.Expression = expression;
		}

		public ParenthesizedExpression() {}

		public ParenthesizedExpression(TextRange textRange) : base(textRange) {}

		protected override void AcceptCore(AstVisitor visitor) {
			if (visitor.OnVisiting(this)) {
				// Skipped when there are no children, for example on a node built from only a text
				// range.
				if (ChildNodeCount > 0)
					this.AcceptChildren(visitor, ChildNodes);
			}
			visitor.OnVisited(this);
		}

		public override SimpleNodeType NodeType {
			get { return SimpleNodeType.ParenthesizedExpression; }
		}

		/// <summary>
		/// The expression inside the parentheses.
		/// </summary>
		public Expression Expression {
			get { return (this.GetChildNode(ExpressionContextID) as Expression); }
			set { this.ChildNodes.Replace(value, ExpressionContextID); }
		}

		public override string DisplayText {
			get { return "Parenthesized Expression"; }
		}
	}
}
