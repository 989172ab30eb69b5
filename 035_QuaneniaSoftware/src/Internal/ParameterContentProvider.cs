using QuaneniaSoftware.Products.SyntaxEditor.Addons.Python;
using System;
using System.Text;
using QuaneniaSoftware.Text.Languages.Python.Resolution;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Internal {

	/// <summary>
	/// Represents a content provider for a parameter.
	/// </summary>
	internal class ParameterContentProvider : BaseContentProvider {

		private bool prefixDescriptionWithParameterText;
		private IParameterResolverResult resolverResult;

		/// <summary>
		/// Initializes a new instance of the <see cref="ParameterContentProvider"/> class.
		/// </summary>
		/// <param name="highlightingStyleRegistry">An <see cref="IHighlightingStyleRegistry"/>.</param>
		/// <param name="resolverResult">An <see cref="IParameterResolverResult"/></param>
		/// <param name="prefixDescriptionWithParameterText">A value indicating if the content should be prefixed.</param>
		public ParameterContentProvider(IHighlightingStyleRegistry highlightingStyleRegistry, IParameterResolverResult resolverResult, bool prefixDescriptionWithParameterText) : base(highlightingStyleRegistry){
			// Validate parameters
			if (resolverResult == null) throw new ArgumentNullException("resolverResult");
			
			// Initialize
			this.resolverResult = resolverResult;
			this.prefixDescriptionWithParameterText = prefixDescriptionWithParameterText;
		}

		/// <summary>
		/// Returns an HTML snippet for the object to display.
		/// </summary>
		/// <returns>An HTML snippet string or <see langword="null"/>.</returns>
		public override string GetHtmlSnippet() {
			StringBuilder stringBuilder = new StringBuilder();

			// Add heading
			string parameterText = SR.GetString(SRName.IntelliPromptPopupContentParameterPrefix);
			// A missing or empty localized heading is left out entirely, so no empty coloured span
			// is written.
			if (!String.IsNullOrEmpty(parameterText)) {
				// Add a heading line
				stringBuilder.Append("<span style=\"color: " + HtmlContentProvider.GetNeutralForegroundColor(this.GetStyleRegistry()).ToWebColor() + "\">");
				// Localized text is escaped before it is inserted, so a translation containing
				// characters such as < or & shows as text and not as markup.
				stringBuilder.Append(HtmlContentProvider.Escape(parameterText));
				stringBuilder.Append("</span>");
			}

			// Add prefix
			if (this.prefixDescriptionWithParameterText) {
				// The word "parameter" is a fixed literal and is not localized, unlike the
				// heading. It goes in a pre block and is followed by a line break, so the name
				// below starts on its own line.
				AppendEmphasizedText(stringBuilder, "parameter");
				stringBuilder.Append("<br/>");
			}
			
			// Add parameter text
			stringBuilder.Append(HtmlContentProvider.Escape(this.resolverResult.Parameter.Name));
			return stringBuilder.ToString();
		}
	}
}
