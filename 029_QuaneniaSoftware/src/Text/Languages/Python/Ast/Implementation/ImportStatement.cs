namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;

	/// <summary>
	/// Represents an AST node for an import statement.
	/// </summary>
	public class ImportStatement : Statement {
		private IList<BoundName> moduleNames;

		/// <summary>Gets a unique ID for this particular node type within the language grammar.</summary>
		public override int Id { get { return 14032; } }

		/// <summary>Gets the ModuleNames list.</summary>
		public IList<BoundName> ModuleNames {
			get {
				if (this.moduleNames == null)
					this.moduleNames = new List<BoundName>();
				return this.moduleNames;
			}
		}

		/// <summary>Gets whether the ModuleNames list has items.</summary>
		public bool HasModuleNames { get { return (this.moduleNames != null) && (this.moduleNames.Count > 0); } }

		/// <summary>Gets the enumerator for all the node's children.</summary>
		protected override IEnumerator<IAstNode> GetChildrenEnumerator() {
			IEnumerator<IAstNode> baseEnumerator = base.GetChildrenEnumerator();
			if (baseEnumerator != null) {
				while (baseEnumerator.MoveNext())
					yield return baseEnumerator.Current;
			}
			if (this.moduleNames != null) {
				foreach (BoundName item in this.moduleNames) {
					if (item != null)
						yield return item;
				}
			}
		}
	}
}
