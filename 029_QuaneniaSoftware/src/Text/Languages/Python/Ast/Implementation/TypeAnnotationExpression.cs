namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;

	/// <summary>
	/// Represents an AST node for an expression with a type annotation.
	/// </summary>
	public class TypeAnnotationExpression : Expression {
		private Expression childExpression;
		private Expression annotationExpression;

		/// <summary>Gets a unique ID for this particular node type within the language grammar.</summary>
		public override int Id { get { return 14056; } }

		/// <summary>Gets or sets the value of the ChildExpression property.</summary>
		public Expression ChildExpression {
			get { return this.childExpression; }
			set { this.childExpression = value; }
		}

		/// <summary>Gets or sets the value of the AnnotationExpression property.</summary>
		public Expression AnnotationExpression {
			get { return this.annotationExpression; }
			set { this.annotationExpression = value; }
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
			if (this.annotationExpression != null)
				yield return this.annotationExpression;
		}
	}
}
