using System.Collections;

namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple.Ast {

	/// <summary>
	/// The context IDs that tell which slot of its parent a node fills, where callers test them by name.
	/// </summary>
	public enum AstNodeContextID : byte {
		/// <summary>A parameter name of a <see cref="FunctionDeclaration"/>.</summary>
		Parameter = FunctionDeclaration.ParameterContextID,
	}

	/// <summary>
	/// The base of all SIMPLE AST nodes. Context IDs below 5 are left to the base classes.
	/// </summary>
	public abstract class AstNode : AstNodeBase {

		public AstNode() {}

		public AstNode(TextRange textRange) : base(textRange) {}

		/// <summary>
		/// The kind of the node.
		/// </summary>
		public abstract SimpleNodeType NodeType { get; }

		/// <summary>
		/// Visits the node: the visitor may skip it in <see cref="AstVisitor.OnPreVisiting"/>.
		/// </summary>
		public void Accept(AstVisitor visitor) {
			if (visitor.OnPreVisiting(this)) {
				this.AcceptCore(visitor);
				visitor.OnPostVisited(this);
			}
		}

		/// <summary>
		/// Calls the visitor's methods for this node type and visits the children.
		/// </summary>
		protected abstract void AcceptCore(AstVisitor visitor);

		/// <summary>
		/// Visits each node of the list in order.
		/// </summary>
		protected void AcceptChildren(AstVisitor visitor, IAstNodeList children) {
			foreach (AstNode child in children)
				child.Accept(visitor);
		}
	}
}
