namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;

	/// <summary>
	/// Represents an AST node for a binary operator expression.
	/// </summary>
	public class BinaryOperatorExpression : Expression {
		private Expression leftExpression;
		private OperatorKind @operator;
		private Expression rightExpression;

		/// <summary>Gets a unique ID for this particular node type within the language grammar.</summary>
		public override int Id { get { return 14006; } }

		/// <summary>Gets or sets the value of the LeftExpression property.</summary>
		public Expression LeftExpression {
			get { return this.leftExpression; }
			set { this.leftExpression = value; }
		}

		/// <summary>Gets or sets the value of the Operator property.</summary>
		public OperatorKind Operator {
			get { return this.@operator; }
			set { this.@operator = value; }
		}

		/// <summary>Gets or sets the value of the RightExpression property.</summary>
		public Expression RightExpression {
			get { return this.rightExpression; }
			set { this.rightExpression = value; }
		}

		/// <summary>Gets the enumerator for all the node's children.</summary>
		protected override IEnumerator<IAstNode> GetChildrenEnumerator() {
			IEnumerator<IAstNode> baseEnumerator = base.GetChildrenEnumerator();
			if (baseEnumerator != null) {
				while (baseEnumerator.MoveNext())
					yield return baseEnumerator.Current;
			}
			if (this.leftExpression != null)
				yield return this.leftExpression;
			if (this.rightExpression != null)
				yield return this.rightExpression;
		}
	}
}
