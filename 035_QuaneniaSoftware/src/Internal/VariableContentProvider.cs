using QuaneniaSoftware.Products.SyntaxEditor.Addons.Python;
using System;
using System.Text;
using QuaneniaSoftware.Text.Languages.Python.Resolution;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Internal {

	/// <summary>
	/// Represents a content provider for a variable.
	/// </summary>
	internal class VariableContentProvider : BaseContentProvider {
		
		private bool prefixDescriptionWithVariableText;
		private IVariableResolverResult resolverResult;

		/// <summary>
		/// Initializes a new instance of the <see cref="VariableContentProvider"/> class.
		/// </summary>
		/// <param name="highlightingStyleRegistry">An <see cref="IHighlightingStyleRegistry"/>.</param>
		/// <param name="resolverResult">An <see cref="IVariableResolverResult"/>.</param>
		public VariableContentProvider(IHighlightingStyleRegistry highlightingStyleRegistry, IVariableResolverResult resolverResult, bool prefixDescriptionWithVariableText) : base(highlightingStyleRegistry){
			// Validate parameters
			if (resolverResult == null) throw new ArgumentNullException("resolverResult");
			
			// Initialize
			this.resolverResult = resolverResult;
			this.prefixDescriptionWithVariableText = prefixDescriptionWithVariableText;
		}

		/// <summary>
		/// Returns an HTML snippet for the object to display.
		/// </summary>
		/// <returns>An HTML snippet string or <see langword="null"/>.</returns>
		public override string GetHtmlSnippet() {
			StringBuilder stringBuilder = new StringBuilder();

			// Add heading
			/*
			 * Possible values returned from this level match :
			 * - Variables
			 * - Constants
			*/
			string text = this.resolverResult.Variable.IsConstant ? SR.GetString(SRName.IntelliPromptPopupContentConstantPrefix) : SR.GetString(SRName.IntelliPromptPopupContentVariablePrefix);

			// Constants and variables get different localized headings, chosen by IsConstant. If
			// the chosen text is empty, the heading is left out.
			if (!string.IsNullOrEmpty(text)) {
				// Add a heading line
				stringBuilder.Append("<span style=\"color: " + HtmlContentProvider.GetNeutralForegroundColor(this.GetStyleRegistry()).ToWebColor() + "\">");
				stringBuilder.Append(HtmlContentProvider.Escape(text));
				stringBuilder.Append("</span>");
			}
			
			// Add prefix
			if (this.prefixDescriptionWithVariableText) {
				// The emphasized prefix uses the fixed, unlocalized words "const" or "var",
				// decided by the same IsConstant check as the heading.
				AppendEmphasizedText(stringBuilder, this.resolverResult.Variable.IsConstant ? "const" : "var");
				stringBuilder.Append("<br/>");
			}
			
			// Add variable text
			stringBuilder.Append(HtmlContentProvider.Escape(resolverResult.Variable.Name));
			
			// Add declaring module
			AppendModuleReference(stringBuilder, this.resolverResult.Variable.DeclaringModule);
			
			// The snippet ends with the declaring module path and has no docstring. The path is
			// skipped when the module or its path is null or empty.
			return stringBuilder.ToString();
		}
	}
}
