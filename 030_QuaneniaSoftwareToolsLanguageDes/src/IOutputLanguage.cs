using System.CodeDom.Compiler;
using System.Windows.Media;
using QuaneniaSoftware.Text;

namespace QuaneniaSoftware.Tools.LanguageDesigner {

	/// <summary>
	/// Provides the description of a language that code can be generated in (see <see cref="OutputLanguages"/>).
	/// </summary>
	public interface IOutputLanguage {

		/// <summary>
		/// Gets the CodeDom provider that generates the code, or <see langword="null"/> when the output is not code.
		/// </summary>
		CodeDomProvider CodeDomProvider { get; }

		/// <summary>
		/// Gets the description.
		/// </summary>
		string Description { get; }

		/// <summary>
		/// Gets the extension of the generated files.
		/// </summary>
		string FileExtension { get; }

		/// <summary>
		/// Gets the small image source.
		/// </summary>
		ImageSource ImageSourceSmall { get; }

		/// <summary>
		/// Gets the key.
		/// </summary>
		string Key { get; }

		/// <summary>
		/// Gets the syntax language that shows the generated files.
		/// </summary>
		ISyntaxLanguage SyntaxLanguage { get; }
	}
}
