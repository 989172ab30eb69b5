using System;
using System.IO;
using System.Windows.Forms;

namespace QuaneniaSoftware.Windows.SampleBrowser {

	/// <summary>
	/// Starts the sample launcher and holds the paths the samples read their data from.
	/// </summary>
	internal static class Program {

		/// <summary>
		/// The folder of the Windows Forms project sources (three levels above the output folder, as for
		/// <see cref="ProductSampleInfo.ResolvedPath"/>), ending with a separator.
		/// </summary>
		public static readonly string ProjectPath = Folder(Path.GetDirectoryName(typeof(Program).Assembly.Location), "..", "..", "..");

		/// <summary>
		/// The folder of the dynamic lexer definitions, ending with a separator.
		/// </summary>
		public static readonly string DynamicLexersPath = Folder(ProjectPath, "ProductSamples", "SyntaxEditorSamples", "Languages", "Lexers");

		/// <summary>
		/// The folder of the XML schemas, ending with a separator.
		/// </summary>
		public static readonly string XmlSchemasPath = Folder(ProjectPath, "ProductSamples", "SyntaxEditorSamples", "Languages", "XmlSchemas");

		/// <summary>
		/// The folder of the code snippet folders, ending with a separator.
		/// </summary>
		public static readonly string CodeSnippetsPath = Folder(ProjectPath, "ProductSamples", "SyntaxEditorSamples", "Languages", "Snippets");

		/// <summary>
		/// The folder where the SyntaxEditor caches reflection data, ending with a separator.
		/// </summary>
		public static readonly string SyntaxEditorCachePath = Folder(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Quanenia Software", "SyntaxEditor Cache");

		private static string Folder(params string[] parts) {
			return Path.GetFullPath(Path.Combine(parts)).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
		}

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		private static void Main() {
			Application.EnableVisualStyles();
			Application.Run(new LauncherForm());
		}
	}
}
