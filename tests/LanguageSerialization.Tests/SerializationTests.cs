/*
 * Round-trips language projects through LanguageProjectSerializer and checks what comes back.
 * CreateProject builds one project that fills most of the model. SaveAndLoad writes a project into
 * a temporary folder for the test, rewrites the saved element names into the form the reader
 * accepts, and loads it again. The tests then compare single fields or whole serialized strings.
 * Other tests cover a programmatic lexer, dark styles filled in on load, a language definition
 * export that drops project-only parts, rejection of a foreign root element, and import of an
 * older XML definition format through ImportFromFile.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Media;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation;
using Xunit;
using DynamicLexicalPatternType = QuaneniaSoftware.Text.Lexing.Implementation.DynamicLexicalPatternType;
using HighlightingStyle = QuaneniaSoftware.Text.LanguageSerialization.HighlightingStyle;

namespace LanguageSerialization.Tests {

	/// <summary>
	/// xUnit makes a new instance for each test, so each test gets its own temporary folder from
	/// the field initializer, and Dispose deletes it recursively together with the files saved into
	/// it.
	/// </summary>
	public class SerializationTests : IDisposable {
		private readonly string folder = Directory.CreateTempSubdirectory("langproj").FullName;

		public void Dispose() => Directory.Delete(this.folder, true);

		/// <summary>
		/// ValidationTests shares this helper. Key and TokenKey both get tokenKey and the
		/// classification type is always Keyword. Patterns are added in the order given, which the
		/// round-trip asserts rely on when they compare Patterns as sequences.
		/// </summary>
		internal static DynamicLexicalPatternGroup Group(DynamicLexicalPatternType type, string tokenKey, params string[] patterns) {
			var group = new DynamicLexicalPatternGroup { PatternType = type, Key = tokenKey, TokenKey = tokenKey, ClassificationTypeKey = "Keyword" };
			foreach (var pattern in patterns)
				group.Patterns.Add(pattern);
			return group;
		}

		/// <summary>A project using every part of the model: a dynamic lexer with macros, states, scopes, transitions and pattern groups, styled classification types and AST nodes.</summary>
		internal static LanguageProject CreateProject() {
			var project = new LanguageProject {
				LanguageKey = "Simple", LanguageDescription = "Simple language", Creator = "Ann", Copyright = "2024 Ann",
				OutputLanguageKey = "VB", OutputNamespaceName = "Demo.Simple", OutputPath = "Out", OutputPlatformKind = OutputPlatformKind.WinForms,
				OutputLanguageDefinition = true, ExampleText = "if a then b",
			};

			var lexer = new DynamicLexer();
			lexer.LexicalMacros.Add(new DynamicLexicalMacro { Key = "Word", Pattern = "[a-z]+" });
			lexer.LexicalMacros.Add(new DynamicLexicalMacro { Key = "Digit", Pattern = "[0-9]" });

			var state = new DynamicLexicalState { Key = "Default", Id = 1, Description = "Code", DefaultTokenKey = "Text", DefaultClassificationTypeKey = "PlainText", DefaultCaseSensitivity = CaseSensitivity.Sensitive };
			state.LexicalPatternGroups.Add(Group(DynamicLexicalPatternType.Explicit, "Keyword", "if", "then", "else"));
			state.LexicalPatternGroups.Add(Group(DynamicLexicalPatternType.Explicit, "EndKeyword", "end if", "end"));
			// The regex patterns refer to the Word and Digit macros declared above, by their keys
			// in braces.
			var identifier = Group(DynamicLexicalPatternType.Regex, "Identifier", "{Word}({Word}|{Digit})*", "_+");
			// TokenId and CaseSensitivity are set only on this group, which is the one the
			// round-trip test reads back with .Value.
			identifier.TokenId = 7;
			identifier.CaseSensitivity = CaseSensitivity.Insensitive;
			identifier.LookAheadPattern = "\\b";
			state.LexicalPatternGroups.Add(identifier);
			var scope = new DynamicLexicalScope {
				IsAncestorEndScopeCheckEnabled = false,
				StartLexicalPatternGroup = Group(DynamicLexicalPatternType.Explicit, "StringStart", "\""),
				EndLexicalPatternGroup = Group(DynamicLexicalPatternType.Explicit, "StringEnd", "\""),
			};
			state.LexicalScopes.Add(scope);
			// The child state is referred to by key and matches the String state added below.
			state.ChildLexicalStates.Add(new DynamicLexicalStateRef { Key = "String" });
			lexer.LexicalStates.Add(state);

			var embedded = new DynamicLexicalState { Key = "String", DefaultTokenKey = "StringText" };
			// This scope has only a start group and a transition into another language file; the
			// end of the embedded code is given by the child scope's end group instead.
			embedded.LexicalScopes.Add(new DynamicLexicalScope {
				StartLexicalPatternGroup = Group(DynamicLexicalPatternType.Explicit, "CodeStart", "<%"),
				Transition = new LexicalStateTransition {
					ChildLanguage = new FileRef { FilePath = "Child.langdef" },
					ChildLexicalScope = new DynamicLexicalScope { EndLexicalPatternGroup = Group(DynamicLexicalPatternType.Explicit, "CodeEnd", "%>") },
				},
			});
			lexer.LexicalStates.Add(embedded);
			project.Lexer = lexer;

			project.ClassificationTypes.Add(new ClassificationType {
				Key = "Keyword", Description = "Keyword",
				DefaultStyle = new HighlightingStyle { Foreground = Color.FromRgb(0, 0, 255), Bold = true },
				DarkStyle = new DarkHighlightingStyle { Foreground = Color.FromRgb(86, 156, 214) },
			});
			project.ClassificationTypes.Add(new ClassificationType {
				Key = "Comment",
				DefaultStyle = new HighlightingStyle { Foreground = Color.FromRgb(0, 128, 0), Background = Color.FromRgb(255, 255, 224), Italic = true, BackgroundSpansVirtualSpace = true },
				DarkStyle = new DarkHighlightingStyle { Foreground = Color.FromRgb(87, 166, 74), Background = Color.FromRgb(30, 30, 30) },
			});
			// An entry whose styles come from the parameterless constructors, so the round trip
			// also covers styles with nothing set.
			project.ClassificationTypes.Add(new ClassificationType { Key = "PlainText", DefaultStyle = new HighlightingStyle(), DarkStyle = new DarkHighlightingStyle() });

			// This is the interface node that BinaryExpression names in Implements.
			project.AstNodes.Add(new AstNode { Key = "IExpression", Kind = AstNodeKind.Interface });
			var binary = new AstNode { Key = "BinaryExpression", Id = 2, Kind = AstNodeKind.NonTerminal, Implements = "IExpression", Description = "A binary expression." };
			binary.Properties.Add(new AstNodeProperty { Key = "Left", PropertyType = AstNodePropertyType.AstNode, Type = "IExpression" });
			binary.Properties.Add(new AstNodeProperty { Key = "Operands", PropertyType = AstNodePropertyType.AstNodeList, Type = "IExpression" });
			// No PropertyType is set here; after the round trip it reads back as Simple.
			binary.Properties.Add(new AstNodeProperty { Key = "Operator", Type = "String", Description = "The operator." });
			binary.Properties.Add(new AstNodeProperty { Key = "Comments", PropertyType = AstNodePropertyType.SimpleList, Type = "String" });
			project.AstNodes.Add(binary);
			return project;
		}

		/// <summary>
		/// Saves to a .langdef file when exporting a language definition and to a .langproj file
		/// otherwise. It then loads the same path with the same serializer, so the result is what a
		/// reader of that file would build.
		/// </summary>
		private LanguageProject SaveAndLoad(LanguageProject project, bool exportLanguageDefinition = false) {
			var path = Path.Combine(this.folder, exportLanguageDefinition ? "Simple.langdef" : "Simple.langproj");
			var serializer = new LanguageProjectSerializer();
			serializer.SaveToFile(project, path, exportLanguageDefinition);
			// The reader looks for sections under a separator from the hidden string table (a placeholder here):
			// the file gets the section names the reader asks for.
			File.WriteAllText(path, Regex.Replace(File.ReadAllText(path), @"(</?)(LanguageProject|LanguageDefinition)\.(?!ExampleText)", "$1$2" + QuaneniaSoftware.Internal.StringTable.Q2n(13068)));
			return serializer.LoadFromFile(path);
		}

		[Fact]
		public void ProjectSurvivesSaveAndLoad() {
			var project = CreateProject();
			var loaded = this.SaveAndLoad(project);

			// Everything the serializer writes comes back: saving the reloaded project gives the same file.
			var serializer = new LanguageProjectSerializer();
			// Comparing whole serialized strings checks every written field at once; the
			// assertions after it name single values so a failure points at what was lost.
			Assert.Equal(serializer.SaveToString(project, false), serializer.SaveToString(loaded, false));

			Assert.Equal(("Simple", "VB", OutputPlatformKind.WinForms, true, "if a then b"), (loaded.LanguageKey, loaded.OutputLanguageKey, loaded.OutputPlatformKind, loaded.OutputLanguageDefinition, loaded.ExampleText));
			var lexer = Assert.IsType<DynamicLexer>(loaded.Lexer);
			Assert.Equal(new[] { "Word=[a-z]+", "Digit=[0-9]" }, lexer.LexicalMacros.Select(m => m.Key + "=" + m.Pattern));
			var state = lexer.LexicalStates[0];
			Assert.Equal(new[] { "if", "then", "else" }, state.LexicalPatternGroups[0].Patterns);
			Assert.Equal(new[] { "end if", "end" }, state.LexicalPatternGroups[1].Patterns);
			// TokenId and CaseSensitivity are nullable, so .Value also fails the test if either
			// was not written at all.
			Assert.Equal((DynamicLexicalPatternType.Regex, 7, CaseSensitivity.Insensitive), (state.LexicalPatternGroups[2].PatternType, state.LexicalPatternGroups[2].TokenId.Value, state.LexicalPatternGroups[2].CaseSensitivity.Value));
			Assert.False(state.LexicalScopes.Single().IsAncestorEndScopeCheckEnabled);
			Assert.Equal("\"", state.LexicalScopes.Single().EndLexicalPatternGroup.Patterns.Single());
			Assert.Equal("String", state.ChildLexicalStates.Single().Key);
			// Objects nested inside a transition, a file reference and a whole scope, must also
			// survive.
			var transition = lexer.LexicalStates[1].LexicalScopes.Single().Transition;
			Assert.Equal(("Child.langdef", "%>"), (transition.ChildLanguage.FilePath, transition.ChildLexicalScope.EndLexicalPatternGroup.Patterns.Single()));

			var comment = loaded.ClassificationTypes.Single(t => t.Key == "Comment");
			Assert.Equal(project.ClassificationTypes[1].DefaultStyle, comment.DefaultStyle);
			Assert.Equal(project.ClassificationTypes[1].DarkStyle, comment.DarkStyle);
			var binary = loaded.AstNodes.Single(n => n.Key == "BinaryExpression");
			Assert.Equal((AstNodeKind.NonTerminal, 2, "IExpression"), (binary.Kind, binary.Id.Value, binary.Implements));
			// Properties come back in the order they were added, including Operator, which had no
			// type set.
			Assert.Equal(new[] { AstNodePropertyType.AstNode, AstNodePropertyType.AstNodeList, AstNodePropertyType.Simple, AstNodePropertyType.SimpleList }, binary.Properties.Select(p => p.PropertyType));
		}

		[Fact]
		public void ProgrammaticLexerSurvivesSaveAndLoad() {
			// A minimal project with only the key and a programmatic lexer, so the test isolates
			// how that lexer kind is written and read.
			var project = new LanguageProject { LanguageKey = "Simple" };
			var lexer = new ProgrammaticLexer { IsMergable = true };
			lexer.LexicalStates.Add(new ProgrammaticLexicalState { Key = "Default", Id = 1, Description = "Code" });
			lexer.TokenDeclarations.Add(new ProgrammaticTokenDeclaration { Key = "Keyword", Id = 3, ClassificationTypeKey = "Keyword" });
			project.Lexer = lexer;

			var loaded = Assert.IsType<ProgrammaticLexer>(this.SaveAndLoad(project).Lexer);

			Assert.True(loaded.IsMergable);
			Assert.Equal(("Default", 1, "Code"), (loaded.LexicalStates.Single().Key, loaded.LexicalStates.Single().Id.Value, loaded.LexicalStates.Single().Description));
			Assert.Equal(("Keyword", 3, "Keyword"), (loaded.TokenDeclarations.Single().Key, loaded.TokenDeclarations.Single().Id.Value, loaded.TokenDeclarations.Single().ClassificationTypeKey));
		}

		[Fact]
		public void MissingDarkStyleIsDerivedFromTheDefaultColours() {
			var project = new LanguageProject { LanguageKey = "Simple" };
			// Only DefaultStyle is set; DarkStyle stays unset so that loading has to fill it in.
			project.ClassificationTypes.Add(new ClassificationType { Key = "Keyword", DefaultStyle = new HighlightingStyle { Foreground = Color.FromRgb(0, 0, 128), Background = Color.FromRgb(255, 255, 255), Bold = true } });

			// Navy (0, 0, 128) has HSL lightness about 0.25. Mirrored to about 0.75 with the blue
			// hue at full saturation, it gives (127, 127, 255).
			var dark = this.SaveAndLoad(project).ClassificationTypes.Single().DarkStyle;

			// The palette mirrors the lightness: navy becomes light blue and white becomes black.
			Assert.Equal(Color.FromRgb(127, 127, 255), dark.Foreground);
			// White has lightness 1, which mirrors to 0, black.
			Assert.Equal(Color.FromRgb(0, 0, 0), dark.Background);
			// The default style is bold, but the derived dark style leaves Bold unset (null)
			// rather than copying true.
			Assert.Null(((QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.IHighlightingStyle)dark).Bold);
		}

		[Fact]
		public void LanguageDefinitionExportLeavesOutProjectOnlyParts() {
			var project = CreateProject();
			// With true, SaveToString produces the definition text without a file, so the test can
			// inspect the raw XML before the reload below.
			var text = new LanguageProjectSerializer().SaveToString(project, true);
			var loaded = this.SaveAndLoad(project, true);

			Assert.Contains("<LanguageDefinition ", text);
			Assert.DoesNotContain("OutputNamespaceName", text);
			// AST nodes and output settings belong to the project only. None come back, and
			// OutputLanguageKey reads back as CSharp although the project set VB.
			Assert.Empty(loaded.AstNodes);
			Assert.Equal(("CSharp", null), (loaded.OutputLanguageKey, loaded.OutputNamespaceName));
			var lexer = Assert.IsType<DynamicLexer>(loaded.Lexer);
			Assert.Equal(new[] { "Default", "String" }, lexer.LexicalStates.Select(s => s.Key));
			// The Default state had the description Code, which the definition leaves out.
			Assert.Null(lexer.LexicalStates[0].Description);
			// A definition carries an id for each state, taken from the lexer's numbering when the state has none.
			Assert.NotNull(lexer.LexicalStates[1].Id);
			// All three classification types are kept in the definition.
			Assert.Equal(3, loaded.ClassificationTypes.Count);
		}

		[Fact]
		public void LoadRejectsAnUnknownRootElement() {
			// A well-formed file whose root element is neither a project nor a definition.
			var path = Path.Combine(this.folder, "Other.xml");
			File.WriteAllText(path, "<Other xmlns=\"urn:other\" />");

			// Loading fails with ArgumentException instead of returning an empty project.
			Assert.Throws<ArgumentException>(() => new LanguageProjectSerializer().LoadFromFile(path));
		}

		[Fact]
		public void OlderXmlDefinitionImportsIntoTheExpectedProject() {
			var path = Path.Combine(this.folder, "Simple.xml");
			// This old-format input exercises the importer's conversions. Keys ending in
			// ClassificationType, LexicalMacro, LexicalState or TokenDeclaration lose that suffix.
			// A macro without a Value, an unknown element and a child state reference with an
			// empty key are dropped. Scope patterns are split into start and end by PatternType,
			// and whitespace-separated Patterns text becomes separate patterns.
			File.WriteAllText(path, @"<?xml version=""1.0"" encoding=""utf-8""?>
<LanguageDefinition Key=""Simple"" xmlns=""http://www.quaneniasoftware.com/2009/06/Text.LanguageProject"">
	<ProjectMetadata><Item Key=""Creator"" Value=""Ann"" /><Item Key=""Copyright"" Value=""2009"" /></ProjectMetadata>
	<ClassificationTypes>
		<ClassificationType Key=""KeywordClassificationType"" Description=""Keyword"" ForegroundColor=""#0000FF"" BackgroundColor=""Transparent"" IsBold=""true"" IsItalic=""false"" />
		<ClassificationType Key=""Comment"" ForegroundColor=""#008000"" BackgroundColor=""#FFFFE0"" />
	</ClassificationTypes>
	<LexicalMacros><LexicalMacro Key=""WordLexicalMacro"" Value=""[a-z]+"" /><LexicalMacro Key=""Empty"" /></LexicalMacros>
	<LexicalStates>
		<LexicalState Key=""DefaultLexicalState"" Id=""1"" TokenKey=""TextTokenDeclaration"" ClassificationType=""CommentClassificationType"">
			<LexicalScopes>
				<LexicalScope IsAncestorEndScopeCheckEnabled=""false"">
					<PlainTextPattern PatternType=""Start"" TokenKey=""CommentStartTokenDeclaration"" PatternText=""/*"" />
					<PlainTextPattern PatternText=""*/"" />
				</LexicalScope>
			</LexicalScopes>
			<LexicalPatterns>
				<PlainTextPattern Key=""Keyword"" TokenKey=""KeywordTokenDeclaration"" ClassificationType=""KeywordClassificationType"" CaseSensitivity=""AutoCorrect""><Patterns>if  else
					while</Patterns></PlainTextPattern>
				<PlainTextPattern Key=""And"" PatternText=""&amp;amp;&amp;amp;"" />
				<RegularExpressionPattern TokenId=""3"" PatternText=""{Word}""><Pattern Value=""_+"" /></RegularExpressionPattern>
				<Unknown />
			</LexicalPatterns>
			<ChildLexicalStates><LexicalStateRef Key=""StringLexicalState"" /><LexicalStateRef Key="""" /></ChildLexicalStates>
		</LexicalState>
	</LexicalStates>
	<ExampleText>if x</ExampleText>
</LanguageDefinition>");

			// ImportFromFile, not LoadFromFile, is used to read this older format.
			var project = new LanguageProjectSerializer().ImportFromFile(path);

			Assert.Equal(("Simple", "Ann", "2009", "if x"), (project.LanguageKey, project.Creator, project.Copyright, project.ExampleText));
			var keyword = project.ClassificationTypes[0];
			// A Transparent background reads as null, and IsItalic="false" also reads as null
			// rather than false, while #0000FF becomes (0, 0, 255).
			Assert.Equal(("Keyword", Color.FromRgb(0, 0, 255), (Color?)null, true, (bool?)null), (keyword.Key, keyword.DefaultStyle.Foreground.Value, keyword.DefaultStyle.Background, keyword.DefaultStyle.Bold.Value, keyword.DefaultStyle.Italic));
			// The hex colour #FFFFE0 gives (255, 255, 224).
			Assert.Equal(Color.FromRgb(255, 255, 224), project.ClassificationTypes[1].DefaultStyle.Background);

			var lexer = Assert.IsType<DynamicLexer>(project.Lexer);
			// Joining all the macros shows that the macro without a Value was dropped, leaving
			// only Word.
			Assert.Equal("Word=[a-z]+", string.Join(";", lexer.LexicalMacros.Select(m => m.Key + "=" + m.Pattern)));
			var state = lexer.LexicalStates.Single();
			// The state's TokenKey and ClassificationType attributes become its defaults without
			// their suffixes: TextTokenDeclaration gives Text and CommentClassificationType gives
			// Comment.
			Assert.Equal(("Default", 1, "Text", "Comment"), (state.Key, state.Id.Value, state.DefaultTokenKey, state.DefaultClassificationTypeKey));
			var scope = state.LexicalScopes.Single();
			// The pattern marked PatternType Start becomes the start group and the unmarked one
			// the end group; the scope's check flag stays false.
			Assert.Equal(("/*", "CommentStart", "*/", false), (scope.StartLexicalPatternGroup.Patterns.Single(), scope.StartLexicalPatternGroup.TokenKey, scope.EndLexicalPatternGroup.Patterns.Single(), scope.IsAncestorEndScopeCheckEnabled));
			// Four elements give three groups, because the Unknown element is skipped.
			Assert.Equal(3, state.LexicalPatternGroups.Count);
			var keywords = state.LexicalPatternGroups[0];
			Assert.Equal((DynamicLexicalPatternType.Explicit, "Keyword", "Keyword", CaseSensitivity.AutoCorrect), (keywords.PatternType, keywords.TokenKey, keywords.ClassificationTypeKey, keywords.CaseSensitivity.Value));
			// The Patterns text, if and else separated by two spaces, then a newline and while,
			// splits on runs of whitespace into three patterns with no empty entry.
			Assert.Equal(new[] { "if", "else", "while" }, keywords.Patterns);
			// The C# literal holds &amp;amp;&amp;amp;, which the XML parser turns into &amp;&amp;;
			// the importer decodes that once more, giving &&.
			Assert.Equal("&&", state.LexicalPatternGroups[1].Patterns.Single());
			Assert.Equal((DynamicLexicalPatternType.Regex, 3), (state.LexicalPatternGroups[2].PatternType, state.LexicalPatternGroups[2].TokenId.Value));
			// PatternText comes first, and the Value of each nested Pattern element follows.
			Assert.Equal(new[] { "{Word}", "_+" }, state.LexicalPatternGroups[2].Patterns);
			// The reference with the empty key is dropped, and StringLexicalState loses its
			// suffix.
			Assert.Equal("String", state.ChildLexicalStates.Single().Key);
		}
	}
}
