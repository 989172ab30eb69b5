namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation
{
	using System.Collections.Generic;
	using QuaneniaSoftware.Text;
	using QuaneniaSoftware.Text.Languages;
	using QuaneniaSoftware.Text.Parsing;
	using QuaneniaSoftware.Text.Parsing.Implementation;
	using QuaneniaSoftware.Text.Utility;
	
	/// <summary>
	/// Represents an AST node for a comprehension clause.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("LanguageDesigner", "14.2.610.0")]
	public class ComprehensionIf : ComprehensionClauseBase {
		
		private Expression conditionExpression;
		
		/// <summary>
		/// Gets a unique ID for this particular node type within the language grammar.
		/// </summary>
		public override int Id {
			get {
				return 14014;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the ConditionExpression property.
		/// </summary>
		public Expression ConditionExpression {
			get {
				return this.conditionExpression;
			}
			set {
				this.conditionExpression = value;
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
			if (this.conditionExpression != null) {
				yield return this.conditionExpression;
			}
		}
	}
}
