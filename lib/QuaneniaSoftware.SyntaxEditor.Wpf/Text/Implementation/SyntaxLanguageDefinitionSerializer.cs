// Stand-in for the syntax editor's language definition (.langdef) loader, which this repository lacks: it reads the language key and classification types; no lexer is built.
using System.IO;
using System.Linq;
using System.Xml.Linq;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation;

namespace QuaneniaSoftware.Text.Implementation {

	/// <summary>Loads a syntax language from a language definition.</summary>
	public class SyntaxLanguageDefinitionSerializer {

		/// <summary>Gets or sets the registry the definition's classification types go to; the ambient registry when null.</summary>
		public IHighlightingStyleRegistry HighlightingStyleRegistry { get; set; }

		/// <summary>
		/// Reads a language definition: a language named by the root's <c>Key</c> attribute (as the language project's
		/// .langdef export writes it), whose
		/// <c>ClassificationType</c> elements (Key, Description) are registered where the registry lacks them.
		/// </summary>
		public SyntaxLanguage LoadFromStream(Stream stream) {
			var root = XDocument.Load(stream).Root;
			var registry = this.HighlightingStyleRegistry ?? AmbientHighlightingStyleRegistry.Instance;
			foreach (var element in root.Descendants().Where(e => e.Name.LocalName == "ClassificationType")) {
				var key = (string)element.Attribute("Key");
				if ((key != null) && (registry.GetClassificationType(key) == null))
					registry.Register(new ClassificationType(key, (string)element.Attribute("Description") ?? key), new HighlightingStyle());
			}
			return new SyntaxLanguage((string)root.Attribute("Key") ?? root.Name.LocalName);
		}
	}
}
