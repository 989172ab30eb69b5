namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;

	/// <summary>
	/// Represents an AST node for a with statement.
	/// </summary>
	public class WithStatement : Statement {
		private bool isAsync;
		private Expression targetExpression;
		private Expression variableExpression;
		private Statement childStatement;

		/// <summary>Gets a unique ID for this particular node type within the language grammar.</summary>
		public override int Id { get { return 14059; } }

		/// <summary>Gets or sets the value of the IsAsync property.</summary>
		public bool IsAsync {
			get { return this.isAsync; }
			set { this.isAsync = value; }
		}

		/// <summary>Gets or sets the value of the TargetExpression property.</summary>
		public Expression TargetExpression {
			get { return this.targetExpression; }
			set { this.targetExpression = value; }
		}

		/// <summary>Gets or sets the value of the VariableExpression property.</summary>
		public Expression VariableExpression {
			get { return this.variableExpression; }
			set { this.variableExpression = value; }
		}

		/// <summary>Gets or sets the value of the ChildStatement property.</summary>
		public Statement ChildStatement {
			get { return this.childStatement; }
			set { this.childStatement = value; }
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
			if (this.variableExpression != null)
				yield return this.variableExpression;
			if (this.childStatement != null)
				yield return this.childStatement;
		}
	}
}
