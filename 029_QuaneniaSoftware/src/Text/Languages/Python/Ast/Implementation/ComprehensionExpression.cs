namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation
{
	using System.Collections.Generic;
	using QuaneniaSoftware.Text;
	using QuaneniaSoftware.Text.Languages;
	using QuaneniaSoftware.Text.Parsing;
	using QuaneniaSoftware.Text.Parsing.Implementation;
	using QuaneniaSoftware.Text.Utility;
	
	/// <summary>
	/// Represents an AST node for a comprehension expression.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("LanguageDesigner", "14.2.610.0")]
	public class ComprehensionExpression : Expression {
		
		private Expression childExpression;
		
		private ComprehensionClauseBase clause;
		
		/// <summary>
		/// Gets a unique ID for this particular node type within the language grammar.
		/// </summary>
		public override int Id {
			get {
				return 14012;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the ChildExpression property.
		/// </summary>
		public Expression ChildExpression {
			get {
				return this.childExpression;
			}
			set {
				this.childExpression = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the Clause property.
		/// </summary>
		public ComprehensionClauseBase Clause {
			get {
				return this.clause;
			}
			set {
				this.clause = value;
			}
		}

		// Methods

		/// <summary>
		/// Gets the enumerator for all the node's children.
		/// </summary>
		protected override IEnumerator<IAstNode> GetChildrenEnumerator() {
			IEnumerator<IAstNode> baseEnumerator = base.GetChildrenEnumerator();
			if (baseEnumerator != null) {
				while (baseEnumerator.MoveNext()) {
					yield return baseEnumerator.Current;
				}
			}
			if (this.childExpression != null) {
				yield return this.childExpression;
			}

			if (this.clause != null) {
				yield return this.clause;
			}
		}
	}
}
