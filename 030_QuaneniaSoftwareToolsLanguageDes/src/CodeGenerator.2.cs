using QuaneniaSoftware.Text.LanguageGeneration;
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
using QuaneniaSoftware.Windows.Controls.Docking;
using Microsoft.Practices.Unity;
using System;
using System.CodeDom;

namespace QuaneniaSoftware.Tools.LanguageDesigner {
	/// <summary>
	/// Used to generate code.
	/// </summary>
	internal static class CodeGenerator {

	    /// <summary>
		/// Generates code for a <see cref="AstNode"/>.
		/// </summary>
		/// <param name="appSettings">The <see cref="AppSettings"/> instance.</param>
		/// <param name="parameter">The <see cref="AstNode"/>.</param>
		public static string GenerateAstNodeClass(AppSettings appSettings, object parameter) {
			if (appSettings == null)
				throw new ArgumentNullException("appSettings");

			// Any parameter that is not an AstNode, null included, is rejected with
			// ArgumentNullException naming "parameter".
			AstNode node = parameter as AstNode;
			if (node == null)
				throw new ArgumentNullException("parameter");
			
			// LanguageProject must already be set. The declaration is built from the project, then
			// rendered on its own.
			CodeTypeDeclaration typeDecl = LanguageGenerator.CreateAstNodeDeclaration(appSettings.LanguageProject, node);
			// The provider comes from the project's output language, so the same call yields C# or
			// VB source.
			return LanguageGenerator.GenerateCodeForTypeDeclarations(appSettings.LanguageProject, appSettings.OutputLanguage.CodeDomProvider, new CodeTypeDeclaration[] { typeDecl });
		}
		
		/// <summary>
		/// Generates code for the abstract syntax tree node id class.
		/// </summary>
		/// <param name="appSettings">The <see cref="AppSettings"/> instance.</param>
		public static string GenerateAstNodeIdClass(AppSettings appSettings) {
			if (appSettings == null)
				throw new ArgumentNullException("appSettings");

			// Same two steps as GenerateAstNodeClass: build one declaration from the project, then
			// render it with the active language's provider.
			CodeTypeDeclaration typeDecl = LanguageGenerator.CreateAstNodeIdClassDeclaration(appSettings.LanguageProject);
			return LanguageGenerator.GenerateCodeForTypeDeclarations(appSettings.LanguageProject, appSettings.OutputLanguage.CodeDomProvider, new CodeTypeDeclaration[] { typeDecl });
		}
		
		/// <summary>
		/// Generates code for the base abstract syntax tree visitor class.
		/// </summary>
		/// <param name="appSettings">The <see cref="AppSettings"/> instance.</param>
		public static string GenerateAstVisitorBaseClass(AppSettings appSettings) {
			if (appSettings == null)
				throw new ArgumentNullException("appSettings");

			// Builds and renders only the base visitor type; node classes are generated
			// separately.
			CodeTypeDeclaration typeDecl = LanguageGenerator.CreateAstVisitorBaseClassDeclaration(appSettings.LanguageProject);
			return LanguageGenerator.GenerateCodeForTypeDeclarations(appSettings.LanguageProject, appSettings.OutputLanguage.CodeDomProvider, new CodeTypeDeclaration[] { typeDecl });
		}
		
		/// <summary>
		/// Creates a preview for code.
		/// </summary>
		/// <param name="container">The current <see cref="IUnityContainer"/> to use for constructing required data.</param>
		/// <param name="codeFile">The <see cref="CodeFile"/> to create the preview for.</param>
		/// <param name="text">The generated code.</param>
		public static void CreateCodePreview(IUnityContainer container, CodeFile codeFile, string text) {
			// All three arguments are required. An empty text is accepted; only null is rejected.
			if (container == null)
				throw new ArgumentNullException("container");
			if (codeFile == null)
				throw new ArgumentNullException("codeFile");
			if (text == null)
				throw new ArgumentNullException("text");

			// If the container returns no dock site view model, no preview is shown and nothing is
			// reported.
			DockSiteViewModel dockSiteViewModel = container.Resolve<DockSiteViewModel>();
			if (dockSiteViewModel == null)
				return;

			// Create a new document window
			DocumentWindow doc = dockSiteViewModel.CreateCodeDocument(codeFile, text, true);
			// Tag keeps the CodeFile on the window, tying the preview back to the file it shows.
			doc.Tag = codeFile;
			// Activating brings the new preview to the front of the dock site.
			doc.Activate(true);
		}
		
		/// <summary>
		/// Generates code for a classification type provider class.
		/// </summary>
		/// <param name="appSettings">The <see cref="AppSettings"/> instance.</param>
		public static string GenerateClassificationTypeProviderClass(AppSettings appSettings) {
			if (appSettings == null)
				throw new ArgumentNullException("appSettings");

			// One declaration from the whole project, rendered alone in the project's output
			// language.
			CodeTypeDeclaration typeDecl = LanguageGenerator.CreateClassificationTypeProviderClassDeclaration(appSettings.LanguageProject);
			return LanguageGenerator.GenerateCodeForTypeDeclarations(appSettings.LanguageProject, appSettings.OutputLanguage.CodeDomProvider, new CodeTypeDeclaration[] { typeDecl });
		}
		
		/// <summary>
		/// Generates code for a classification type provider interface.
		/// </summary>
		/// <param name="appSettings">The <see cref="AppSettings"/> instance.</param>
		public static string GenerateClassificationTypeProviderInterface(AppSettings appSettings) {
			if (appSettings == null)
				throw new ArgumentNullException("appSettings");

			// The interface is rendered separately from the provider class above, so each opens as
			// its own preview.
			CodeTypeDeclaration typeDecl = LanguageGenerator.CreateClassificationTypeProviderInterfaceDeclaration(appSettings.LanguageProject);
			return LanguageGenerator.GenerateCodeForTypeDeclarations(appSettings.LanguageProject, appSettings.OutputLanguage.CodeDomProvider, new CodeTypeDeclaration[] { typeDecl });
		}
		
