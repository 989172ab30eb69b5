namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation
{
	using System.Collections.Generic;
	using QuaneniaSoftware.Text;
	using QuaneniaSoftware.Text.Languages;
	using QuaneniaSoftware.Text.Parsing;
	using QuaneniaSoftware.Text.Parsing.Implementation;
	using QuaneniaSoftware.Text.Utility;
	
	/// <summary>
	/// Represents an AST node for a conditional expression.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("LanguageDesigner", "14.2.610.0")]
	public class ConditionalExpression : Expression {
		
		private Expression conditionExpression;
		
		private Expression falseExpression;
		
		private Expression trueExpression;
		
		/// <summary>
		/// Gets a unique ID for this particular node type within the language grammar.
		/// </summary>
		public override int Id {
			get {
				return 14015;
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
		
		/// <summary>
		/// Gets or sets the value of the FalseExpression property.
		/// </summary>
		public Expression FalseExpression {
			get {
				return this.falseExpression;
			}
			set {
				this.falseExpression = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the TrueExpression property.
		/// </summary>
		public Expression TrueExpression {
			get {
				return this.trueExpression;
			}
			set {
				this.trueExpression = value;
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

			if (this.trueExpression != null) {
				yield return this.trueExpression;
			}

			if (this.falseExpression != null) {
				yield return this.falseExpression;
			}
		}
	}
}
