using System;
using System.Text;
using QuaneniaSoftware.Text.Languages.Python;
using QuaneniaSoftware.Text.Languages.Python.Resolution;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Internal {

	/// <summary>
	/// Represents a content provider for a type.
	/// </summary>
	internal class TypeContentProvider : BaseContentProvider {
		
		private ITypeResolverResult resolverResult;
		private PythonDocstringDisplayMode docstringDisplayMode;
		private bool showNamespace;

		/// <summary>
		/// Initializes a new instance of the <see cref="TypeContentProvider"/> class.
		/// </summary>
		/// <param name="highlightingStyleRegistry">An <see cref="IHighlightingStyleRegistry"/>.</param>
		/// <param name="resolverResult">An <see cref="ITypeResolverResult"/>.</param>
		/// <param name="showNamespace">A value indicating if the content should be prefixed.</param>
		/// <param name="docstringDisplayMode">A <see cref="PythonDocstringDisplayMode"/>.</param>
		public TypeContentProvider(IHighlightingStyleRegistry highlightingStyleRegistry, ITypeResolverResult resolverResult, bool showNamespace, PythonDocstringDisplayMode docstringDisplayMode) : base(highlightingStyleRegistry){
			// Validate parameters
			if (resolverResult == null) throw new ArgumentNullException("resolverResult");
			
			// Initialize
			this.resolverResult = resolverResult;
			this.showNamespace = showNamespace;
			// The display mode decides whether AppendDocstring shows every line or stops at the
			// first blank line.
			this.docstringDisplayMode = docstringDisplayMode;
		}

		/// <summary>
		/// Returns an HTML snippet for the object to display.
		/// </summary>
		/// <returns>An HTML snippet string or <see langword="null"/>.</returns>
		public override string GetHtmlSnippet() {
			StringBuilder stringBuilder = new StringBuilder();

			// Add prefix
			if (this.showNamespace) {
				// With showNamespace set, the prefix is an access word. A null Type reads as
				// "private" at this point instead of throwing.
				bool isPublic = (this.resolverResult.Type != null) && (this.resolverResult.Type.IsPublic);
				AppendEmphasizedText(stringBuilder, isPublic ? "public" : "private");
				stringBuilder.Append("<br/>");
			}

			// Add class
			stringBuilder.Append("<span style=\"color: " + HtmlContentProvider.GetKeywordForegroundColor(this.GetStyleRegistry()).ToWebColor() + "\">class</span> ");
			// The keyword and the type name take separate colours from the registry. For example,
			// in "class Foo", "class" uses the keyword colour and "Foo" uses the type-name colour.
			stringBuilder.Append("<span style=\"color: " + HtmlContentProvider.GetTypeNameForegroundColor(this.GetStyleRegistry()).ToWebColor() + "\">");
			stringBuilder.Append(HtmlContentProvider.Escape(resolverResult.Type.Name));
			stringBuilder.Append("</span>");

			// Add docstring
			base.AppendDocstring(stringBuilder, this.resolverResult.Type.Docstring, this.docstringDisplayMode);

			// Add module path
			base.AppendModuleReference(stringBuilder, this.resolverResult.Type.DeclaringModule);

			// The resulting order is: an optional access line, the class heading, the docstring
			// after a <br/>, and then the module path after a blank line. The last two add nothing
			// when their source is null or empty.
			return stringBuilder.ToString();
		}
	}
}
