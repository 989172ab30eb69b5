namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;

	/// <summary>
	/// Represents an AST node for a lambda.
	/// </summary>
	public class LambdaExpression : Expression {
		private IList<Parameter> parameters;
		private Expression childExpression;

		/// <summary>Gets a unique ID for this particular node type within the language grammar.</summary>
		public override int Id { get { return 14035; } }

		/// <summary>Gets the Parameters list.</summary>
		public IList<Parameter> Parameters {
			get {
				if (this.parameters == null)
					this.parameters = new List<Parameter>();
				return this.parameters;
			}
		}

		/// <summary>Gets whether the Parameters list has items.</summary>
		public bool HasParameters { get { return (this.parameters != null) && (this.parameters.Count > 0); } }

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
			if (this.parameters != null) {
				foreach (Parameter item in this.parameters) {
					if (item != null)
						yield return item;
				}
			}
			if (this.childExpression != null)
				yield return this.childExpression;
		}
	}
}