		/// <summary>
		/// Generates code for the dynamic lexer class.
		/// </summary>
		/// <param name="appSettings">The <see cref="AppSettings"/> instance.</param>
		public static string GenerateDynamicLexerClass(AppSettings appSettings) {
			if (appSettings == null)
				throw new ArgumentNullException("appSettings");

			// Generated from the project as a whole, so the output reflects its current lexer
			// definition at call time.
			CodeTypeDeclaration typeDecl = LanguageGenerator.CreateDynamicLexerClassDeclaration(appSettings.LanguageProject);
			return LanguageGenerator.GenerateCodeForTypeDeclarations(appSettings.LanguageProject, appSettings.OutputLanguage.CodeDomProvider, new CodeTypeDeclaration[] { typeDecl });
		}
		
		/// <summary>
		/// Generates code for the example text provider class.
		/// </summary>
		/// <param name="appSettings">The <see cref="AppSettings"/> instance.</param>
		public static string GenerateExampleTextProviderClass(AppSettings appSettings) {
			if (appSettings == null)
				throw new ArgumentNullException("appSettings");

			// Same build-then-render steps, with one type declaration per call.
			CodeTypeDeclaration typeDecl = LanguageGenerator.CreateExampleTextProviderClassDeclaration(appSettings.LanguageProject);
			return LanguageGenerator.GenerateCodeForTypeDeclarations(appSettings.LanguageProject, appSettings.OutputLanguage.CodeDomProvider, new CodeTypeDeclaration[] { typeDecl });
		}
		
		/// <summary>
		/// Generates code for the lexical state id class.
		/// </summary>
		/// <param name="appSettings">The <see cref="AppSettings"/> instance.</param>
		public static string GenerateLexicalStateIdClass(AppSettings appSettings) {
			if (appSettings == null)
				throw new ArgumentNullException("appSettings");

			// Same build-then-render steps; the result depends only on the project and its output
			// language.
			CodeTypeDeclaration typeDecl = LanguageGenerator.CreateLexicalStateIdClassDeclaration(appSettings.LanguageProject);
			return LanguageGenerator.GenerateCodeForTypeDeclarations(appSettings.LanguageProject, appSettings.OutputLanguage.CodeDomProvider, new CodeTypeDeclaration[] { typeDecl });
		}
		
		/// <summary>
		/// Generates code for the syntax language class.
		/// </summary>
		/// <param name="appSettings">The <see cref="AppSettings"/> instance.</param>
		public static string GenerateSyntaxLanguageClass(AppSettings appSettings) {
			if (appSettings == null)
				throw new ArgumentNullException("appSettings");

			// Same build-then-render steps; the project must be set or this call fails.
			CodeTypeDeclaration typeDecl = LanguageGenerator.CreateSyntaxLanguageClassDeclaration(appSettings.LanguageProject);
			return LanguageGenerator.GenerateCodeForTypeDeclarations(appSettings.LanguageProject, appSettings.OutputLanguage.CodeDomProvider, new CodeTypeDeclaration[] { typeDecl });
		}

		/// <summary>
		/// Generates code for the token tagger class.
		/// </summary>
		/// <param name="appSettings">The <see cref="AppSettings"/> instance.</param>
		public static string GenerateTokenTaggerClass(AppSettings appSettings) {
			if (appSettings == null)
				throw new ArgumentNullException("appSettings");

			// Same build-then-render steps, producing only the tagger class itself.
			CodeTypeDeclaration typeDecl = LanguageGenerator.CreateTokenTaggerClassDeclaration(appSettings.LanguageProject);
			return LanguageGenerator.GenerateCodeForTypeDeclarations(appSettings.LanguageProject, appSettings.OutputLanguage.CodeDomProvider, new CodeTypeDeclaration[] { typeDecl });
		}
		
		/// <summary>
		/// Generates code for the token tagger provider class.
		/// </summary>
		/// <param name="appSettings">The <see cref="AppSettings"/> instance.</param>
		public static string GenerateTokenTaggerProviderClass(AppSettings appSettings) {
			if (appSettings == null)
				throw new ArgumentNullException("appSettings");

			// The tagger provider is rendered separately from the tagger class.
			CodeTypeDeclaration typeDecl = LanguageGenerator.CreateTokenTaggerProviderClassDeclaration(appSettings.LanguageProject);
			return LanguageGenerator.GenerateCodeForTypeDeclarations(appSettings.LanguageProject, appSettings.OutputLanguage.CodeDomProvider, new CodeTypeDeclaration[] { typeDecl });
		}
		
		/// <summary>
		/// Generates code for the token id class.
		/// </summary>
		/// <param name="appSettings">The <see cref="AppSettings"/> instance.</param>
		public static string GenerateTokenIdClass(AppSettings appSettings) {
			if (appSettings == null)
				throw new ArgumentNullException("appSettings");

			// Same build-then-render steps, producing only the token id type.
			CodeTypeDeclaration typeDecl = LanguageGenerator.CreateTokenIdClassDeclaration(appSettings.LanguageProject);
			return LanguageGenerator.GenerateCodeForTypeDeclarations(appSettings.LanguageProject, appSettings.OutputLanguage.CodeDomProvider, new CodeTypeDeclaration[] { typeDecl });
		}
	}
}
