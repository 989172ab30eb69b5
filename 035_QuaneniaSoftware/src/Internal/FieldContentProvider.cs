using System;
using System.Text;
using QuaneniaSoftware.Text.Languages.Python;
using QuaneniaSoftware.Text.Languages.Python.Resolution;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Internal {

	// <summary>
	// Represents the content provider for a Field element.
	// </summary>
	internal class FieldContentProvider : BaseContentProvider {
		
		private PythonDocstringDisplayMode docstringDisplayMode;
		private bool showReferenceLinks;
		private IFieldResolverResult resolverResult;

		// <summary>
		// Initializes a new instance of the <c>FieldContentProvider</c> class.
		// </summary>
		// <param name="registry">The owning <see cref="IHighlightingStyleRegistry"/>.</param>
		// <param name="resolverResult">The <see cref="IFieldResolverResult"/> to wrap.</param>
		// <param name="showReferenceLinks">Whether to show reference links.</param>
		// <param name="docstringDisplayMode">A member of the <see cref="PythonDocstringDisplayMode"/> enumeration that specifies how docstrings are displayed.</param>
		public FieldContentProvider(IHighlightingStyleRegistry registry, IFieldResolverResult resolverResult, bool showReferenceLinks, PythonDocstringDisplayMode docstringDisplayMode)
			: base(registry) {

			// A null result is rejected here so GetHtmlSnippet can dereference it without checks.
			if (resolverResult == null)
				throw new ArgumentNullException("resolverResult");
			this.resolverResult = resolverResult;
			this.docstringDisplayMode = docstringDisplayMode;
			this.showReferenceLinks = showReferenceLinks;
		}

		// <summary>
		// Gets the html snippet representing the element.
		// </summary>
		// <returns>
		// The html snippet representing the element.
		// </returns>
		public override string GetHtmlSnippet() {
			var htmlBuilder = new StringBuilder();

			// The leading label appears only when reference links are shown. RequestSession always
			// passes true.
			if (showReferenceLinks) {
				AppendEmphasizedText(htmlBuilder, ResourceStrings.rti(1290));
				htmlBuilder.Append(" ");
			}
			
			// The declaring type prefix, as in "Type.name", is added only when the type has a
			// name. Otherwise the field shows its bare name.
			if ((resolverResult.Field.DeclaringType != null) && (!String.IsNullOrEmpty(resolverResult.Field.DeclaringType.Name))) {
				htmlBuilder.Append(ResourceStrings.rti(1322) + HtmlContentProvider.GetTypeNameForegroundColor(GetStyleRegistry()).ToWebColor() + ResourceStrings.rti(1366));
				htmlBuilder.Append(HtmlContentProvider.Escape(resolverResult.Field.DeclaringType.Name));
				htmlBuilder.Append("</span>.");
			}

			// Names are escaped because they are inserted into HTML.
			htmlBuilder.Append(HtmlContentProvider.Escape(resolverResult.Field.Name));

			// Docstring
			AppendDocstring(htmlBuilder, resolverResult.Field.Docstring, docstringDisplayMode);

			// Module and package
			AppendModuleReference(htmlBuilder, resolverResult.Field.DeclaringModule);

			// Return
			return htmlBuilder.ToString();
		}
	}
}
