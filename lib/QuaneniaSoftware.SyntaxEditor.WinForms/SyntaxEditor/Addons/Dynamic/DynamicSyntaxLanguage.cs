// Stand-in for the Windows Forms syntax editor's dynamic (XML-defined) language add-on, which this repository lacks: definitions are read and kept, their patterns are not run.
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace QuaneniaSoftware.SyntaxEditor.Addons.Dynamic {

	/// <summary>A language defined by lexical states and pattern groups (kept, not run: its tokens are whole lines).</summary>
	public class DynamicSyntaxLanguage : SyntaxLanguage {
		public DynamicSyntaxLanguage(string key, bool secure) : base(key) {
			DynamicLexicalState state = new DynamicLexicalState(0, "DefaultState");
			state.DefaultHighlightingStyle = HighlightingStyles["DefaultStyle"];
			LexicalStates.Add(state);
			DefaultLexicalState = state;
		}

		/// <summary>Reads a definition's key, line comment delimiter, example text, styles and lexical state names.</summary>
		internal static DynamicSyntaxLanguage LoadFromXml(string path, int encryptionKey) {
			XElement root;
			try {
				root = XDocument.Load(path).Root;
			}
			catch (Exception ex) {
				if ((ex is IOException) || (ex is XmlException) || (ex is UnauthorizedAccessException))
					throw new InvalidLanguageDefinitionException("The language definition '" + path + "' could not be read.", ex);
				throw;
			}
			DynamicSyntaxLanguage language = new DynamicSyntaxLanguage((string)root.Attribute("Key") ?? Path.GetFileNameWithoutExtension(path), encryptionKey != 0);
			language.IsUpdating = true;
			foreach (XElement element in root.Elements()) {
				switch (element.Name.LocalName) {
					case "Properties":
						foreach (XElement property in element.Elements()) {
							if ((string)property.Attribute("Key") == "LineCommentDelimiter") language.LineCommentDelimiter = (string)property.Attribute("Value");
						}
						break;
					case "ExampleText":
						language.ExampleText = element.Value;
						break;
					case "Styles":
						foreach (XElement style in element.Elements())
							language.HighlightingStyles.Add(new HighlightingStyle((string)style.Attribute("Key"), (string)style.Attribute("Name"), ReadColor(style, "ForeColor"), ReadColor(style, "BackColor")));
						break;
					case "States":
						foreach (XElement state in element.Elements()) {
							string key = (string)state.Attribute("Key");
							if ((key != null) && (language.LexicalStates[key] == null))
								language.LexicalStates.Add(new DynamicLexicalState(language.LexicalStates.Count, key));
						}
						break;
				}
			}
			language.IsUpdating = false;
			return language;
		}

		private static System.Drawing.Color ReadColor(XElement element, string name) {
			string value = (string)element.Attribute(name);
			return string.IsNullOrEmpty(value) ? System.Drawing.Color.Empty : System.Drawing.Color.FromName(value);
		}

		/// <summary>Writes the language's key, example text, styles and lexical state names.</summary>
		internal static void SaveToXml(SyntaxLanguage language, string path, int encryptionKey) {
			XElement styles = new XElement("Styles");
			foreach (HighlightingStyle style in language.HighlightingStyles)
				styles.Add(new XElement("Style", new XAttribute("Key", style.Key ?? string.Empty), new XAttribute("ForeColor", style.ForeColor.Name), new XAttribute("BackColor", style.BackColor.Name)));
			XElement states = new XElement("States");
			foreach (ILexicalState state in language.LexicalStates)
				states.Add(new XElement("State", new XAttribute("Key", state.Key)));
			new XDocument(new XElement("SyntaxLanguage", new XAttribute("Key", language.Key ?? string.Empty),
				new XElement("Properties", new XElement("Property", new XAttribute("Key", "LineCommentDelimiter"), new XAttribute("Value", language.LineCommentDelimiter ?? string.Empty))),
				styles, states, new XElement("ExampleText", language.ExampleText ?? string.Empty))).Save(path);
		}
	}

	public class DynamicLexicalState : DefaultLexicalState {
		public DynamicLexicalState(int id, string key) : base(id, key) {}
	}

	/// <summary>A scope of a lexical state: the pattern groups that start and end it.</summary>
	public class DynamicLexicalScope {
		public LexicalPatternGroup StartLexicalPatternGroup { get; set; }
		public LexicalPatternGroup EndLexicalPatternGroup { get; set; }
	}
}
