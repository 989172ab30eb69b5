namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple.Ast {

	/// <summary>
	/// Represents a name that a declaration introduces (a function, parameter or variable name).
	/// </summary>
	public class Identifier : AstNode {

		private string text;

		public Identifier(string text, TextRange textRange) : base(textRange) {
			this.text = text;
		}

		public Identifier() {}

		public Identifier(TextRange textRange) : base(textRange) {}

		protected override void AcceptCore(AstVisitor visitor) {
			if (visitor.OnVisiting(this)) {
				if (ChildNodeCount > 0)
					this.AcceptChildren(visitor, ChildNodes);
			}
			visitor.OnVisited(this);
		}

		public override SimpleNodeType NodeType {
			get { return SimpleNodeType.Identifier; }
		}

		/// <summary>
		/// The name as written.
		/// </summary>
		public string Text {
			get { return text; }
			set { text = value; }
		}

		public override string DisplayText {
			get { return "Identifier " + this.Text; }
		}
	}
}
