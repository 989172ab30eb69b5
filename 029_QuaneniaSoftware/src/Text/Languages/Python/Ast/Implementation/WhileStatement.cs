namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;

	/// <summary>
	/// Represents an AST node for a while statement.
	/// </summary>
	public class WhileStatement : Statement {
		private Expression conditionExpression;
		private Statement loopStatement;
		private Statement elseStatement;

		/// <summary>Gets a unique ID for this particular node type within the language grammar.</summary>
		public override int Id { get { return 14058; } }

		/// <summary>Gets or sets the value of the ConditionExpression property.</summary>
		public Expression ConditionExpression {
			get { return this.conditionExpression; }
			set { this.conditionExpression = value; }
		}

		/// <summary>Gets or sets the value of the LoopStatement property.</summary>
		public Statement LoopStatement {
			get { return this.loopStatement; }
			set { this.loopStatement = value; }
		}

		/// <summary>Gets or sets the value of the ElseStatement property.</summary>
		public Statement ElseStatement {
			get { return this.elseStatement; }
			set { this.elseStatement = value; }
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
			if (this.loopStatement != null)
				yield return this.loopStatement;
			if (this.elseStatement != null)
				yield return this.elseStatement;
		}
	}
}
