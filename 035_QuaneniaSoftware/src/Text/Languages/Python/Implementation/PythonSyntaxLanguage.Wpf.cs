using System;
using QuaneniaSoftware.Text.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Parsing;
using QuaneniaSoftware.Text.Languages.Python.Reflection.Implementation;
using QuaneniaSoftware.Text.Lexing;
using QuaneniaSoftware.Text.Tagging;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Outlining;

#pragma warning disable 1591

namespace QuaneniaSoftware.Text.Languages.Python.Implementation {

	// <summary>
	// Represents a syntax language in the Python language.
	// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
	public class PythonSyntaxLanguage : SyntaxLanguage, ICodeDocumentLifecycleEventSink, ICodeDocumentPropertyChangeEventSink {

		/// <summary>
		/// Initializes a new instance of the <see cref="PythonSyntaxLanguage"/> class and registers
		/// the language's services: lexer, parser, token tagging, example text, completion,
		/// parameter info, quick info, outlining, indenting, navigation symbols, the document
		/// event sinks and a project.
		/// </summary>
		public PythonSyntaxLanguage() : base("Python") {
			this.RegisterService<ILexer>(new PythonLexer());
			this.RegisterService<IParser>(new PythonParser());
			this.RegisterService<ICodeDocumentTaggerProvider>(new PythonTokenTaggerProvider(new PythonClassificationTypeProvider()));
			this.RegisterService<IExampleTextProvider>(new PythonExampleTextProvider());
			this.RegisterService<ICompletionProvider>(new PythonCompletionProvider());
			this.RegisterService<IParameterInfoProvider>(new PythonParameterInfoProvider());
			this.RegisterService<IQuickInfoProvider>(new PythonQuickInfoProvider());
			this.RegisterService<IOutliner>(new PythonOutliner());
			this.RegisterService<IIndentProvider>(new PythonIndentProvider());
			this.RegisterService<INavigableSymbolProvider>(new PythonNavigableSymbolProvider());
			this.RegisterService<ICodeDocumentLifecycleEventSink>(this);
			this.RegisterService<ICodeDocumentPropertyChangeEventSink>(this);
			this.RegisterProject(new Project());
		}

		/// <summary>
		/// These explicit interface members only forward to protected virtual hooks, so subclasses
		/// can extend the behaviour.
		/// </summary>
		void ICodeDocumentLifecycleEventSink.NotifyDocumentAttached(ICodeDocument document) {
			this.OnDocumentAttached(document);
		}

		void ICodeDocumentLifecycleEventSink.NotifyDocumentDetached(ICodeDocument document) {
			this.OnDocumentDetached(document);
		}

		void ICodeDocumentPropertyChangeEventSink.NotifyFileNameChanged(ICodeDocument document, QuaneniaSoftware.Text.Utility.StringPropertyChangedEventArgs e) {
			this.OnDocumentFileNameChanged(document, e);
		}

		void ICodeDocumentPropertyChangeEventSink.NotifyParseDataChanged(ICodeDocument document, QuaneniaSoftware.Text.Parsing.ParseDataPropertyChangedEventArgs e) {
			this.OnDocumentParseDataChanged(document, e);
		}

		/// <summary>
		/// Needs a non-empty ID and an AST. Does nothing when no IProject service is available.
		/// </summary>
		private void RegisterModule(string uniqueID, CompilationUnit ast) {
			if ((!String.IsNullOrEmpty(uniqueID)) && (ast != null)) {
				// Get the project
				var project = this.GetService<IProject>();
				if (project != null)
					project.ActiveModules.Add(uniqueID, ast);
			}
		}

		/// <summary>
		/// The file name is the preferred key. An unnamed document falls back to its UniqueId
		/// string, so a document's key changes once it is given a name. A null document gives null.
		/// </summary>
		private static string GetDocumentModuleUniqueID(ICodeDocument document) {
			if ((document != null) && (!String.IsNullOrEmpty(document.FileName)))
				return document.FileName;
			else if (document != null)
				return document.UniqueId.ToString();
			else
				return null;
		}

