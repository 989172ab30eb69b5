namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation
{
	using System.Collections.Generic;
	using QuaneniaSoftware.Text;
	using QuaneniaSoftware.Text.Languages;
	using QuaneniaSoftware.Text.Parsing;
	using QuaneniaSoftware.Text.Parsing.Implementation;
	using QuaneniaSoftware.Text.Utility;
	
	/// <summary>
	/// Represents an AST node for a comprehension clause base.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("LanguageDesigner", "14.2.610.0")]
	public class ComprehensionClauseBase : AstNodeBase {
		
		private ComprehensionClauseBase nextClause;
		
		/// <summary>
		/// Gets a unique ID for this particular node type within the language grammar.
		/// </summary>
		public override int Id {
			get {
				return 14011;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the NextClause property.
		/// </summary>
		public ComprehensionClauseBase NextClause {
			get {
				return this.nextClause;
			}
			set {
				this.nextClause = value;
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
			if (this.nextClause != null) {
				yield return this.nextClause;
			}
		}
	}
}
