namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;

	/// <summary>
	/// Represents an AST node for a Python module (the root node).
	/// </summary>
	public class CompilationUnit : QuaneniaSoftware.Text.Parsing.Implementation.AstNodeBase {
		private IList<Statement> statements;

		/// <summary>Gets a unique ID for this particular node type within the language grammar.</summary>
		public override int Id { get { return 14000; } }

		/// <summary>Gets the Statements list.</summary>
		public IList<Statement> Statements {
			get {
				if (this.statements == null)
					this.statements = new List<Statement>();
				return this.statements;
			}
		}

		/// <summary>Gets whether the Statements list has items.</summary>
		public bool HasStatements { get { return (this.statements != null) && (this.statements.Count > 0); } }

		/// <summary>Gets the enumerator for all the node's children.</summary>
		protected override IEnumerator<IAstNode> GetChildrenEnumerator() {
			IEnumerator<IAstNode> baseEnumerator = base.GetChildrenEnumerator();
			if (baseEnumerator != null) {
				while (baseEnumerator.MoveNext())
					yield return baseEnumerator.Current;
			}
			if (this.statements != null) {
				foreach (Statement item in this.statements) {
					if (item != null)
						yield return item;
				}
			}
		}
	}
}
