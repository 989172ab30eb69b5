// Stand-in for the syntax editor's bundled language definitions, which this repository lacks: the languages come without lexers.
using QuaneniaSoftware.Text.Implementation;

namespace QuaneniaSoftware.Resources.SyntaxEditor {

	/// <summary>Loads the languages bundled with the editor.</summary>
	public static class SyntaxEditorHelper {
		public static SyntaxLanguage LoadEbnfSyntaxLanguage() {
			return new SyntaxLanguage("Ebnf");
		}

		public static SyntaxLanguage LoadXmlSyntaxLanguage() {
			return new SyntaxLanguage("Xml");
		}
	}
}
