using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Text.Languages.Python;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Internal {
	/// <summary>
	/// Serves as a base class for all content providers.
	/// </summary>
	internal abstract class BaseContentProvider : IContentProvider {

		private System.Nullable<System.Windows.Media.Color> backgroundColorHint;
		private IHighlightingStyleRegistry highlightingstyleregistry;

		/// <summary>
		/// Returns an HTML snippet for the object to display.
		/// </summary>
		/// <returns>An HTML snippet string or <see langword="null"/>.</returns>
		public abstract string GetHtmlSnippet();
	
		/// <summary>
		/// Initializes a new instance of the BaseContentProvider class.
		/// </summary>
		protected BaseContentProvider(IHighlightingStyleRegistry highlightingStyleRegistry) { 
			// The registry is stored unchecked, and every colour lookup in the derived providers
			// receives whatever was passed in here.
			this.SetStyleRegistry(highlightingStyleRegistry);
		}

		/// <summary>
		/// Adds docstring content to the html string.
		/// </summary>
		[SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation.HtmlContentProvider.Escape(System.String)")]
		protected void AppendDocstring(StringBuilder target, string docstring, PythonDocstringDisplayMode displayMode) {
			// If string is empty, quit
			if (String.IsNullOrEmpty(docstring)) return;

			// Strip whitespace after the end of a line
			docstring = docstring.Trim().Replace(" \n", "\n").Replace('\r', '\n');

			// If resulting snippet will be empty, quit
			if (String.IsNullOrEmpty(docstring)) return;

			string currentLine;

			// Splitting on '\n' leaves empty entries for blank lines, and those empty entries mark
			// paragraph ends. The replace above removes only one space before each line break, so
			// "a  \nb" still becomes "a \nb". For that reason each line is trimmed again in the
			// loop.
			string[] docstringLines = docstring.Split('\n');
			if ((docstringLines == null) || (docstringLines.Length == 0)) return;

			// Add a heading line
			target.Append("<br/>");
			// The whole docstring shares one span in the comment colour of the current style
			// registry. The span opens after the <br/> and closes once after the loop, even when
			// summary mode stops the loop early.
			target.Append("<span style=\"color: " + HtmlContentProvider.GetCommentForegroundColor(this.GetStyleRegistry()).ToWebColor() + "\">");

			// Trim each nLine 
			for (int nLine = 0; nLine < docstringLines.Length; nLine++) {
				// In summary mode the lines "Summary.", "" and "Details" produce only "Summary.".
				// A leading blank line cannot occur here, because the whole docstring was trimmed
				// above.
				currentLine = docstringLines[nLine].Trim();

				// Only the first paragraph is shown in summary mode
				if ((displayMode == PythonDocstringDisplayMode.Summary) && (String.IsNullOrEmpty(currentLine)))
					break;

				// Add break to the result
				if (nLine > 0)
					target.Append("<br/>");

				target.Append(HtmlContentProvider.Escape(currentLine));
			}

			target.Append("</span>");
		}

		/// <summary>
		/// Adds module content to the html string.
		/// </summary>
		protected void AppendModuleReference(StringBuilder target, IModuleReference module) {
			// If module doesn't exists or path is empty, quit
			if ((module == null) || (String.IsNullOrEmpty(module.Path))) return;

			// The two breaks leave a blank line between the content above and the module path,
			// which is shown in the neutral colour.
			target.Append("<br/><br/><span style=\"color: " + HtmlContentProvider.GetNeutralForegroundColor(this.GetStyleRegistry()).ToWebColor() + "\">");
			target.Append(HtmlContentProvider.Escape(module.Path));
			target.Append("</span>");
		}

		/// <summary>
		/// Adds an emphasized snippet of text.
		/// </summary>
		protected static void AppendEmphasizedText(StringBuilder target, string snippet) {
			// Only target is validated. A null or empty snippet is a silent no-op and is not an
			// error.
			if (target == null) throw new ArgumentNullException("target");

			// If string is empty, quit
			if (String.IsNullOrEmpty(snippet)) return;

			// pre keeps the snippet's spacing, pre-wrap still lets long text wrap, and the zero
			// margin avoids extra space around the block.
			target.Append("<pre style=\"white-space: pre-wrap; margin: 0px\">");
			target.Append(HtmlContentProvider.Escape(snippet));
			target.Append("</pre>");
		}
		
		/// <summary>
		/// Gets the background color hint to use if no <see cref="HighlightingStyle"/> can be located.
		/// </summary>
		/// <returns>A <see cref="Nullable{Color}"/> hint or <see langword="null"/>.</returns>
		public System.Nullable<System.Windows.Media.Color> GetBackgroundColor() {
			return this.backgroundColorHint;
		}

		/// <summary>
		/// Sets the background color hint to use if no <see cref="HighlightingStyle"/> can be located.
		/// </summary>
		/// <param name="value">A <see cref="Nullable{Color}"/> hint or <see langword="null"/>.</param>
		public void SetBackgroundColor(System.Nullable<System.Windows.Media.Color> value) {
			this.backgroundColorHint = value;
		}

		/// <summary>
		/// Returns the content object to display. 
		/// </summary>
		/// <returns>A <see cref="System.Object"/> or null.</returns>
		public object GetContent() {
			string snippet = this.GetHtmlSnippet();
			// A null or empty snippet makes this method return null instead of an empty HTML
			// block.
			if (!String.IsNullOrEmpty(snippet)) {
				HtmlContentProvider provider = new HtmlContentProvider(snippet);
				// The hint is read when this call is made, so a later SetBackgroundColor takes
				// effect on the next GetContent call.
				provider.BackgroundColorHint = this.GetBackgroundColor();
				return provider.GetContent();
			}
			return null;
		}

		/// <summary>
		/// Gets the <see cref="IHighlightingStyleRegistry"/> to work with.
		/// </summary>
		/// <returns>An <see cref="IHighlightingStyleRegistry"/>.</returns>
		public IHighlightingStyleRegistry GetStyleRegistry() {
			return this.highlightingstyleregistry;
		}

		/// <summary>
		/// Sets the <see cref="IHighlightingStyleRegistry"/> to work with.
		/// </summary>
		/// <param name="value">An <see cref="IHighlightingStyleRegistry"/>.</param>
		private void SetStyleRegistry(IHighlightingStyleRegistry value) {
			this.highlightingstyleregistry = value;
		}
	}
}
