#region References

using QuaneniaSoftware.Text.Parsing.LLParser.Implementation;

#endregion

namespace QuaneniaSoftware.Text.Languages.Python.Implementation
{
	#region Usings

	using QuaneniaSoftware.Text.Parsing;

	#endregion

	/// <summary>
	/// Represents parse data.
	/// </summary>
#pragma warning disable 1591
	public class PythonParseData : LLParseData, IPythonParseData
#pragma warning restore 1591
	{
	}
}
