namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;

	/// <summary>
	/// Represents an AST node for a block of statements.
	/// </summary>
	public class BlockStatement : Statement {
		private IList<Statement> childStatements;

		/// <summary>Gets a unique ID for this particular node type within the language grammar.</summary>
		public override int Id { get { return 14007; } }

		/// <summary>Gets the ChildStatements list.</summary>
		public IList<Statement> ChildStatements {
			get {
				if (this.childStatements == null)
					this.childStatements = new List<Statement>();
				return this.childStatements;
			}
		}

		/// <summary>Gets whether the ChildStatements list has items.</summary>
		public bool HasChildStatements { get { return (this.childStatements != null) && (this.childStatements.Count > 0); } }

		/// <summary>Gets the enumerator for all the node's children.</summary>
		protected override IEnumerator<IAstNode> GetChildrenEnumerator() {
			IEnumerator<IAstNode> baseEnumerator = base.GetChildrenEnumerator();
			if (baseEnumerator != null) {
				while (baseEnumerator.MoveNext())
					yield return baseEnumerator.Current;
			}
			if (this.childStatements != null) {
				foreach (Statement item in this.childStatements) {
					if (item != null)
						yield return item;
				}
			}
		}
	}
}
