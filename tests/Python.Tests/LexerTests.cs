/*
 * Runs PythonLexer over short strings through PythonTokenReader and compares the token ids it
 * yields. The stream includes LineTerminator, Indent and Dedent tokens derived from the line
 * structure. The tests therefore check indentation, bracket continuation and end-of-input
 * handling, as well as single literals, names and operators.
 */
using System.Collections.Generic;
using QuaneniaSoftware.Text.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Implementation;
using QuaneniaSoftware.Text.Lexing;
using Xunit;
using T = QuaneniaSoftware.Text.Languages.Python.Implementation.PythonTokenId;

namespace Python.Tests
{
	public class LexerTests
	{
		private static List<int> Lex(string text)
		{
			PythonTokenReader reader = new PythonTokenReader(new StringTextBufferReader(text), new PythonLexer());
			List<int> ids = new List<int>();
			// An id of -1 marks the end of input; it stops the loop and is not collected.
			for (IToken token = reader.Advance(); token.Id != -1; token = reader.Advance())
				ids.Add(token.Id);
			return ids;
		}

		[Fact]
		public void SnippetGivesTokenKindsWithIndentAndDedent()
		{
			// The comment yields no token, and going back to column 0 at y yields one Dedent.
			List<int> ids = Lex("def f(x):\n    return x + 1.5  # c\ny = b'z'\n");

			Assert.Equal(new[] {
				T.KeywordDef, T.Identifier, T.OpenParenthesis, T.Identifier, T.CloseParenthesis, T.Colon, T.LineTerminator,
				T.Indent, T.KeywordReturn, T.Identifier, T.OperatorAddition, T.LiteralReal, T.LineTerminator,
				T.Dedent, T.Identifier, T.OperatorAssignment, T.LiteralBytes, T.LineTerminator }, ids);
		}

		[Fact]
		public void LinesInsideBracketsContinueTheStatement()
		{
			// The newline inside the brackets produces no LineTerminator, and the deeper
			// indentation produces no Indent.
			Assert.Equal(new[] {
				T.Identifier, T.OperatorAssignment, T.OpenSquareBrace, T.LiteralDecimalInteger, T.Comma,
				T.LiteralHexadecimalInteger, T.CloseSquareBrace, T.LineTerminator },
				Lex("x = [1,\n        0x1F]\n"));
		}

		[Fact]
		public void OpenBlocksAreClosedAtTheEnd()
		{
			// At end of input one Dedent is emitted for each open block, after the last
			// LineTerminator.
			Assert.Equal(new[] {
				T.KeywordIf, T.Identifier, T.Colon, T.LineTerminator, T.Indent, T.KeywordIf, T.Identifier, T.Colon, T.LineTerminator,
				T.Indent, T.KeywordPass, T.LineTerminator, T.Dedent, T.Dedent },
				Lex("if a:\n  if b:\n    pass\n"));
		}

		[Theory]
		[InlineData("0b1_0", T.LiteralBinaryInteger)]
		[InlineData("0o17", T.LiteralOctalInteger)]
		[InlineData("1_000", T.LiteralDecimalInteger)]
		[InlineData("1e-3", T.LiteralReal)]
		[InlineData("3j", T.LiteralImaginary)]
		[InlineData("'''doc'''", T.LiteralSingleQuoteLongString)]
		[InlineData("f\"{a}\"", T.LiteralDoubleQuoteString)]
		[InlineData("__init__", T.SystemIdentifier)]
		[InlineData("x.True", T.Identifier)]
		[InlineData("True", T.KeywordTrue)]
		[InlineData(">>=", T.OperatorRightShiftAssignment)]
		[InlineData(":=", T.OperatorWalrus)]
		public void LiteralsNamesAndOperatorsGetTheirKinds(string text, int id)
		{
			// For x.True, index 2 is the token after x and the dot. True after a dot lexes as an
			// identifier, not as the keyword.
			Assert.Equal(id, Lex(text)[text.StartsWith("x.") ? 2 : 0]);
		}
	}
}
