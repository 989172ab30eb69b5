namespace QuaneniaSoftware.Text.Languages.Python.Implementation
{
#pragma warning disable 1591

	using System.CodeDom.Compiler;
	using QuaneniaSoftware.Text.Lexing;
	using QuaneniaSoftware.Text.Tagging;
	using QuaneniaSoftware.Text.Parsing;
	using QuaneniaSoftware.Text.Parsing.LLParser;

    [GeneratedCode("LanguageDesigner", "14.2.610.0")]
	public class PythonExampleTextProvider : IExampleTextProvider
	{
		public string ExampleText
		{
			get { return Properties.Resources.CodeExample; }
		}
	}
#pragma warning restore 1591
}
