namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;

	/// <summary>
	/// Represents an AST node for a for statement.
	/// </summary>
	public class ForStatement : Statement {
		private bool isAsync;
		private Expression elementExpression;
		private Expression enumerableExpression;
		private Statement loopStatement;
		private Statement elseStatement;

		/// <summary>Gets a unique ID for this particular node type within the language grammar.</summary>
		public override int Id { get { return 14025; } }

		/// <summary>Gets or sets the value of the IsAsync property.</summary>
		public bool IsAsync {
			get { return this.isAsync; }
			set { this.isAsync = value; }
		}

		/// <summary>Gets or sets the value of the ElementExpression property.</summary>
		public Expression ElementExpression {
			get { return this.elementExpression; }
			set { this.elementExpression = value; }
		}

		/// <summary>Gets or sets the value of the EnumerableExpression property.</summary>
		public Expression EnumerableExpression {
			get { return this.enumerableExpression; }
			set { this.enumerableExpression = value; }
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
			if (this.elementExpression != null)
				yield return this.elementExpression;
			if (this.enumerableExpression != null)
				yield return this.enumerableExpression;
			if (this.loopStatement != null)
				yield return this.loopStatement;
			if (this.elseStatement != null)
				yield return this.elseStatement;
		}
	}
}
