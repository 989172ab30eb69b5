// Stand-in for the .NET languages add-on's classification types, which this repository lacks: it registers the common keys.
using QuaneniaSoftware.Text.Implementation;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation;

namespace QuaneniaSoftware.Text.Languages.DotNet.Implementation {

	/// <summary>Registers the classification types of the .NET languages.</summary>
	public class DotNetClassificationTypeProvider {
		private static readonly string[] keys = { "Comment", "Delimiter", "Identifier", "Keyword", "Number", "Operator", "PreprocessorKeyword", "String" };

		/// <summary>Registers each classification type, with an empty style, in the ambient registry.</summary>
		public void RegisterAll() {
			foreach (var key in keys)
				AmbientHighlightingStyleRegistry.Instance.Register(new ClassificationType(key), new HighlightingStyle());
		}
	}
}
