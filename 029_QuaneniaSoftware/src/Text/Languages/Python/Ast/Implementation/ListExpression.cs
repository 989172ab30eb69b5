namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;

	/// <summary>
	/// Represents an AST node for a list display.
	/// </summary>
	public class ListExpression : Expression {
		private IList<Expression> items;

		/// <summary>Gets a unique ID for this particular node type within the language grammar.</summary>
		public override int Id { get { return 14036; } }

		/// <summary>Gets the Items list.</summary>
		public IList<Expression> Items {
			get {
				if (this.items == null)
					this.items = new List<Expression>();
				return this.items;
			}
		}

		/// <summary>Gets whether the Items list has items.</summary>
		public bool HasItems { get { return (this.items != null) && (this.items.Count > 0); } }

		/// <summary>Gets the enumerator for all the node's children.</summary>
		protected override IEnumerator<IAstNode> GetChildrenEnumerator() {
			IEnumerator<IAstNode> baseEnumerator = base.GetChildrenEnumerator();
			if (baseEnumerator != null) {
				while (baseEnumerator.MoveNext())
					yield return baseEnumerator.Current;
			}
			if (this.items != null) {
				foreach (Expression item in this.items) {
					if (item != null)
						yield return item;
				}
			}
		}
	}
}
