namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;

	/// <summary>
	/// Represents an AST node for an attribute reference (target.name).
	/// </summary>
	public class AttributeReferenceExpression : Expression {
		private Expression targetExpression;
		private SimpleName name;

		/// <summary>Gets a unique ID for this particular node type within the language grammar.</summary>
		public override int Id { get { return 14004; } }

		/// <summary>Gets or sets the value of the TargetExpression property.</summary>
		public Expression TargetExpression {
			get { return this.targetExpression; }
			set { this.targetExpression = value; }
		}

		/// <summary>Gets or sets the value of the Name property.</summary>
		public SimpleName Name {
			get { return this.name; }
			set { this.name = value; }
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
			if (this.name != null)
				yield return this.name;
		}
	}
}
