namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;

	/// <summary>
	/// Represents an AST node for an if or elif condition with its statement.
	/// </summary>
	public class IfStatementCondition : QuaneniaSoftware.Text.Parsing.Implementation.AstNodeBase {
		private Expression conditionExpression;
		private Statement statement;

		/// <summary>Gets a unique ID for this particular node type within the language grammar.</summary>
		public override int Id { get { return 14031; } }

		/// <summary>Gets or sets the value of the ConditionExpression property.</summary>
		public Expression ConditionExpression {
			get { return this.conditionExpression; }
			set { this.conditionExpression = value; }
		}

		/// <summary>Gets or sets the value of the Statement property.</summary>
		public Statement Statement {
			get { return this.statement; }
			set { this.statement = value; }
		}

		/// <summary>Gets the enumerator for all the node's children.</summary>
		protected override IEnumerator<IAstNode> GetChildrenEnumerator() {
			IEnumerator<IAstNode> baseEnumerator = base.GetChildrenEnumerator();
			if (baseEnumerator != null) {
				while (baseEnumerator.MoveNext())
					yield return baseEnumerator.Current;
			}
			if (this.conditionExpression != null)
				yield return this.conditionExpression;
			if (this.statement != null)
				yield return this.statement;
		}
	}
}
