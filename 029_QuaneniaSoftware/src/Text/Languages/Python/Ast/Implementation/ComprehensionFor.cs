namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation
{
	using System;
	using System.Collections.Generic;
	using QuaneniaSoftware.Text;
	using QuaneniaSoftware.Text.Languages;
	using QuaneniaSoftware.Text.Parsing;
	using QuaneniaSoftware.Text.Parsing.Implementation;
	using QuaneniaSoftware.Text.Utility;
	
	/// <summary>
	/// Represents an AST node for a comprehension clause.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("LanguageDesigner", "21.1.2.0")]
	public class ComprehensionFor : ComprehensionClauseBase {
		
			private Expression elementExpression;
			
			private Expression enumerableExpression;
			
			private Boolean isAsync;
		/// <summary>
		/// Gets a unique ID for this particular node type within the language grammar.
		/// </summary>
		public override int Id {
			get {
				return 14013;
			}
		}	
		
		/// <summary>
		/// Gets or sets the value of the ElementExpression property.
		/// </summary>
		public Expression ElementExpression {
			get {
				return this.elementExpression;
			}
			set {
				this.elementExpression = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the EnumerableExpression property.
		/// </summary>
		public Expression EnumerableExpression {
			get {
				return this.enumerableExpression;
			}
			set {
				this.enumerableExpression = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the IsAsync property.
		/// </summary>
		public Boolean IsAsync {
			get {
				return this.isAsync;
			}
			set {
				this.isAsync = value;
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
			if (this.elementExpression != null) {
				yield return this.elementExpression;
			}

			if (this.enumerableExpression != null) {
				yield return this.enumerableExpression;
			}
		}
	}
}
