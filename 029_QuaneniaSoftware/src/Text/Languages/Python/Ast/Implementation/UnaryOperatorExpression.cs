namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;

	/// <summary>
	/// Represents an AST node for a unary operator expression.
	/// </summary>
	public class UnaryOperatorExpression : Expression {
		private OperatorKind @operator;
		private Expression childExpression;

		/// <summary>Gets a unique ID for this particular node type within the language grammar.</summary>
		public override int Id { get { return 14057; } }

		/// <summary>Gets or sets the value of the Operator property.</summary>
		public OperatorKind Operator {
			get { return this.@operator; }
			set { this.@operator = value; }
		}

		/// <summary>Gets or sets the value of the ChildExpression property.</summary>
		public Expression ChildExpression {
			get { return this.childExpression; }
			set { this.childExpression = value; }
		}

		/// <summary>Gets the enumerator for all the node's children.</summary>
		protected override IEnumerator<IAstNode> GetChildrenEnumerator() {
			IEnumerator<IAstNode> baseEnumerator = base.GetChildrenEnumerator();
			if (baseEnumerator != null) {
				while (baseEnumerator.MoveNext())
					yield return baseEnumerator.Current;
			}
			if (this.childExpression != null)
				yield return this.childExpression;
		}
	}
}
