namespace QuaneniaSoftware.Text.Languages.Python.Ast.Implementation {
	using System.Collections.Generic;
	using QuaneniaSoftware.Text.Parsing;

	/// <summary>
	/// Represents an AST node for a literal.
	/// </summary>
	public class LiteralExpression : Expression {
		private LiteralExpressionKind kind;
		private string stringValue;

		/// <summary>Gets a unique ID for this particular node type within the language grammar.</summary>
		public override int Id { get { return 14037; } }

		/// <summary>Gets or sets the value of the Kind property.</summary>
		public LiteralExpressionKind Kind {
			get { return this.kind; }
			set { this.kind = value; }
		}

		/// <summary>Gets or sets the value of the StringValue property.</summary>
		public string StringValue {
			get { return this.stringValue; }
			set { this.stringValue = value; }
		}
	}
}
