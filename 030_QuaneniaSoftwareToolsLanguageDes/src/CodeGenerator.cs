/*
 * Turns the LanguageProject held in AppSettings into source text and shows that text in a code
 * document. Every Generate method takes the same path: it checks the settings, asks
 * LanguageGenerator for a CodeDom declaration of one kind of class, then renders that declaration
 * with the CodeDom provider of AppSettings.OutputLanguage. CreateCodePreview takes that text,
 * together with a CodeFile describing it, and opens it through the DockSiteViewModel resolved from
 * the Unity container. LanguageProject must be set before any Generate call, because
 * OutputLanguage reads its OutputLanguageKey.
 */
using System;
using System.CodeDom;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.LanguageGeneration;
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
using QuaneniaSoftware.Windows.Controls.Docking;
using Microsoft.Practices.Unity;

namespace QuaneniaSoftware.Tools.LanguageDesigner {

	internal static class CodeGenerator {

		/// <summary>
		/// The parameter is typed object and must be an AstNode. Null, or any other type, throws
		/// ArgumentNullException naming the parameter.
		/// </summary>
		public static string GenerateAstNodeClass(AppSettings appSettings, object parameter) {
			if (appSettings == null)
				throw new ArgumentNullException(nameof(appSettings));
			var node = parameter as AstNode;
			if (node == null)
				throw new ArgumentNullException(nameof(parameter));
			// Only this one node's declaration is built, so the output holds just its class.
			var decl = LanguageGenerator.CreateAstNodeDeclaration(appSettings.LanguageProject, node);
			// OutputLanguage returns only VB or C#, never LangDef, whose CodeDomProvider is null.
			// Any key other than the VB key falls back to C#.
			return LanguageGenerator.GenerateCodeForTypeDeclarations(
				appSettings.LanguageProject,
				appSettings.OutputLanguage.CodeDomProvider,
				decl);
		}

		/// <summary>
		/// Builds the class that holds the AST node identifiers for the whole project.
		/// </summary>
		public static string GenerateAstNodeIdClass(AppSettings appSettings) {
			if (appSettings == null)
				throw new ArgumentNullException(nameof(appSettings));
			var decl = LanguageGenerator.CreateAstNodeIdClassDeclaration(appSettings.LanguageProject);
			return LanguageGenerator.GenerateCodeForTypeDeclarations(
				appSettings.LanguageProject,
				appSettings.OutputLanguage.CodeDomProvider,
				decl);
		}

		/// <summary>
		/// Builds the base visitor class from the project's AST node definitions.
		/// </summary>
		public static string GenerateAstVisitorBaseClass(AppSettings appSettings) {
			if (appSettings == null)
				throw new ArgumentNullException(nameof(appSettings));
			var decl = LanguageGenerator.CreateAstVisitorBaseClassDeclaration(appSettings.LanguageProject);
			return LanguageGenerator.GenerateCodeForTypeDeclarations(
				appSettings.LanguageProject,
				appSettings.OutputLanguage.CodeDomProvider,
				decl);
		}

		/// <summary>
		/// This method only displays text that a Generate method has already produced. An empty
		/// string passes the checks and opens an empty document.
		/// </summary>
		public static void CreateCodePreview(IUnityContainer container, CodeFile codeFile, string text, bool replacePreview) {
			if (container == null)
				throw new ArgumentNullException(nameof(container));
			if (codeFile == null)
				throw new ArgumentNullException(nameof(codeFile));
			if (text == null)
				throw new ArgumentNullException(nameof(text));
			
			var dockSiteViewModel = container.Resolve<DockSiteViewModel>();
			// If no view model is available, nothing opens and no error is raised.
			if (dockSiteViewModel == null)
				return;
			// replacePreview is passed through unchanged to the view model, which decides whether
			// an existing preview document is reused.
			var document = dockSiteViewModel.CreateCodeDocument(codeFile, text, true, replacePreview);
			// Activates the new or reused document so it is brought forward.
			document.Activate(true);
		}

		/// <summary>
		/// Builds the class that provides the project's classification types.
		/// </summary>
		public static string GenerateClassificationTypeProviderClass(AppSettings appSettings) {
			if (appSettings == null)
				throw new ArgumentNullException(nameof(appSettings));
			var decl = LanguageGenerator.CreateClassificationTypeProviderClassDeclaration(appSettings.LanguageProject);
			return LanguageGenerator.GenerateCodeForTypeDeclarations(
				appSettings.LanguageProject,
				appSettings.OutputLanguage.CodeDomProvider,
				decl);
		}

