using System;
using System.Text;
using QuaneniaSoftware.Text.Languages.Python.Resolution;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Internal {

	// <summary>
	// Represents the content provider for a Package element.
	// </summary>
	internal class PackageContentProvider : BaseContentProvider {
		
		private bool showReferenceLinks;
		private IPackageResolverResult resolverResult;

		// <summary>
		// Initializes a new instance of the <c>PackageContentProvider</c> class.
		// </summary>
		// <param name="registry">The owning <see cref="IHighlightingStyleRegistry"/>.</param>
		// <param name="resolverResult">The <see cref="IPackageResolverResult"/> to wrap.</param>
		// <param name="showReferenceLinks">Whether to show reference links.</param>
		public PackageContentProvider(IHighlightingStyleRegistry registry, IPackageResolverResult resolverResult, bool showReferenceLinks)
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
			var htmlBuilder = new StringBuilder();

			// The "package" label appears only when reference links are shown.
			if (showReferenceLinks) {
				AppendEmphasizedText(htmlBuilder, "package");
				htmlBuilder.Append(" ");
			}

			// Package name
			htmlBuilder.Append(HtmlContentProvider.Escape(resolverResult.Package.Name));

			// Path
			if (!String.IsNullOrEmpty(resolverResult.Package.Path)) {
				// The path is escaped and drawn in the neutral colour after the name. A package
				// with an empty path shows only its name.
				htmlBuilder.Append(ResourceStrings.rti(1654) + HtmlContentProvider.GetNeutralForegroundColor(GetStyleRegistry()).ToWebColor() + ResourceStrings.rti(1366) + HtmlContentProvider.Escape(resolverResult.Package.Path) + "</span>");
			}

			// Return
			return htmlBuilder.ToString();
		}
	}
}
