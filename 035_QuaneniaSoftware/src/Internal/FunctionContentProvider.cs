using System;
using System.Text;
using QuaneniaSoftware.Text.Languages.Python;
using QuaneniaSoftware.Text.Languages.Python.Resolution;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Internal
{

	// <summary>
	// Represents the content provider for a Function element.
	// </summary>
	internal class FunctionContentProvider : BaseContentProvider, IParameterizedContentProvider, IContentProvider {
		
		private PythonDocstringDisplayMode docstringDisplayMode;
		private bool showReferenceLinks;
		private IFunctionResolverResult resolverResult;
		/// <summary>
		/// Null means no parameter is highlighted. It is turned into -1 below, which matches no
		/// parameter index.
		/// </summary>
		private int? parameterIndex = null;

		// <summary>
		// Initializes a new instance of the <c>FunctionContentProvider</c> class.
		// </summary>
		// <param name="registry">The owning <see cref="IHighlightingStyleRegistry"/>.</param>
		// <param name="resolverResult">The <see cref="IFunctionResolverResult"/> to wrap.</param>
		// <param name="showReferenceLinks">Whether to show reference links.</param>
		// <param name="docstringDisplayMode">A member of the <see cref="PythonDocstringDisplayMode"/> enumeration that specifies how docstrings are displayed.</param>
		public FunctionContentProvider(IHighlightingStyleRegistry registry, IFunctionResolverResult resolverResult, bool showReferenceLinks, PythonDocstringDisplayMode docstringDisplayMode)
			: base(registry) {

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
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		public override string GetHtmlSnippet() {
			var htmlBuilder = new StringBuilder();

			// Modifiers
			if (resolverResult.Function.IsMethod) {
				// Modifier labels are added only for methods. The class method label takes
				// precedence over the static method label.
				if (resolverResult.Function.IsClassMethod) {
					htmlBuilder.Append("<i>classmethod</i> ");
				}
				else if (resolverResult.Function.IsStaticMethod) {
					htmlBuilder.Append("<i>staticmethod</i> ");
				}
			}
			if (showReferenceLinks) {
				AppendEmphasizedText(htmlBuilder, (((resolverResult.Function != null) && (resolverResult.Function.IsPublic)) ? "public" : "private"));
				htmlBuilder.Append(" ");
			}

			// Keyword
			htmlBuilder.Append(ResourceStrings.rti(1322) + HtmlContentProvider.GetKeywordForegroundColor(GetStyleRegistry()).ToWebColor() + ResourceStrings.rti(1474));

			// Type name
			if ((resolverResult.Function.DeclaringType != null) && (!String.IsNullOrEmpty(resolverResult.Function.DeclaringType.Name))) {
				htmlBuilder.Append(ResourceStrings.rti(1322) + HtmlContentProvider.GetTypeNameForegroundColor(GetStyleRegistry()).ToWebColor() + ResourceStrings.rti(1366));
				htmlBuilder.Append(HtmlContentProvider.Escape(resolverResult.Function.DeclaringType.Name));
				htmlBuilder.Append("</span>.");
			}

			// Function name
			htmlBuilder.Append(HtmlContentProvider.Escape(resolverResult.Function.Name));

			// Beginning of parameters
			htmlBuilder.Append("(");

			// Get any specified parameter index to highlight
			var resolveParameterIndex = (this.ParameterIndex == null ? -1 : this.ParameterIndex.Value);

			// Parameter list
			int tempIndex;
			IParameterDefinition parameter;
			bool skipSelfParameter;
			int optionalScopeCount = 0;
			// Each optional parameter opens a bracket that stays open, and every later parameter
			// opens another. Example: (a, b=1, c=2) renders as "(a, [b, [c]])".
			for (tempIndex = 0; tempIndex < resolverResult.Function.Parameters.Count; tempIndex++) {

				// Add parameter delimiter
				if (tempIndex > 0)
					htmlBuilder.Append(", ");

				// Get parameter
				parameter = resolverResult.Function.Parameters[tempIndex];
				if (parameter != null) {

					// For a bound instance method, the first parameter is the implicit self. It is
					// drawn in the neutral colour and not highlighted, and ParameterIndex is
					// shifted by one. Example: for bound f(self, x), ParameterIndex 0 highlights
					// x.
					skipSelfParameter = ((this.resolverResult.ReferenceKind == FunctionReferenceKind.BoundInstanceMethod));

					// Check if optional
					if ((optionalScopeCount > 0) || (parameter.IsOptional)) {
						optionalScopeCount++;
						htmlBuilder.Append("[");
					}

					// Check if skipping self parameter
					if ((tempIndex == 0) && (skipSelfParameter)) {
						htmlBuilder.Append(ResourceStrings.rti(1512) + HtmlContentProvider.GetNeutralForegroundColor(GetStyleRegistry()).ToWebColor() + ResourceStrings.rti(1366));
					}
					// Check if highlighting parameter for bound instances
					else if (resolveParameterIndex == tempIndex - (skipSelfParameter ? 1 : 0)) {
						htmlBuilder.Append("<strong>");
					}

					// Add ** or * modifier
					if (parameter.IsDictionary) {
						htmlBuilder.Append("**");
					}
					else if (parameter.IsTuple) {
						htmlBuilder.Append("*");
					}

					// Add name
					if (!String.IsNullOrEmpty(parameter.Name)) {
						htmlBuilder.Append(HtmlContentProvider.Escape(parameter.Name));
					}

					// Check if skipping self parameter
					if ((tempIndex == 0) && (skipSelfParameter)) {
						htmlBuilder.Append("</span>");
					}
					// Check if highlighting parameter
					else if (resolveParameterIndex == tempIndex - (skipSelfParameter ? 1 : 0)) {
						htmlBuilder.Append("</strong>");
					}
				}
			}

			// Close optional groupings
			while (optionalScopeCount-- > 0) {
				htmlBuilder.Append("]");
			}

			// End of parameters
			htmlBuilder.Append(")");

			// Docstring
			AppendDocstring(htmlBuilder, resolverResult.Function.Docstring, docstringDisplayMode);

			// Module and package
			AppendModuleReference(htmlBuilder, resolverResult.Function.DeclaringModule);

			// Return
			return htmlBuilder.ToString();
		}

		// <summary>
		// Gets or sets the 0-based index of the currently selected parameter.
		// </summary>
		// <value>The 0-based index of the currently selected parameter, or <c>null</c>.</value>
		public int? ParameterIndex {
			// This is read each time GetHtmlSnippet runs. RequestSession never sets it, so hover
			// tooltips highlight no parameter.
			get { return parameterIndex; }
			set { parameterIndex = value; }
		}
	}
}
