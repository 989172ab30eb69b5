using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Microsoft.VisualBasic;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Languages.CSharp.Implementation;
using QuaneniaSoftware.Text.LanguageGeneration;
using QuaneniaSoftware.Text.Languages.VB.Implementation;
using QuaneniaSoftware.Resources.SyntaxEditor;

namespace QuaneniaSoftware.Tools.LanguageDesigner {
	
	/// <summary>
	/// Provides built-in output languages.
	/// </summary>
	internal static class OutputLanguages {

		/// <summary>
		/// AppSettings.OutputLanguage matches the project's key against VBLanguageKey only; any
		/// other value falls back to C#.
		/// </summary>
		public const string CSharpLanguageKey = "CSharp";
		public const string VBLanguageKey = "VB";

		/// <summary>
		/// Each language is built on first access and then cached, so callers share one instance
		/// and reference comparisons, as in CodeFile.Equals, hold.
		/// </summary>
		private static IOutputLanguage cSharpLanguage, langDefLanguage, vbLanguage;

		/// <summary>
		/// Gets the C# language.
		/// </summary>
		/// <value>The C# language.</value>
		public static IOutputLanguage CSharp {
			get {
				if (cSharpLanguage == null) {
					cSharpLanguage = new OutputLanguage() {
						Key = CSharpLanguageKey,
						Description = "C#",
						CodeDomProvider = new CSharpCodeProvider(),
						FileExtension = ".g.cs",
						ImageSourceSmall = new BitmapImage(new System.Uri(@"/Resources/Images/CodeCSharp16.png", System.UriKind.Relative)),
						SyntaxLanguage = new CSharpSyntaxLanguage(),
					};
				}
				return cSharpLanguage;
			}
		}
		
		/// <summary>
		/// Gets the language definition language.
		/// </summary>
		/// <value>The language definition language.</value>
		public static IOutputLanguage LangDef {
			get {
				if (langDefLanguage == null) {
					// The language definition is not a code generation target, so it has no
					// CodeDom provider. It is only used for its file extension, image and XML
					// highlighting.
					langDefLanguage = new OutputLanguage() {
						Key = "LangDef",
						Description = "Language Definition",
						CodeDomProvider = null,
						FileExtension = ".langdef",
						ImageSourceSmall = new BitmapImage(new System.Uri(@"/Resources/Images/CodeXml16.png", System.UriKind.Relative)),
						SyntaxLanguage = SyntaxEditorHelper.LoadXmlSyntaxLanguage(),
					};
				}
				return langDefLanguage;
			}
		}

		/// <summary>
		/// Gets the VB language.
		/// </summary>
		/// <value>The VB language.</value>
		public static IOutputLanguage VB {
			get {
				if (vbLanguage == null) {
					vbLanguage = new OutputLanguage() {
						Key = VBLanguageKey,
						Description = "Visual Basic",
						CodeDomProvider = new VBCodeProvider(),
						FileExtension = ".g.vb",
						ImageSourceSmall = new BitmapImage(new System.Uri(@"/Resources/Images/CodeVB16.png", System.UriKind.Relative)),
						SyntaxLanguage = new VBSyntaxLanguage(),
					};
				}
				return vbLanguage;
			}
		}

		// Provides an output language
		private class OutputLanguage : IOutputLanguage {

			/// <summary>
			/// Gets or sets the CodeDom provider.
			/// </summary>
			/// <value>The CodeDom provider.</value>
			public CodeDomProvider CodeDomProvider { get; set; }

			/// <summary>
			/// Gets or sets a description.
			/// </summary>
			/// <value>A description.</value>
			public string Description { get; set; }

			/// <summary>
			/// Gets or sets the file extension.
			/// </summary>
			/// <value>The file extension.</value>
			public string FileExtension { get; set; }

			/// <summary>
			/// Gets or sets the small image source.
			/// </summary>
			/// <value>The image source.</value>
			public ImageSource ImageSourceSmall { get; set; }

			/// <summary>
			/// Gets or sets the key.
			/// </summary>
			/// <value>The key.</value>
			public string Key { get; set; }

			/// <summary>
			/// Gets or sets the syntax language.
			/// </summary>
			/// <value>The syntax language.</value>
			public ISyntaxLanguage SyntaxLanguage { get; set; }
		}
	}
}
