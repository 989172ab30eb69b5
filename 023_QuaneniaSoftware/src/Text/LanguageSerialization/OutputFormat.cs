namespace QuaneniaSoftware.Text.LanguageSerialization
{
	/// <summary>
	/// Specifies the layout version of a written language project or definition.
	/// </summary>
	public enum OutputFormat
	{
		/// <summary>Styles as compact attributes; lexical states directly under the lexer.</summary>
		V30,

		/// <summary>Styles and lexical states inside wrapper elements.</summary>
		V40,
	}
}
