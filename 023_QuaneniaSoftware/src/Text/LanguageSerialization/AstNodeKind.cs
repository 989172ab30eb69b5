namespace QuaneniaSoftware.Text.LanguageSerialization
{
	/// <summary>
	/// Specifies the kind of type generated for an <see cref="AstNode"/>.
	/// </summary>
	public enum AstNodeKind
	{
		/// <summary>A class deriving from the AST node base class.</summary>
		Class,

		/// <summary>An interface extending the AST node interface.</summary>
		Interface,

		/// <summary>A class for a non-terminal, which has an id.</summary>
		NonTerminal,
	}
}
