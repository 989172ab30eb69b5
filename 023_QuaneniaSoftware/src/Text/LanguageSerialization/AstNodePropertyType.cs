namespace QuaneniaSoftware.Text.LanguageSerialization
{
	/// <summary>
	/// Specifies the kind of value an <see cref="AstNodeProperty"/> holds.
	/// </summary>
	public enum AstNodePropertyType
	{
		/// <summary>A single value of a plain type.</summary>
		Simple,

		/// <summary>A list of values of a plain type.</summary>
		SimpleList,

		/// <summary>A single child AST node.</summary>
		AstNode,

		/// <summary>A list of child AST nodes.</summary>
		AstNodeList,
	}
}
