// Stand-in for the text framework's AST model, which this repository lacks: only the members its callers use.
using System.Collections.Generic;

namespace QuaneniaSoftware.Text.Parsing.Implementation {
	using System;
	using System.Collections.ObjectModel;
	using QuaneniaSoftware.Text.Lexing.Implementation;

	/// <summary>A general node that holds its children in a list.</summary>
	public class DefaultAstNode : AstNodeBase {
		private readonly List<IAstNode> children = new List<IAstNode>();

		public override IList<IAstNode> Children { get { return children; } }

		public override int Id { get { return 0; } }

		protected override IEnumerator<IAstNode> GetChildrenEnumerator() {
			return children.GetEnumerator();
		}
	}

}
