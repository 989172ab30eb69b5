namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;

	/// <summary>
	/// Represents an AST node for a yield expression.
	/// </summary>
	public class YieldExpression : Expression {
		private bool useSubiterator;
		private Expression childExpression;

		/// <summary>Gets a unique ID for this particular node type within the language grammar.</summary>
		public override int Id { get { return 14060; } }

		/// <summary>Gets or sets the value of the UseSubiterator property.</summary>
		public bool UseSubiterator {
			get { return this.useSubiterator; }
			set { this.useSubiterator = value; }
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