		private void UnregisterModule(string uniqueID) {
			if (!String.IsNullOrEmpty(uniqueID)) {
				// Get the project
				var project = this.GetService<IProject>();
				if (project != null)
					project.ActiveModules.Remove(uniqueID);
			}
		}

		// <summary>
		// This method is called when a document is attached to the parent service provider.
		// </summary>
		// <param name="document">The document that was attached.</param>
		protected virtual void OnDocumentAttached(ICodeDocument document) {
		}

		// <summary>
		// This method is called when a document is detached from the parent service provider.
		// </summary>
		// <param name="document">The document that was detached.</param>
		protected virtual void OnDocumentDetached(ICodeDocument document) {
			// The module is removed only when the current parse data holds a CompilationUnit,
			// which mirrors the condition for registering it.
			if (document != null) {
				// Unregister compilation unit if assigned
				var unitID = GetDocumentModuleUniqueID(document);
				if (!String.IsNullOrEmpty(unitID)) {
					var pythonParseData = document.ParseData as IPythonParseData;
					if ((pythonParseData != null) && (pythonParseData.Ast is CompilationUnit))
						this.UnregisterModule(unitID);
				}
			}
		}

		// <summary>
		// This method is called when the <see cref="ITextDocument.FileName"/> has been changed.
		// </summary>
		// <param name="document">The document that triggered the event.</param>
		// <param name="e">A <see cref="QuaneniaSoftware.Text.Utility.StringPropertyChangedEventArgs"/> that contains the event data.</param>
		protected virtual void OnDocumentFileNameChanged(ICodeDocument document, QuaneniaSoftware.Text.Utility.StringPropertyChangedEventArgs e) {
			if ((document != null) && (e != null)) {

				// Get new Python data
				var pythonParseData = document.ParseData as IPythonParseData;
				if (pythonParseData != null) {

					// Get new AST
					var ast = pythonParseData.Ast as CompilationUnit;
					if (ast != null) {

						// Move AST from old unit ID to new location
						var oldUniqueID = (String.IsNullOrEmpty(e.OldValue) ? document.UniqueId.ToString() : e.OldValue);
						if (!String.IsNullOrEmpty(oldUniqueID))
							this.UnregisterModule(oldUniqueID);
						var newUniqueID = (String.IsNullOrEmpty(e.NewValue) ? document.UniqueId.ToString() : e.NewValue);
						if (!String.IsNullOrEmpty(newUniqueID))
							this.RegisterModule(newUniqueID, ast);

					}
				}
			}
		}

		// <summary>
		// This method is called when the value of the <see cref="ParseDataPropertyChangedEventArgs.NewValue"/> property has changed.
		// </summary>
		// <param name="document">The document that triggered the event.</param>
		// <param name="e">A <see cref="ParseDataPropertyChangedEventArgs"/> that contains the event data.</param>
		protected virtual void OnDocumentParseDataChanged(ICodeDocument document, ParseDataPropertyChangedEventArgs e) {
			if ((document != null) && (e != null)) {

				// Get unique ID
				var unitID = GetDocumentModuleUniqueID(document);

				// Compare old and new
				var oldPythonParseData = e.OldValue as IPythonParseData;
				if (oldPythonParseData != null) {
					var oldAst = oldPythonParseData.Ast as CompilationUnit;
					if (oldAst != null) {

						// It was a compilation unit. Unregister it because it's gone now
						this.UnregisterModule(unitID);

					}
				}
				var newPythonParseData = e.NewValue as IPythonParseData;
				if (newPythonParseData != null) {
					var newAst = newPythonParseData.Ast as CompilationUnit;
					if (newAst != null) {

						// It is a compilation unit. Register it
						if (!String.IsNullOrEmpty(unitID))
							this.RegisterModule(unitID, newAst);

					}
				}

			}
		}
	}
}

#pragma warning restore 1591
