using System.IO;
using System.Linq;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Text.Parsing;
using Xunit;
using DynamicLexicalPatternType = QuaneniaSoftware.Text.Lexing.Implementation.DynamicLexicalPatternType;

namespace LanguageSerialization.Tests {

	/// <summary>
	/// The validator's codes, messages, identifier and namespace patterns, allowed output languages and required default
	/// state key are hidden strings. The placeholder table makes each code the placeholder of its id, and the identifier
	/// pattern the placeholder of 4608: a key containing that text is an identifier, any other is not.
	/// </summary>
	public class ValidationTests {
		private static readonly string Identifier = StringTable.Q2n(4608);

		private static string Key(string name) => Identifier + name;

		private static void AssertReported(LanguageProject project, params int[] codeIds) {
			project.Validate();
			var codes = project.ValidationErrors.Select(e => e.Code).ToList();
			Assert.Empty(codeIds.Select(StringTable.Q2n).Except(codes));
		}

		private static DynamicLexicalPatternGroup Group(string key, params string[] patterns) =>
			SerializationTests.Group(DynamicLexicalPatternType.Explicit, key, patterns);

		[Fact]
		public void ProjectSettingsAndMissingLexerAreReported() {
			var project = new LanguageProject { LanguageKey = " ", OutputLanguageKey = "Ruby", OutputNamespaceName = "Bad Name", OutputPath = Path.Combine(Path.GetTempPath(), "no-such-folder-023") };

			// Required key, allowed output language, namespace name, existing output folder, then the missing lexer.
			AssertReported(project, 11646, 11690, 11756, 11818, 11874);
			Assert.Equal(ParseErrorLevel.Warning, project.ValidationErrors.Single(e => e.Code == StringTable.Q2n(11874)).Level);
			Assert.Equal(StringTable.Q2n(5680), project.ValidationErrors.First().Description);
		}

		[Fact]
		public void DynamicLexerErrorsAreReported() {
			var project = new LanguageProject { LanguageKey = Key("Simple"), OutputLanguageDefinition = false };
			var lexer = new DynamicLexer();
			lexer.LexicalMacros.Add(new DynamicLexicalMacro { Key = "1x", Pattern = "a" });
			lexer.LexicalMacros.Add(new DynamicLexicalMacro { Key = Key("Open"), Pattern = "(" });
			lexer.LexicalMacros.Add(new DynamicLexicalMacro { Key = Key("Undefined"), Pattern = "{Nope}" });
			lexer.LexicalMacros.Add(new DynamicLexicalMacro { Key = Key("Open"), Pattern = "a" });

			var state = new DynamicLexicalState { Key = Key("A"), Id = -1, DefaultTokenId = -2, DefaultClassificationTypeKey = "Nope" };
			state.ChildLexicalStates.Add(new DynamicLexicalStateRef { Key = Key("Unknown") });
			state.ChildLexicalStates.Add(new DynamicLexicalStateRef { Key = Key("A") });
			state.ChildLexicalStates.Add(new DynamicLexicalStateRef { Key = Key("A") });
			state.LexicalScopes.Add(new DynamicLexicalScope { StartLexicalPatternGroup = Group(Key("Start")), Transition = new LexicalStateTransition() });
			var regex = SerializationTests.Group(DynamicLexicalPatternType.Regex, Key("G"), " ");
			regex.ClassificationTypeKey = "Nope";
			regex.TokenId = -1;
			regex.CaseSensitivity = CaseSensitivity.AutoCorrect;
			regex.LookBehindPattern = "(";
			state.LexicalPatternGroups.Add(regex);
			state.LexicalPatternGroups.Add(Group(Key("G"), "x"));
			state.Transition = new LexicalStateTransition { ChildLexicalScope = new DynamicLexicalScope() };
			lexer.LexicalStates.Add(state);
			lexer.LexicalStates.Add(new DynamicLexicalState { Key = Key("A") });
			project.Lexer = lexer;

			AssertReported(project,
				6314,                                   // no default state
				6452, 6564, 6660,                       // macro key, macro patterns (invalid, undefined macro), duplicate macro
				6760, 6824, 7010,                       // negative ids, unknown default classification type
				7780, 8150, 8294,                       // unknown child state, duplicate child state, duplicate state
				11460, 8340,                            // scope group without patterns, scope transition without a child scope
				10458, 10884, 10962, 11238, 11562, 8208, // pattern group rules, duplicate group key
				8356);                                  // state transition
			var transitionErrors = project.ValidationErrors.Where(e => e.Code == StringTable.Q2n(8356)).Select(e => e.Level);
			Assert.Equal(new[] { ParseErrorLevel.Error, ParseErrorLevel.Warning }, transitionErrors);
			Assert.Equal(2, project.ValidationErrors.Count(e => e.Code == StringTable.Q2n(6564)));
		}

		[Fact]
		public void EmptyDynamicLexerIsReported() {
			AssertReported(new LanguageProject { Lexer = new DynamicLexer() }, 6218, 6314);
		}

		[Fact]
		public void ProgrammaticLexerClassificationTypeAndAstNodeErrorsAreReported() {
			var project = new LanguageProject { LanguageKey = Key("Simple") };
			var lexer = new ProgrammaticLexer();
			lexer.LexicalStates.Add(new ProgrammaticLexicalState { Key = "1" });
			lexer.LexicalStates.Add(new ProgrammaticLexicalState { Key = Key("S"), Id = -1 });
			lexer.LexicalStates.Add(new ProgrammaticLexicalState { Key = Key("S") });
			lexer.TokenDeclarations.Add(new ProgrammaticTokenDeclaration { Key = "2" });
			lexer.TokenDeclarations.Add(new ProgrammaticTokenDeclaration { Key = Key("T"), Id = -1, ClassificationTypeKey = "Nope" });
			lexer.TokenDeclarations.Add(new ProgrammaticTokenDeclaration { Key = Key("T") });
			project.Lexer = lexer;
			project.ClassificationTypes.Add(new ClassificationType { Key = "1" });
			project.ClassificationTypes.Add(new ClassificationType { Key = Key("C") });
			project.ClassificationTypes.Add(new ClassificationType { Key = Key("C") });
			var node = new AstNode { Key = "1" };
			node.Properties.Add(new AstNodeProperty { Key = "2" });
			node.Properties.Add(new AstNodeProperty { Key = Key("P") });
			node.Properties.Add(new AstNodeProperty { Key = Key("P") });
			project.AstNodes.Add(node);
			project.AstNodes.Add(new AstNode { Key = Key("N") });
			project.AstNodes.Add(new AstNode { Key = Key("N") });

			AssertReported(project,
				12102, 12118, 12134, 12150, 12212, 12284, 12754, // programmatic states and tokens
				6094, 6160,                                      // classification types
				5898, 5942, 6004, 6058);                         // AST nodes and their properties
		}
	}
}
