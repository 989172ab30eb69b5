using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Languages.Python.Resolution;
using QuaneniaSoftware.Text.Lexing;
using QuaneniaSoftware.Text.Parsing;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;

namespace QuaneniaSoftware.Text.Languages.Python.Implementation {
	/// <summary>
	/// Represents an <see cref="IParameterInfoProvider"/> implementation for the Python language.
	/// </summary>
	public class PythonParameterInfoProvider : ParameterInfoProviderBase, IEditorDocumentTextChangeEventSink, IEditorViewSelectionChangeEventSink {

		private PythonDocstringDisplayMode docstringDisplayMode;

		/// <summary>
		/// Each explicit interface member forwards to a protected virtual method, so subclasses can
		/// override the behaviour.
		/// </summary>
		void IEditorDocumentTextChangeEventSink.NotifyDocumentTextChanged(SyntaxEditor editor, EditorSnapshotChangedEventArgs e) {
			OnDocumentTextChanged(editor, e);
		}

		void IEditorDocumentTextChangeEventSink.NotifyDocumentTextChanging(SyntaxEditor editor, EditorSnapshotChangingEventArgs e) {
			OnDocumentTextChanging(editor, e);
		}

		void IEditorViewSelectionChangeEventSink.NotifySelectionChanged(IEditorView view, EditorViewSelectionEventArgs e) {
			OnViewSelectionChanged(view, e);
		}

		/// <summary>
		/// Creates an <see cref="IPythonContext"/> instance for the specified view.
		/// </summary>
		/// <param name="view">The <see cref="IEditorView"/> to provide member information for.</param>
		/// <returns>An <see cref="IPythonContext"/> instance for the specified <see cref="IEditorView"/>.</returns>
		protected virtual IPythonContext CreateContext(IEditorView view) {
			if (view == null) throw new ArgumentNullException("view");
			// The context is built at the selection end, which is the caret.
			return new PythonContextFactory().CreateContext(view.Selection.EndSnapshotOffset, PythonContextKind.CreateParameterInfo);
		}
		
		/// <summary>
		/// Gets or sets the <see cref="PythonDocstringDisplayMode"/> indicating how the documentation string is displayed for a signature.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId="Docstring")]
		public PythonDocstringDisplayMode DocstringDisplayMode {
			get { return this.docstringDisplayMode; }
			set { this.docstringDisplayMode = value; }
		}
		
