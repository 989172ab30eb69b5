using System;
using System.Text;
using QuaneniaSoftware.Text.Languages.Python.Resolution;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;

namespace QuaneniaSoftware.Internal {

	// <summary>
	// Represents the content provider for a Module element.
	// </summary>
	internal class ModuleContentProvider : BaseContentProvider {
		
		private bool showReferenceLinks;
		private IModuleResolverResult resolverResult;

		// <summary>
		// Initializes a new instance of the <c>ModuleContentProvider</c> class.
		// </summary>
		// <param name="registry">The owning <see cref="IHighlightingStyleRegistry"/>.</param>
		// <param name="resolverResult">The <see cref="IModuleResolverResult"/> to wrap.</param>
		// <param name="showReferenceLinks">Whether to show reference links.</param>
		public ModuleContentProvider(IHighlightingStyleRegistry registry, IModuleResolverResult resolverResult, bool showReferenceLinks)
			: base(registry) {

			// A null result is rejected here so GetHtmlSnippet can dereference it without checks.
			if (resolverResult == null)
				throw new ArgumentNullException("resolverResult");
			this.resolverResult = resolverResult;
			this.showReferenceLinks = showReferenceLinks;
		}

		// <summary>
		// Gets the html snippet representing the element.
		// </summary>
		// <returns>
		// The html snippet representing the element.
		// </returns>
		public override string GetHtmlSnippet() {
			// The module itself is passed to AppendModuleReference, so its package details follow
			// the module name.
			var htmlBuilder = new StringBuilder();

			// The "module" label appears only when reference links are shown.
			if (showReferenceLinks) {
				AppendEmphasizedText(htmlBuilder, "module");
				htmlBuilder.Append(" ");
			}

			// Module name
			htmlBuilder.Append(HtmlContentProvider.Escape(resolverResult.Module.Name));

			// Package
			AppendModuleReference(htmlBuilder, resolverResult.Module);

			// Return
			return htmlBuilder.ToString();
		}
	}
}