		/// <summary>
		/// Builds the matching interface for the classification type provider.
		/// </summary>
		public static string GenerateClassificationTypeProviderInterface(AppSettings appSettings) {
			if (appSettings == null)
				throw new ArgumentNullException(nameof(appSettings));
			var decl = LanguageGenerator.CreateClassificationTypeProviderInterfaceDeclaration(appSettings.LanguageProject);
			return LanguageGenerator.GenerateCodeForTypeDeclarations(
				appSettings.LanguageProject,
				appSettings.OutputLanguage.CodeDomProvider,
				decl);
		}

		/// <summary>
		/// Builds the dynamic lexer class from the project's lexer definition.
		/// </summary>
		public static string GenerateDynamicLexerClass(AppSettings appSettings) {
			if (appSettings == null)
				throw new ArgumentNullException(nameof(appSettings));
			var decl = LanguageGenerator.CreateDynamicLexerClassDeclaration(appSettings.LanguageProject);
			return LanguageGenerator.GenerateCodeForTypeDeclarations(
				appSettings.LanguageProject,
				appSettings.OutputLanguage.CodeDomProvider,
				decl);
		}

		/// <summary>
		/// Builds the class that supplies example text.
		/// </summary>
		public static string GenerateExampleTextProviderClass(AppSettings appSettings) {
			if (appSettings == null)
				throw new ArgumentNullException(nameof(appSettings));
			var decl = LanguageGenerator.CreateExampleTextProviderClassDeclaration(appSettings.LanguageProject);
			return LanguageGenerator.GenerateCodeForTypeDeclarations(
				appSettings.LanguageProject,
				appSettings.OutputLanguage.CodeDomProvider,
				decl);
		}

		/// <summary>
		/// Builds the class of lexical state identifiers.
		/// </summary>
		public static string GenerateLexicalStateIdClass(AppSettings appSettings) {
			if (appSettings == null)
				throw new ArgumentNullException(nameof(appSettings));
			var decl = LanguageGenerator.CreateLexicalStateIdClassDeclaration(appSettings.LanguageProject);
			return LanguageGenerator.GenerateCodeForTypeDeclarations(
				appSettings.LanguageProject,
				appSettings.OutputLanguage.CodeDomProvider,
				decl);
		}

		/// <summary>
		/// Builds the syntax language class itself.
		/// </summary>
		public static string GenerateSyntaxLanguageClass(AppSettings appSettings) {
			if (appSettings == null)
				throw new ArgumentNullException(nameof(appSettings));
			var decl = LanguageGenerator.CreateSyntaxLanguageClassDeclaration(appSettings.LanguageProject);
			return LanguageGenerator.GenerateCodeForTypeDeclarations(
				appSettings.LanguageProject,
				appSettings.OutputLanguage.CodeDomProvider,
				decl);
		}

		/// <summary>
		/// Builds the token tagger class.
		/// </summary>
		public static string GenerateTokenTaggerClass(AppSettings appSettings) {
			if (appSettings == null)
				throw new ArgumentNullException(nameof(appSettings));
			var decl = LanguageGenerator.CreateTokenTaggerClassDeclaration(appSettings.LanguageProject);
			return LanguageGenerator.GenerateCodeForTypeDeclarations(
				appSettings.LanguageProject,
				appSettings.OutputLanguage.CodeDomProvider,
				decl);
		}

		/// <summary>
		/// Builds the provider class for the token tagger.
		/// </summary>
		public static string GenerateTokenTaggerProviderClass(AppSettings appSettings) {
			if (appSettings == null)
				throw new ArgumentNullException(nameof(appSettings));
			var decl = LanguageGenerator.CreateTokenTaggerProviderClassDeclaration(appSettings.LanguageProject);
			return LanguageGenerator.GenerateCodeForTypeDeclarations(
				appSettings.LanguageProject,
				appSettings.OutputLanguage.CodeDomProvider,
				decl);
		}

		/// <summary>
		/// Builds the class of token identifiers.
		/// </summary>
		public static string GenerateTokenIdClass(AppSettings appSettings) {
			if (appSettings == null)
				throw new ArgumentNullException(nameof(appSettings));
			var decl = LanguageGenerator.CreateTokenIdClassDeclaration(appSettings.LanguageProject);
			return LanguageGenerator.GenerateCodeForTypeDeclarations(
				appSettings.LanguageProject,
				appSettings.OutputLanguage.CodeDomProvider,
				decl);
		}
	}
}