		/// <summary>
		/// Called when the view's document text has changed.
		/// </summary>
		/// <param name="editor">The <see cref="SyntaxEditor"/> that is sending the event.</param>
		/// <param name="e">A <see cref="EditorSnapshotChangedEventArgs"/> containing event arguments.</param>
		[SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
		protected virtual void OnDocumentTextChanged(SyntaxEditor editor, EditorSnapshotChangedEventArgs e) {
			if (editor == null) return;
			if (e == null) return;
			if (e.Handled) return;
			// Only edits made through the active view count. Changes from other views or sources
			// are ignored.
			if ((e.TextChange == null) || (e.TextChange.Source != editor.ActiveView)) return;

			// Don't open again if the session is already open
			if (editor.IntelliPrompt.Sessions[IntelliPromptSessionTypes.ParameterInfo] != null) return;

			// Don't open if it's not actually typed
			string typedText = e.TypedText;
			// Only typing exactly "(" or a newline can open a session. Pasted multi-character text
			// never does.
			if ((typedText != "\n") && (typedText != "(")) return;

			var reader = editor.ActiveView.GetReader();

			// Check for identifiers or operator characters
			var token = reader.Token;
			if (token == null) return;
			// Tokens in lexical states other than the main language state open no session.
			if (token.LexicalStateId != PythonLexicalStateId.Default) return;

			int tokenId = token.Id;
			// For identifiers, operators and closing brackets, a session opens only when the
			// reader sits at the token start. Every other token id falls through and requests a
			// session.
			switch (tokenId) {
				case PythonTokenId.Identifier:
				case PythonTokenId.KeywordAnd: case PythonTokenId.KeywordIn: case PythonTokenId.KeywordIs: case PythonTokenId.KeywordNot: case PythonTokenId.KeywordOr:
				case >= PythonTokenId.OperatorAdditionAssignment and <= PythonTokenId.OperatorRightShiftAssignment:
				case PythonTokenId.CloseCurlyBrace:
				case PythonTokenId.CloseSquareBrace:
				case PythonTokenId.CloseParenthesis:
					// Check if we're at the start of the token
					if (!reader.IsAtTokenStart) return;
					break;
			}

			RequestSession(editor.ActiveView);
		}

		/// <summary>
		/// Called when the view's document text is changing.
		/// </summary>
		/// <param name="editor">The <see cref="SyntaxEditor"/> that is sending the event.</param>
		/// <param name="e">A <see cref="EditorSnapshotChangingEventArgs"/> containing event arguments.</param>
		[SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
		protected virtual void OnDocumentTextChanging(SyntaxEditor editor, EditorSnapshotChangingEventArgs e) {
		}

		/// <summary>
		/// Called when the session begins to open.
		/// </summary>
		/// <param name="session">The <see cref="IParameterInfoSession"/> being opened.</param>
		/// <returns>
		/// <c>True</c> to continue opening the session; otherwise, <c>false</c>.
		/// </returns>
		[SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
		protected virtual bool OnSessionOpening(IParameterInfoSession session) {
			if (session == null) throw new ArgumentNullException("session");
			return true;
		}

		/// <summary>
		/// Called when the view's selection has changed.
		/// </summary>
		/// <param name="view">The <see cref="IEditorView"/> that is sending the event.</param>
		/// <param name="e">A <see cref="EditorViewSelectionEventArgs"/> containing event arguments.</param>
		[SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
		protected virtual void OnViewSelectionChanged(IEditorView view, EditorViewSelectionEventArgs e) {
			if (view == null) throw new ArgumentNullException("view");
			
			// See if the parameter info session is open...
			IParameterInfoSession session = view.SyntaxEditor.IntelliPrompt.Sessions[IntelliPromptSessionTypes.ParameterInfo] as IParameterInfoSession;
			// Selection changes matter only while a parameter info session is open.
			if ((session != null) && (session.IsOpen)) {
				
				// Selection changes in a view other than the session's view are ignored.
				if (view != session.View) return;
				
				// See if we still have the start of an method call...
				bool shouldReopen = false;
				IPythonContext context = CreateContext(view);
				if (context != null) {
					TextSnapshotRange? initializationSnapshotRange = context.InitializationSnapshotRange;
					if (initializationSnapshotRange.HasValue) {
						TextSnapshotRange textSnapshotRange = initializationSnapshotRange.Value;
						// An unchanged call start range means the caret is still in the same call.
						// The session is refreshed only when some highlighted parameter actually
						// changed.
						if (textSnapshotRange.TextRange == session.SnapshotRange.TextRange) {
							// Still active, just update the current parameter
							if (this.UpdateCurrentParameter(session, context)) session.Refresh();
							return;
						}
						else shouldReopen = true;
					}
				}
				
				// Close the session
				session.Close(true);
				// The call start moved, so the closed session is reopened for the new call. With
				// no context or no range, the session only closes.
				if (shouldReopen) this.RequestSession(view);
			}
		}

		/// <summary>
		/// Attempts to open the <see cref="IParameterInfoSession"/> at the specified <see cref="IEditorView"/>'s caret.
		/// </summary>
		/// <param name="view">An <see cref="IEditorView"/> representing the view.</param>
		/// <returns><c>True</c> if the request is successful; otherwise, <c>false</c>.</returns>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		public override bool RequestSession(IEditorView view) {
			if (view == null) return false;

			// Check whether members can be shown
			var context = CreateContext(view);
			if (context == null) return false;

			// Check exclusion regions
			if ((context.Location == PythonContextLocations.Comment) || (context.Location == PythonContextLocations.LiteralString)) return false;

			// Check for resolver results
			IResolverResultSet resolverResultSet = context.Resolve();
			// No resolver results means no session.
			if ((resolverResultSet == null) || (resolverResultSet.Results == null) || (resolverResultSet.Results.Count == 0)) return false;

			// Create a session
			ParameterInfoSession session = new ParameterInfoSession();

			// Add the signatures
			IHighlightingStyleRegistry registry = view.HighlightingStyleRegistry;
			foreach (IResolverResult result in resolverResultSet.Results) {
				IFunctionResolverResult functionResolverResult = result as IFunctionResolverResult;
				// Results that are not functions, or that have no function, add no signature.
				if (functionResolverResult == null) continue;

				if (functionResolverResult.Function != null) {
					FunctionContentProvider contentProvider = new FunctionContentProvider(registry, functionResolverResult, true, this.DocstringDisplayMode);
					contentProvider.SetBackgroundColor(view.DefaultBackgroundColor);
					session.Items.Add(new SignatureItem(contentProvider, functionResolverResult));
				}
			}
			
			// Check whether we should continue
			if (!this.OnSessionOpening(session)) return false;
			// This check runs after OnSessionOpening, so a session with no signatures never opens
			// even if an override approves it.
			if (session.Items.Count == 0) return false;

			// Update items
			this.UpdateCurrentParameter(session, context);
			// The caret is scrolled into view before the session opens.
			view.Scroller.ScrollToCaret();
			// The session is anchored to the call's start range when that start differs from the
			// caret offset. Otherwise it is anchored to the current selection.
			if (
				(context.InitializationSnapshotRange.HasValue) && 
				(context.InitializationSnapshotRange.Value.StartOffset != context.SnapshotOffset.Offset)
			) {
				session.Open(view, context.InitializationSnapshotRange.Value.TextRange);
			}
			else {
				session.Open(view, view.Selection.TextRange);
			}
			return true;
		}

		/// <summary>
		/// Updates the current parameter index for the specified session based upon the language-specific logic provided by the
		/// specified <see cref="IPythonContext"/>.
		/// </summary>
		/// <param name="session">The <see cref="IParameterInfoSession"/> to update.</param>
		/// <param name="context">The <see cref="IPythonContext"/> containing language-specific context information.</param>
		/// <returns><c>True</c> if the current parameter changed; otherwise, <c>false</c>.</returns>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		protected virtual bool UpdateCurrentParameter(IParameterInfoSession session, IPythonContext context) {
			// Returns true if any signature's highlighted parameter changed, so callers refresh
			// only when needed.
			if (session == null) throw new ArgumentNullException("session");
			if (context == null) throw new ArgumentNullException("context");

			// Iterate through signature items
			bool retVal = false;
			// Items without a parameterized provider, without a function result, without a
			// function, or with a null or empty parameter list are left unchanged.
			foreach (ISignatureItem signature in session.Items) {
				if (signature == null) continue;

				IParameterizedContentProvider parameterizedProvider = signature.ContentProvider as IParameterizedContentProvider;
				if (parameterizedProvider == null) continue;
				
				IFunctionResolverResult functionResolverResult = signature.Tag as IFunctionResolverResult;
				if (functionResolverResult == null) continue;
				
				if (functionResolverResult.Function != null) {
					IParameterDefinitionCollection parameters = functionResolverResult.Function.Parameters;
					if (parameters == null) continue;
					
					// Take out of the equation when the count is 0
					if (parameters.Count > 0) {
						// Get the active parameter
						int parameterIndex = -1;
						// A missing argument index leaves -1, which clears the highlight.
						if (context.ArgumentIndex.HasValue) {
							parameterIndex = context.ArgumentIndex.Value;
							
							// If we're past the end of a dictionary mapping, use the dictionary argument
							if ((parameterIndex >= parameters.Count) && (parameters[parameters.Count - 1].IsDictionary))
								parameterIndex = parameters.Count - 1;
						}
						
						if ((parameterIndex >= 0) && (parameterIndex < parameters.Count)) {
							// Update to the current parameter
							if (parameterizedProvider.ParameterIndex != parameterIndex) {
								retVal = true;
								parameterizedProvider.ParameterIndex = parameterIndex;
							}
						}
						else if (parameterizedProvider.ParameterIndex.HasValue) {
							// Out of bounds...
							retVal = true;
							// An out-of-range index clears the highlight, and this counts as a
							// change only if one was set.
							parameterizedProvider.ParameterIndex = null;
						}
					}
				}
			}
			
			return retVal;
		}

	}
}
