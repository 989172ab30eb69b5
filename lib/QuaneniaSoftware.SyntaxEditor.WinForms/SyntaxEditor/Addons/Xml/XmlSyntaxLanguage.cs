// Stand-in for the Windows Forms syntax editor's XML language add-on, which this repository lacks: only the members its callers use; no XML parsing into a DOM.
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace QuaneniaSoftware.SyntaxEditor.Addons.Xml {

	public class XmlSyntaxLanguage : SyntaxLanguage {
		public XmlSyntaxLanguage() : base("XML") {
			DefaultLexicalState state = new DefaultLexicalState(0, "DefaultState");
			state.DefaultHighlightingStyle = HighlightingStyles["DefaultStyle"];
			LexicalStates.Add(state);
			DefaultLexicalState = state;
		}

		/// <summary>Re-indents the document's XML, keeping its declaration; text that is not well-formed is left as it is.</summary>
		public override void FormatDocument(Document document) {
			try {
				XDocument xml = XDocument.Parse(document.Text, LoadOptions.None);
				document.Text = (xml.Declaration != null ? xml.Declaration + "\n" : string.Empty) + xml.ToString();
			}
			catch (XmlException) {}
		}
	}

	/// <summary>The XML schemas an XML editor resolves elements against.</summary>
	public class XmlSchemaResolver {
		public XmlSchemaSet Schemas { get; } = new XmlSchemaSet();

		public void LoadSchema(string schemaText) {
			using (StringReader reader = new StringReader(schemaText))
				Schemas.Add(XmlSchema.Read(reader, null));
		}

		public void AddSchemaFile(string path) {
			using (XmlReader reader = XmlReader.Create(path))
				Schemas.Add(XmlSchema.Read(reader, null));
		}

		public void ClearSchemas() {
			foreach (XmlSchema schema in new System.Collections.ArrayList(Schemas.Schemas())) Schemas.Remove(schema);
		}
	}
}

