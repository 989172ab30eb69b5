namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;

	/// <summary>
	/// Represents an AST node for a from ... import statement.
	/// </summary>
	public class FromImportStatement : Statement {
		private BoundName moduleName;
		private IList<BoundName> identifiers;

		/// <summary>Gets a unique ID for this particular node type within the language grammar.</summary>
		public override int Id { get { return 14026; } }

		/// <summary>Gets or sets the value of the ModuleName property.</summary>
		public BoundName ModuleName {
			get { return this.moduleName; }
			set { this.moduleName = value; }
		}

		/// <summary>Gets the Identifiers list.</summary>
		public IList<BoundName> Identifiers {
			get {
				if (this.identifiers == null)
					this.identifiers = new List<BoundName>();
				return this.identifiers;
			}
		}

		/// <summary>Gets whether the Identifiers list has items.</summary>
		public bool HasIdentifiers { get { return (this.identifiers != null) && (this.identifiers.Count > 0); } }

		/// <summary>Gets the enumerator for all the node's children.</summary>
		protected override IEnumerator<IAstNode> GetChildrenEnumerator() {
			IEnumerator<IAstNode> baseEnumerator = base.GetChildrenEnumerator();
			if (baseEnumerator != null) {
				while (baseEnumerator.MoveNext())
					yield return baseEnumerator.Current;
			}
			if (this.moduleName != null)
				yield return this.moduleName;
			if (this.identifiers != null) {
				foreach (BoundName item in this.identifiers) {
					if (item != null)
						yield return item;
				}
			}
		}
	}
}
