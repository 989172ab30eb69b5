namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;

	/// <summary>
	/// Represents an AST node for a call.
	/// </summary>
	public class InvocationExpression : Expression {
		private Expression targetExpression;
		private IList<Argument> arguments;

		/// <summary>Gets a unique ID for this particular node type within the language grammar.</summary>
		public override int Id { get { return 14033; } }

		/// <summary>Gets or sets the value of the TargetExpression property.</summary>
		public Expression TargetExpression {
			get { return this.targetExpression; }
			set { this.targetExpression = value; }
		}

		/// <summary>Gets the Arguments list.</summary>
		public IList<Argument> Arguments {
			get {
				if (this.arguments == null)
					this.arguments = new List<Argument>();
				return this.arguments;
			}
		}

		/// <summary>Gets whether the Arguments list has items.</summary>
		public bool HasArguments { get { return (this.arguments != null) && (this.arguments.Count > 0); } }

		/// <summary>Gets the enumerator for all the node's children.</summary>
		protected override IEnumerator<IAstNode> GetChildrenEnumerator() {
			IEnumerator<IAstNode> baseEnumerator = base.GetChildrenEnumerator();
			if (baseEnumerator != null) {
				while (baseEnumerator.MoveNext())
					yield return baseEnumerator.Current;
			}
			if (this.targetExpression != null)
				yield return this.targetExpression;
			if (this.arguments != null) {
				foreach (Argument item in this.arguments) {
					if (item != null)
						yield return item;
				}
			}
		}
	}
}
