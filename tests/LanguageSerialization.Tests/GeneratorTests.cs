/*
 * Builds code declarations from a language project with the language generator and writes them out
 * as C# or Visual Basic through CodeDom providers. The first theory checks the written text of the
 * id classes, lexer, classification types, language class and one AST node. The second compiles
 * the AST declarations with Roslyn against the platform assemblies and the parsing library, and
 * requires no errors. Each theory runs once for every key in Languages.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CSharp;
using Microsoft.VisualBasic;
using QuaneniaSoftware.Text.LanguageGeneration;
using QuaneniaSoftware.Text.LanguageSerialization;
using Xunit;
using HighlightingStyle = QuaneniaSoftware.Text.LanguageSerialization.HighlightingStyle;
using CS = Microsoft.CodeAnalysis.CSharp;
using VB = Microsoft.CodeAnalysis.VisualBasic;

namespace LanguageSerialization.Tests {

	/// <summary>
	/// Most names and snippets the generator writes (type-name suffixes, method names, comments, code snippets) are
	/// hidden strings, so the output shows placeholders there; the project's own names, ids and keys are real.
	/// </summary>
	public class GeneratorTests {

		/// <summary>
		/// Writes the given declarations with the chosen provider and returns the source text.
		/// </summary>
		private static string Generate(CodeDomProvider provider, LanguageProject project, params CodeTypeDeclaration[] types) =>
			LanguageGenerator.GenerateCodeForTypeDeclarations(project, provider, types);

		// C#: "const Int32 Name = 1;", VB: "Const [Name] As Int32 = 1".
		private static void AssertConstant(string code, string name, string value) =>
			Assert.Matches(@"Const \[?" + name + @"\]?( As Int32)? = " + value + @"\b", code.Replace("const Int32", "Const"));

		/// <summary>
		/// Any key other than "VB" selects the C# provider in Provider.
		/// </summary>
		public static TheoryData<string> Languages => new TheoryData<string> { "CSharp", "VB" };

		private static CodeDomProvider Provider(string language) => (language == "VB") ? new VBCodeProvider() : new CSharpCodeProvider();

		[Theory]
		[MemberData(nameof(Languages))]
		public void GeneratorsEmitTheProjectsDeclarations(string language) {
			// The sample project shared with the serialization tests, with its output language set
			// for this run.
			var project = SerializationTests.CreateProject();
			project.OutputLanguageKey = language;
			// As the new-lexer wizard makes them: no dark style.
			project.ClassificationTypes.Add(new ClassificationType { Key = "Operator", DefaultStyle = new HighlightingStyle() });
			var provider = Provider(language);

			// Each Create call returns one CodeTypeDeclaration, which is written on its own.
			var stateIds = Generate(provider, project, LanguageGenerator.CreateLexicalStateIdClassDeclaration(project));
			AssertConstant(stateIds, "Default", "1");
			AssertConstant(stateIds, "String", "2");

			var tokenIds = Generate(provider, project, LanguageGenerator.CreateTokenIdClassDeclaration(project));
			// Only Identifier's value is pinned. The other token keys just need some numeric
			// constant.
			AssertConstant(tokenIds, "Identifier", "7");
			foreach (var key in new[] { "Text", "Keyword", "EndKeyword", "StringStart", "StringText" })
				AssertConstant(tokenIds, key, @"\d+");

			var lexer = Generate(provider, project, LanguageGenerator.CreateDynamicLexerClassDeclaration(project));
			// The base type shows as ": DynamicLexer" in C# or "Inherits DynamicLexer" in Visual
			// Basic.
			Assert.Matches(@"(: |Inherits )DynamicLexer\b", lexer);
			Assert.Contains("\"String\"", lexer);
			// Pattern text from the project appears as quoted literals.
			Assert.Contains("\"end if\"", lexer);

			var classificationTypes = Generate(provider, project, LanguageGenerator.CreateClassificationTypeProviderClassDeclaration(project));
			Assert.Contains("Keyword", classificationTypes);
			Assert.Contains("Operator", classificationTypes);
			// The project's ARGB colour must appear as this exact expression, and the Operator
			// type added above with an empty style must still be emitted.
			Assert.Contains("Color.FromArgb(255, 0, 128, 0)", classificationTypes);
			Assert.Contains("AmbientHighlightingStyleRegistry.Instance", classificationTypes);

			var syntaxLanguage = Generate(provider, project, LanguageGenerator.CreateSyntaxLanguageClassDeclaration(project));
			Assert.Contains("Demo.Simple", syntaxLanguage);
			Assert.Contains("(\"Simple language\")", syntaxLanguage);

			// AstNodes[1] of the sample project is the node that carries these properties.
			var node = Generate(provider, project, LanguageGenerator.CreateAstNodeDeclaration(project, project.AstNodes[1]));
			Assert.Contains("BinaryExpression", node);
			foreach (var property in new[] { "Left", "Operands", "Operator", "Comments" })
				Assert.Contains(property, node);
			// The Visual Basic GetChildren gathers the children in a list; the C# one is hidden snippets only.
			Assert.Equal(language == "VB", node.Contains("result.GetEnumerator"));
		}

		[Theory]
		[MemberData(nameof(Languages))]
		public void AstDeclarationsCompile(string language) {
			// A small project built from scratch: two interfaces and one class node.
			var project = new LanguageProject { LanguageKey = "Simple", OutputNamespaceName = "Demo.Simple", OutputLanguageKey = language };
			var expression = new AstNode { Key = "IExpression", Kind = AstNodeKind.Interface };
			expression.Properties.Add(new AstNodeProperty { Key = "Text", Type = "String" });
			project.AstNodes.Add(expression);
			// IStatement extends IExpression, so its declaration compiles only if the two agree.
			project.AstNodes.Add(new AstNode { Key = "IStatement", Kind = AstNodeKind.Interface, Implements = "IExpression" });
			// A node of the kind 030 makes (Class, the default), with its id and a backing field.
			var label = new AstNode { Key = "Label" };
			label.Properties.Add(new AstNodeProperty { Key = "Name", Type = "String" });
			project.AstNodes.Add(label);
			// The id class's lookups rest on hidden snippets: only its id constants are compiled.
			var ids = LanguageGenerator.CreateAstNodeIdClassDeclaration(project);
			// Base types and every non-field member are removed.
			ids.BaseTypes.Clear();
			// ToList takes a snapshot first, so removing members does not change the collection
			// being enumerated.
			foreach (var member in ids.Members.Cast<CodeTypeMember>().Where(m => !(m is CodeMemberField)).ToList())
				ids.Members.Remove(member);

			var code = Generate(Provider(language), project,
				LanguageGenerator.CreateAstNodeKeysDeclaration(project),
				LanguageGenerator.CreateAstVisitorBaseClassDeclaration(project),
				LanguageGenerator.CreateAstNodeDeclaration(project, project.AstNodes[0]),
				LanguageGenerator.CreateAstNodeDeclaration(project, project.AstNodes[1]),
				LanguageGenerator.CreateAstNodeDeclaration(project, label), ids);

			// References are every assembly the runtime lists as a trusted platform assembly, plus
			// the assembly that defines IAstNode, so types from the parsing library resolve.
			var references = ((string)AppContext.GetData("TRUSTED_PLATFORM_ASSEMBLIES")).Split(Path.PathSeparator)
				.Append(typeof(QuaneniaSoftware.Text.Parsing.IAstNode).Assembly.Location)
				.Select(path => MetadataReference.CreateFromFile(path));
			// The generated text goes to the compiler for its language and is built as a library.
			Compilation compilation = (language == "VB")
				? VB.VisualBasicCompilation.Create("Generated", new[] { VB.VisualBasicSyntaxTree.ParseText(code) }, references, new VB.VisualBasicCompilationOptions(OutputKind.DynamicallyLinkedLibrary))
				: CS.CSharpCompilation.Create("Generated", new[] { CS.CSharpSyntaxTree.ParseText(code) }, references, new CS.CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary));

			// Only errors fail the test; warnings are allowed.
			Assert.Empty(compilation.GetDiagnostics().Where(d => d.Severity == DiagnosticSeverity.Error));
			Assert.Contains("IStatement", code);
		}
	}
}
