using System.Collections;

namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple.Ast {

	/// <summary>
	/// The root of a SIMPLE document's AST: its functions and the syntax errors found while parsing.
	/// </summary>
	public class CompilationUnit : AstNode, ICompilationUnit, ISemanticParseData {

		public const byte FunctionContextID = 5;
		protected const byte CompilationUnitContextIDBase = 6;

		private ArrayList syntaxErrors = new ArrayList();

		public CompilationUnit() {}

		public CompilationUnit(TextRange textRange) : base(textRange) {}

		protected override void AcceptCore(AstVisitor visitor) {
			if (visitor.OnVisiting(this)) {
				if (ChildNodeCount > 0)
					this.AcceptChildren(visitor, ChildNodes);
			}
			visitor.OnVisited(this);
		}

		public override SimpleNodeType NodeType {
			get { return SimpleNodeType.CompilationUnit; }
		}

		/// <summary>
		/// The function declarations, in source order.
		/// </summary>
		public IAstNodeList Functions {
			get { return new AstNodeListWrapper(this, FunctionContextID); }
		}

		/// <summary>
		/// The <see cref="SyntaxError"/> items found while parsing.
		/// </summary>
		public IList SyntaxErrors {
			get { return syntaxErrors; }
		}

		public bool HasErrors {
			get { return syntaxErrors.Count > 0; }
		}

		public override string DisplayText {
			get { return "Compilation Unit"; }
		}
	}
}
