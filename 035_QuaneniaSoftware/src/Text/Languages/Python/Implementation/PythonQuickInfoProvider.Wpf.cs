using System;
using System.Collections.Generic;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Languages.Python;
using QuaneniaSoftware.Text.Languages.Python.Resolution;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;

namespace QuaneniaSoftware.Text.Languages.Python.Implementation {
	// <summary>
	// Represents a Python <see cref="IQuickInfoProvider"/>.
	// </summary>
	public class PythonQuickInfoProvider : QuickInfoProviderBase {
		
		/// <summary>
		/// Passed only to the type, field and function content providers. Package, module,
		/// parameter and variable tooltips ignore it.
		/// </summary>
		private PythonDocstringDisplayMode docstringDisplayMode;

		// <summary>
		// Gets the language context types recognized by this provider.
		// </summary>
		// <value>The language context types recognized by this provider.</value>
		protected override IEnumerable<Type> ContextTypes {
			get {
				// Only IPythonContext contexts reach this provider. GetContext produces that kind
				// of context whenever it is given a view.
				return new Type[] { typeof(IPythonContext) };
			}
		}

		// <summary>
		// Gets or sets a member of the <see cref="PythonDocstringDisplayMode"/> enumeration that specifies how docstrings are displayed.
		// </summary>
		// <value>A <see cref="PythonDocstringDisplayMode"/> value.</value>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Docstring")]
		public PythonDocstringDisplayMode DocstringDisplayMode {
			get { return docstringDisplayMode; }
			set { docstringDisplayMode = value; }
		}

		// <summary>
		// Returns the context snapshot offset for the specified <see cref="IEditorView"/> and offset.
		// </summary>
		// <param name="view">The <see cref="IEditorView"/> for which the context snapshot offset will be returned.</param>
		// <param name="offset">The offset for which to retrieve the context snapshot offset.</param>
		// <returns>The context snapshot offset or <c>null</c>.</returns>
		public override object GetContext(IEditorView view, int offset) {
			// With no view there is no snapshot to read, so no context is made and no session can
			// be requested.
			if (view != null)
				return new PythonContextFactory().CreateContext(new TextSnapshotOffset(view.CurrentSnapshot, offset));

			return null;
		}

		// <summary>
		// This method is called from <see cref="RequestSession"/> just before an <see cref="IQuickInfoSession"/> is opened.
		// </summary>
		// <param name="session">The <see cref="IQuickInfoSession"/> that is about to be opened.</param>
		// <returns><c>True</c> if the <see cref="IQuickInfoSession"/> should be opened; otherwise, <c>false</c>.</returns>
		protected virtual bool OnSessionOpening(IQuickInfoSession session) {
			// Derived classes can override this to adjust the session or veto it. The base version
			// only requires a session and always agrees.
			if (session == null)
				throw new ArgumentNullException("session");
			
			return true;
		}

		// <summary>
		// Opens the specified <see cref="IQuickInfoSession"/> within the <see cref="IEditorView"/>.
		// </summary>
		// <param name="view">The <see cref="IEditorView"/> to open the <see cref="IQuickInfoSession"/> within.</param>
		// <param name="context">The context object to set as the <see cref="IQuickInfoSession"/> context.</param>
		// <returns><c>True</c> if the <see cref="IQuickInfoSession"/> was opened; otherwise, <c>false</c>.</returns>
		protected override bool RequestSession(IEditorView view, object context) {
			if (view == null)
				throw new ArgumentNullException("view");

			var pythonContext = context as IPythonContext;
			// The initialization range is what the popup is anchored to, so without it no session
			// is built.
			if (pythonContext != null && pythonContext.InitializationSnapshotRange != null) {
				var session = new QuickInfoSession();
				session.Context = context;

				BaseContentProvider htmlContentSource = null;
				var resolverResultSet = pythonContext.Resolve();
				// Only the first resolver result is shown. Any further results are ignored.
				if ((resolverResultSet != null) && (resolverResultSet.Results != null) && (resolverResultSet.Results.Count > 0)) {

					// Result kinds are tested in order: package, module, type, field, function,
					// parameter, variable. The first match wins. A result matching none leaves
					// htmlContentSource null.
					var packageResolverResult = resolverResultSet.Results[0] as IPackageResolverResult;
					            if (packageResolverResult != null)
						htmlContentSource = new PackageContentProvider(view.HighlightingStyleRegistry, packageResolverResult, true);
					else {
						var moduleResolverResult = resolverResultSet.Results[0] as IModuleResolverResult;
						if (moduleResolverResult != null)
							htmlContentSource = new ModuleContentProvider(view.HighlightingStyleRegistry, moduleResolverResult, true);
						else {
							var typeResolverResult = resolverResultSet.Results[0] as ITypeResolverResult;
							if (typeResolverResult != null)
								htmlContentSource = new TypeContentProvider(view.HighlightingStyleRegistry, typeResolverResult, true, DocstringDisplayMode);
							else {
								var fieldResolverResult = resolverResultSet.Results[0] as IFieldResolverResult;
								if (fieldResolverResult != null)
									htmlContentSource = new FieldContentProvider(view.HighlightingStyleRegistry, fieldResolverResult, true, DocstringDisplayMode);
								else {
									var functionResolverResult = resolverResultSet.Results[0] as IFunctionResolverResult;
									if (functionResolverResult != null)
										htmlContentSource = new FunctionContentProvider(view.HighlightingStyleRegistry, functionResolverResult, true, DocstringDisplayMode);
									else {
										var parameterResolverResult = resolverResultSet.Results[0] as IParameterResolverResult;
										if (parameterResolverResult != null)
											htmlContentSource = new ParameterContentProvider(view.HighlightingStyleRegistry, parameterResolverResult, true);
										else {
											var variableResolverResult = resolverResultSet.Results[0] as IVariableResolverResult;
											if (variableResolverResult != null)
												htmlContentSource = new VariableContentProvider(view.HighlightingStyleRegistry, variableResolverResult, true);
										}
									}
								}
							}
						}
					}
				}

				if (htmlContentSource != null) {
					// The background is set before GetContent so the generated content matches the
					// view's background.
					htmlContentSource.SetBackgroundColor(view.DefaultBackgroundColor);
					session.Content = htmlContentSource.GetContent();
				}

				// OnSessionOpening runs even when there is no content. The session opens only if
				// it approves and the session has content.
				if ((this.OnSessionOpening(session)) && (session.Content != null)) {
					// If pointer input is not tracked, the request came from the caret, so the
					// caret is scrolled into view before the popup is anchored.
					if (!this.CanTrackPointerInput)
						view.Scroller.ScrollToCaret();

					session.Open(view,pythonContext.InitializationSnapshotRange.Value);
					return true;
				}
			}

			// Also reached when the context is not Python, has no initialization range, or
			// produced no content.
			return false;
		}
	}
}
