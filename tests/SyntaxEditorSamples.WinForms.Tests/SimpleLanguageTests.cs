/*
 * Tests for the simple sample language. They cover lexing into keyed tokens with highlighting
 * styles, parsing into a compilation unit of functions and statements, recovery from syntax
 * errors, and the IntelliPrompt member list and parameter info. Each test document gets its
 * language before its text, so assigning Text lexes and parses with that language.
 */
using System.Linq;
using QuaneniaSoftware.SyntaxEditor;
using QuaneniaSoftware.SyntaxEditor.Addons.Simple;
using QuaneniaSoftware.SyntaxEditor.Addons.Simple.Ast;
using Xunit;

namespace SyntaxEditorSamples.WinForms.Tests {

	public class SimpleLanguageTests {

		private static Document Parse(string text) {
			Document document = new Document();
			// The language is set before the text so that the text is lexed and parsed by it.
			document.Language = new SimpleSyntaxLanguage();
			document.Text = text;
			return document;
		}

		[Fact]
		public void LexesTokensAndStylesThem() {
			Document document = Parse("function Add(x, y) {\n\treturn x + y; // sum\n}");
			// Whitespace, line terminators and comments are tokens in their own right, and the
			// sequence ends with DocumentEnd.
			Assert.Equal(new[] { "Function", "Whitespace", "Identifier", "OpenParenthesis", "Identifier", "Comma", "Whitespace", "Identifier",
				"CloseParenthesis", "Whitespace", "OpenCurlyBrace", "LineTerminator", "Whitespace", "Return", "Whitespace", "Identifier", "Whitespace",
				"Addition", "Whitespace", "Identifier", "SemiColon", "Whitespace", "SingleLineComment", "LineTerminator", "CloseCurlyBrace", "DocumentEnd" },
				document.Tokens.Cast<IToken>().Select(t => t.Key));
			IToken comment = document.Tokens.Cast<IToken>().Single(t => t.ID == SimpleTokenID.SingleLineComment);
			Assert.Equal("// sum", document.GetTokenText(comment));
			Assert.Equal("CommentStyle", comment.HighlightingStyle.Key);
			// Token 0 is the function keyword. Token 2 is the identifier Add, after the single
			// whitespace token.
			Assert.Equal("KeywordStyle", document.Tokens[0].HighlightingStyle.Key);
			Assert.Equal("DefaultStyle", document.Tokens[2].HighlightingStyle.Key);
		}

		[Fact]
		public void ParsesTheExampleTextIntoFunctions() {
			// The parse result is read from SemanticParseData and cast to the language's
			// compilation unit.
			CompilationUnit unit = (CompilationUnit)Parse(new SimpleSyntaxLanguage().ExampleText).SemanticParseData;
			Assert.Empty(unit.SyntaxErrors);
			FunctionDeclaration[] functions = unit.Functions.Cast<FunctionDeclaration>().ToArray();
			Assert.Equal(new[] { "Function Add(x, y)", "Function Increment(x)", "Function IncrementAndMultiply(x, y)" }, functions.Select(f => f.DisplayText));

			// return x + y;
			ReturnStatement addReturn = (ReturnStatement)functions[0].BlockStatement.Statements.Cast<Statement>().Single();
			BinaryExpression sum = (BinaryExpression)addReturn.Expression;
			Assert.Equal(OperatorType.Addition, sum.OperatorType);
			Assert.Equal("Simple Name x", sum.LeftExpression.DisplayText);
			Assert.Equal("Simple Name y", sum.RightExpression.DisplayText);

			// return (x + 1);
			ParenthesizedExpression parenthesized = (ParenthesizedExpression)((ReturnStatement)functions[1].BlockStatement.Statements[0]).Expression;
			Assert.Equal("Number 1", ((BinaryExpression)parenthesized.Expression).RightExpression.DisplayText);

			// var result; result = Increment(x); return result * y;
			Statement[] statements = functions[2].BlockStatement.Statements.Cast<Statement>().ToArray();
			Assert.Equal("Variable Declaration of result", statements[0].DisplayText);
			AssignmentStatement assignment = (AssignmentStatement)statements[1];
			Assert.Equal("result", assignment.VariableName.Text);
			Assert.Equal("Call to Function Increment", assignment.Expression.DisplayText);
			Assert.Equal(1, ((FunctionAccessExpression)assignment.Expression).Parameters.Count);
			Assert.Equal(OperatorType.Multiplication, ((BinaryExpression)((ReturnStatement)statements[2]).Expression).OperatorType);

			// The function body is collapsible from its open to its close brace, and parameters know their context
			ICollapsibleNode collapsible = functions[0];
			Assert.True(collapsible.IsCollapsible);
			Assert.Equal(functions[0].BlockStatement.TextRange, new TextRange(collapsible.StartOffset, collapsible.EndOffset));
			// Parameter identifiers record the Parameter context, which is stored as a byte.
			Assert.Equal((byte)AstNodeContextID.Parameter, ((Identifier)functions[0].Parameters[0]).ContextID);
		}

		[Fact]
		public void ReportsSyntaxErrorsAndGoesOn() {
			// F lacks ')' and G has an assignment with no expression, giving one error each. Only
			// G is kept as a function, and its body keeps only the return statement.
			CompilationUnit unit = (CompilationUnit)Parse("function F(x {\n\treturn 1;\n}\nfunction G() {\n\tx = ;\n\treturn 2;\n}").SemanticParseData;
			Assert.Equal(new[] { "')' expected.", "Expression expected." }, unit.SyntaxErrors.Cast<SyntaxError>().Select(e => e.Message));
			FunctionDeclaration g = (FunctionDeclaration)unit.Functions.Cast<FunctionDeclaration>().Single();
			Assert.Equal("Function G()", g.DisplayText);
			Assert.Equal("Return", g.BlockStatement.Statements.Cast<Statement>().Single().DisplayText);
		}

		[Fact]
		public void IntelliPromptOffersKeywordsFunctionsAndParameters() {
			using (SyntaxEditor editor = new SyntaxEditor()) {
				editor.Document.Language = new SimpleSyntaxLanguage();
				editor.Document.Text = "function Add(x, y) {\n\treturn Add(1, 2);\n}\n";

				// Inside a function: statement keywords and the declared functions
				editor.Caret.Offset = editor.Document.Text.IndexOf("Add(1");
				Assert.True(editor.Document.Language.ShowIntelliPromptMemberList(editor));
				// Sorted, because the order of the list is not asserted.
				Assert.Equal(new[] { "Add", "return", "var" }, editor.IntelliPrompt.MemberList.Cast<IntelliPromptMemberListItem>().Select(i => i.Text).OrderBy(t => t));

				// Outside any function: only the function keyword
				editor.Caret.Offset = editor.Document.Length;
				Assert.True(editor.Document.Language.ShowIntelliPromptMemberList(editor));
				Assert.Equal("function", editor.IntelliPrompt.MemberList.Cast<IntelliPromptMemberListItem>().Single().Text);

				// In the second argument of the call: the signature with y in bold
				editor.Caret.Offset = editor.Document.Text.IndexOf("2)");
				Assert.True(editor.Document.Language.ShowIntelliPromptParameterInfo(editor));
				Assert.True(editor.IntelliPrompt.ParameterInfo.Visible);
				Assert.Equal(1, editor.IntelliPrompt.ParameterInfo.ParameterIndex);
				// The first info entry marks the current parameter with bold markup.
				Assert.Contains("(x, <b>y</b>)", editor.IntelliPrompt.ParameterInfo.Info[0]);
			}
		}
	}
}
