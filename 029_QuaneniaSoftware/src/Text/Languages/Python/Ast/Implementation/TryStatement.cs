namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;

	/// <summary>
	/// Represents an AST node for a try statement.
	/// </summary>
	public class TryStatement : Statement {
		private Statement executedStatement;
		private IList<TryStatementExceptClause> exceptClauses;
		private Statement elseStatement;
		private Statement finallyStatement;

		/// <summary>Gets a unique ID for this particular node type within the language grammar.</summary>
		public override int Id { get { return 14053; } }

		/// <summary>Gets or sets the value of the ExecutedStatement property.</summary>
		public Statement ExecutedStatement {
			get { return this.executedStatement; }
			set { this.executedStatement = value; }
		}

		/// <summary>Gets the ExceptClauses list.</summary>
		public IList<TryStatementExceptClause> ExceptClauses {
			get {
				if (this.exceptClauses == null)
					this.exceptClauses = new List<TryStatementExceptClause>();
				return this.exceptClauses;
			}
		}

		/// <summary>Gets whether the ExceptClauses list has items.</summary>
		public bool HasExceptClauses { get { return (this.exceptClauses != null) && (this.exceptClauses.Count > 0); } }

		/// <summary>Gets or sets the value of the ElseStatement property.</summary>
		public Statement ElseStatement {
			get { return this.elseStatement; }
			set { this.elseStatement = value; }
		}

		/// <summary>Gets or sets the value of the FinallyStatement property.</summary>
		public Statement FinallyStatement {
			get { return this.finallyStatement; }
			set { this.finallyStatement = value; }
		}

		/// <summary>Gets the enumerator for all the node's children.</summary>
		protected override IEnumerator<IAstNode> GetChildrenEnumerator() {
			IEnumerator<IAstNode> baseEnumerator = base.GetChildrenEnumerator();
			if (baseEnumerator != null) {
				while (baseEnumerator.MoveNext())
					yield return baseEnumerator.Current;
			}
			if (this.executedStatement != null)
				yield return this.executedStatement;
			if (this.exceptClauses != null) {
				foreach (TryStatementExceptClause item in this.exceptClauses) {
					if (item != null)
						yield return item;
				}
			}
			if (this.elseStatement != null)
				yield return this.elseStatement;
			if (this.finallyStatement != null)
				yield return this.finallyStatement;
		}
	}
}
