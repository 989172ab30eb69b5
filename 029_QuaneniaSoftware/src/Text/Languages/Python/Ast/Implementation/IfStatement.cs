namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;

	/// <summary>
	/// Represents an AST node for an if statement.
	/// </summary>
	public class IfStatement : Statement {
		private IList<IfStatementCondition> conditions;
		private Statement elseStatement;

		/// <summary>Gets a unique ID for this particular node type within the language grammar.</summary>
		public override int Id { get { return 14030; } }

		/// <summary>Gets the Conditions list.</summary>
		public IList<IfStatementCondition> Conditions {
			get {
				if (this.conditions == null)
					this.conditions = new List<IfStatementCondition>();
				return this.conditions;
			}
		}

		/// <summary>Gets whether the Conditions list has items.</summary>
		public bool HasConditions { get { return (this.conditions != null) && (this.conditions.Count > 0); } }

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
			if (this.conditions != null) {
				foreach (IfStatementCondition item in this.conditions) {
					if (item != null)
						yield return item;
				}
			}
			if (this.elseStatement != null)
				yield return this.elseStatement;
		}
	}
}
