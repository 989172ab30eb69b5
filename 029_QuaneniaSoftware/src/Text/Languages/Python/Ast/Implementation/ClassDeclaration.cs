namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;

	/// <summary>
	/// Represents an AST node for a class declaration.
	/// </summary>
	public class ClassDeclaration : DeclarationBase {
		private IList<Expression> inheritance;

		/// <summary>Gets a unique ID for this particular node type within the language grammar.</summary>
		public override int Id { get { return 14010; } }

		/// <summary>Gets the Inheritance list.</summary>
		public IList<Expression> Inheritance {
			get {
				if (this.inheritance == null)
					this.inheritance = new List<Expression>();
				return this.inheritance;
			}
		}

		/// <summary>Gets whether the Inheritance list has items.</summary>
		public bool HasInheritance { get { return (this.inheritance != null) && (this.inheritance.Count > 0); } }

		/// <summary>Gets the enumerator for all the node's children.</summary>
		protected override IEnumerator<IAstNode> GetChildrenEnumerator() {
			IEnumerator<IAstNode> baseEnumerator = base.GetChildrenEnumerator();
			if (baseEnumerator != null) {
				while (baseEnumerator.MoveNext())
					yield return baseEnumerator.Current;
			}
			if (this.inheritance != null) {
				foreach (Expression item in this.inheritance) {
					if (item != null)
						yield return item;
				}
			}
		}
	}
}
