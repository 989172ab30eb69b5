namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;

	/// <summary>
	/// Represents an AST node for a subscription (target[index]).
	/// </summary>
	public class SubscriptionExpression : Expression {
		private Expression targetExpression;
		private Expression indexExpression;

		/// <summary>Gets a unique ID for this particular node type within the language grammar.</summary>
		public override int Id { get { return 14052; } }

		/// <summary>Gets or sets the value of the TargetExpression property.</summary>
		public Expression TargetExpression {
			get { return this.targetExpression; }
			set { this.targetExpression = value; }
		}

		/// <summary>Gets or sets the value of the IndexExpression property.</summary>
		public Expression IndexExpression {
			get { return this.indexExpression; }
			set { this.indexExpression = value; }
		}

		/// <summary>Gets the enumerator for all the node's children.</summary>
		protected override IEnumerator<IAstNode> GetChildrenEnumerator() {
			IEnumerator<IAstNode> baseEnumerator = base.GetChildrenEnumerator();
			if (baseEnumerator != null) {
				while (baseEnumerator.MoveNext())
					yield return baseEnumerator.Current;
			}
			if (this.targetExpression != null)
				yield return this.targetExpression;
			if (this.indexExpression != null)
				yield return this.indexExpression;
		}
	}
}
