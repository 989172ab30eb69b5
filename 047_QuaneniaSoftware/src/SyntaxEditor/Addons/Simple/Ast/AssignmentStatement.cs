/*
 * An AST node for assigning an expression to a variable. The variable name and the value are kept
 * as child nodes in two fixed context-ID slots; the properties read and replace those slots, and
 * AcceptCore lets a visitor skip the children while still calling OnVisited.
 */
namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple.Ast {

	/// <summary>
	/// Represents the assignment of an expression's value to a variable.
	/// </summary>
	public class AssignmentStatement : Statement {

		public const byte VariableNameContextID = 5;
		public const byte ExpressionContextID = 6;
		/// <summary>
		/// The next free context ID after slots 5 and 6, for derived node types to number their own
		/// slots from.
		/// </summary>
		protected const byte AssignmentStatementContextIDBase = 7;

		public AssignmentStatement(Identifier variableName, Expression expression, TextRange textRange) : this(textRange) {
			this.VariableName = variableName;
			this.Expression = expression;
		}

		public AssignmentStatement() {}

		public AssignmentStatement(TextRange textRange) : base(textRange) {}

		protected override void AcceptCore(AstVisitor visitor) {
			// When OnVisiting returns false the children are not visited, but OnVisited still runs
			// afterwards.
			if (visitor.OnVisiting(this)) {
				if (ChildNodeCount > 0)
					this.AcceptChildren(visitor, ChildNodes);
			}
			visitor.OnVisited(this);
		}

		public override SimpleNodeType NodeType {
			get { return SimpleNodeType.AssignmentStatement; }
		}

		/// <summary>
		/// The variable assigned to.
		/// </summary>
		public Identifier VariableName {
			get { return (this.GetChildNode(VariableNameContextID) as Identifier); }
			set { this.ChildNodes.Replace(value, VariableNameContextID); }
		}

		/// <summary>
		/// The value assigned.
		/// </summary>
		public Expression Expression {
			get { return (this.GetChildNode(ExpressionContextID) as Expression); }
			set { this.ChildNodes.Replace(value, ExpressionContextID); }
		}

		public override string DisplayText {
			get { return "Assignment to " + this.VariableName.Text; }
		}
	}
}
