/*
 * Turns the token stream of a lexical parser into a SIMPLE AST by recursive descent, with one
 * method per grammar rule. Every method reads the shared lexical cursor through LookAhead and
 * advances it with GetNextToken, so each call starts where the previous one stopped. Errors go
 * into the compilation unit that Parse creates first. A failed rule reports an error and returns
 * null. The statement and function loops then skip to a ';', a '}' or the next 'function' keyword
 * and go on, so one document can yield several errors and a partial tree.
 */
using System;
using QuaneniaSoftware.SyntaxEditor.Addons.Simple.Ast;

namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple {

	/// <summary>
	/// A recursive descent semantic parser for the SIMPLE language. It builds a <see cref="CompilationUnit"/> from the
	/// tokens of a <see cref="SimpleRecursiveDescentLexicalParser"/>, following this grammar:
	/// <code>
	/// CompilationUnit     := { FunctionDeclaration }
	/// FunctionDeclaration := "function" Identifier "(" [ Identifier { "," Identifier } ] ")" Block
	/// Block               := "{" { Statement } "}"
	/// Statement           := ";" | Block | "var" Identifier ";" | "return" Expression ";" | Identifier "=" Expression ";"
	/// Expression          := Additive { ( "==" | "!=" ) Additive }
	/// Additive            := Multiplicative { ( "+" | "-" ) Multiplicative }
	/// Multiplicative      := Primary { ( "*" | "/" ) Primary }
	/// Primary             := Number | Identifier [ "(" [ Expression { "," Expression } ] ")" ] | "(" Expression ")"
	/// </code>
	/// A token that does not fit adds a <see cref="SyntaxError"/>; the parser then skips to the end of the statement
	/// (or to the next function) and goes on.
	/// </summary>
	internal class SimpleSemanticParser {

		/// <summary>
		/// The cursor shared by all parse methods: Token is the last consumed token, and
		/// LookAheadToken is the next one.
		/// </summary>
		private SimpleRecursiveDescentLexicalParser lexicalParser;
		private CompilationUnit compilationUnit;

		/// <summary>
		/// Initializes a new instance with a lexical parser whose tokens are already initialized.
		/// </summary>
		public SimpleSemanticParser(SimpleRecursiveDescentLexicalParser lexicalParser) {
			this.lexicalParser = lexicalParser;
		}

		/// <summary>
		/// The result of <see cref="Parse"/>.
		/// </summary>
		public CompilationUnit CompilationUnit {
			get { return compilationUnit; }
		}

		private IToken LookAhead {
			get { return lexicalParser.LookAheadToken; }
		}

		private bool IsAtDocumentEnd {
			get { return (LookAhead == null) || (LookAhead.ID == SimpleTokenID.DocumentEnd); }
		}

		/// <summary>
		/// Parses the whole text into <see cref="CompilationUnit"/>.
		/// </summary>
		public void Parse() {
			// Taken before any token is consumed; an empty document gives a range that starts at
			// 0.
			int start = IsAtDocumentEnd ? 0 : LookAhead.StartOffset;
			compilationUnit = new CompilationUnit();
			while (!IsAtDocumentEnd) {
				if (LookAhead.ID == SimpleTokenID.Function) {
					FunctionDeclaration function = this.ParseFunctionDeclaration();
					if (function != null)
						compilationUnit.Functions.Add(function);
				}
				else {
					this.ReportError("'function' expected.");
					// Skip to the next function
					do {
						lexicalParser.GetNextToken();
					} while (!IsAtDocumentEnd && (LookAhead.ID != SimpleTokenID.Function));
				}
			}
			// Ends at the look-ahead token; after the loop, that is the document-end token when
			// one exists.
			compilationUnit.TextRange = new TextRange(start, (LookAhead != null) ? LookAhead.EndOffset : start);
		}

		private FunctionDeclaration ParseFunctionDeclaration() {
			// Consumes 'function'. Until the block is parsed, the node's range covers only this
			// keyword.
			IToken functionToken = lexicalParser.GetNextToken();
			FunctionDeclaration function = new FunctionDeclaration(new TextRange(functionToken.StartOffset, functionToken.EndOffset));

			Identifier name = this.ParseIdentifier();
			if (name == null)
				return this.SkipFunction();
			function.Name = name;

			if (!this.Match(SimpleTokenID.OpenParenthesis, "'(' expected."))
				return this.SkipFunction();
			// An immediate ')' means there are no parameters. Otherwise identifiers are read while
			// commas follow, so 'f(a, b)' adds a and b, and 'f(a,)' reports 'Identifier expected.'
			// at ')'.
			if (LookAhead.ID != SimpleTokenID.CloseParenthesis) {
				do {
					Identifier parameter = this.ParseIdentifier();
					if (parameter == null)
						return this.SkipFunction();
					function.Parameters.Add(parameter);
				} while (this.TryMatch(SimpleTokenID.Comma));
			}
			if (!this.Match(SimpleTokenID.CloseParenthesis, "')' expected."))
				return this.SkipFunction();

			// Checked without consuming, because ParseBlock consumes the '{' itself and
			// BlockStartOffset is read from it first.
			if (LookAhead.ID != SimpleTokenID.OpenCurlyBrace) {
				this.ReportError("'{' expected.");
				return this.SkipFunction();
			}
			function.BlockStartOffset = LookAhead.StartOffset;
			BlockStatement block = this.ParseBlock();
			function.BlockStatement = block;
			function.BlockEndOffset = block.EndOffset;
			function.TextRange = new TextRange(function.StartOffset, block.EndOffset);
			return function;
		}

		/// <summary>
		/// Skips a function that could not be parsed up to the next function; returns null.
		/// </summary>
		private FunctionDeclaration SkipFunction() {
			// The current token is not consumed first, so when a 'function' keyword caused the
			// error, the next function is parsed starting from it.
			while (!IsAtDocumentEnd && (LookAhead.ID != SimpleTokenID.Function))
				lexicalParser.GetNextToken();
			return null;
		}

		private BlockStatement ParseBlock() {
			IToken openToken = lexicalParser.GetNextToken();
			BlockStatement block = new BlockStatement(new TextRange(openToken.StartOffset, openToken.EndOffset));
			// Stopping at 'function' lets an unclosed body end there, so the following function is
			// still parsed as a sibling instead of being taken in as statements.
			while (!IsAtDocumentEnd && (LookAhead.ID != SimpleTokenID.CloseCurlyBrace) && (LookAhead.ID != SimpleTokenID.Function)) {
				Statement statement = this.ParseStatement();
				if (statement != null)
					block.Statements.Add(statement);
			}
			// Without a closing '}', the block ends where the next token starts, and Match reports
			// the missing brace at that token.
			int end = (LookAhead != null) ? LookAhead.StartOffset : openToken.EndOffset;
			if (this.Match(SimpleTokenID.CloseCurlyBrace, "'}' expected."))
				end = lexicalParser.Token.EndOffset;
			block.TextRange = new TextRange(openToken.StartOffset, end);
			return block;
		}

		private Statement ParseStatement() {
			// Taken before consuming, so RangeFrom spans from the statement's first token to the
			// end of its ';'.
			int start = LookAhead.StartOffset;
			switch (LookAhead.ID) {
				case SimpleTokenID.SemiColon:
					lexicalParser.GetNextToken();
					return new EmptyStatement(this.RangeFrom(start));
				case SimpleTokenID.OpenCurlyBrace:
					return this.ParseBlock();
				case SimpleTokenID.Var: {
					lexicalParser.GetNextToken();
					Identifier variableName = this.ParseIdentifier();
					if ((variableName == null) || !this.Match(SimpleTokenID.SemiColon, "';' expected."))
						return this.SkipStatement();
					return new VariableDeclarationStatement(variableName, this.RangeFrom(start));
				}
				case SimpleTokenID.Return: {
					lexicalParser.GetNextToken();
					Expression expression = this.ParseExpression();
					if ((expression == null) || !this.Match(SimpleTokenID.SemiColon, "';' expected."))
						return this.SkipStatement();
					return new ReturnStatement(expression, this.RangeFrom(start));
				}
				case SimpleTokenID.Identifier: {
					// Cannot fail here, because the look-ahead is an Identifier. A call written as
					// a statement, such as 'f(1);', reports "'=' expected." at '(' and is skipped
					// through its ';'.
					Identifier variableName = this.ParseIdentifier();
					if (!this.Match(SimpleTokenID.Assignment, "'=' expected."))
						return this.SkipStatement();
					Expression expression = this.ParseExpression();
					if ((expression == null) || !this.Match(SimpleTokenID.SemiColon, "';' expected."))
						return this.SkipStatement();
					return new AssignmentStatement(variableName, expression, this.RangeFrom(start));
				}
				default:
					this.ReportError("Statement expected.");
					// Consumes the unexpected token so the skip starts after it: '+ x;' reports at
					// '+', and the skip ends after ';'.
					lexicalParser.GetNextToken();
					return this.SkipStatement();
			}
		}

		/// <summary>
		/// Skips to just after the next ';', or to the end of the block; returns null.
		/// </summary>
		private Statement SkipStatement() {
			// Consumes up to and including the first ';', but stops before '}', 'function' or the
			// document end so the enclosing block or function can still close. For 'return 1 2; x
			// = 3;' the error is at '2', the skip consumes '2' and ';', and 'x = 3;' parses
			// normally.
			while (!IsAtDocumentEnd && (LookAhead.ID != SimpleTokenID.CloseCurlyBrace) && (LookAhead.ID != SimpleTokenID.Function)) {
				if (lexicalParser.GetNextToken().ID == SimpleTokenID.SemiColon)
					break;
			}
			return null;
		}

		private Expression ParseExpression() {
			Expression left = this.ParseAdditive();
			// Each operator loop folds to the left, so '1 - 2 - 3' becomes (1 - 2) - 3. Because
			// operands come from the next tighter level, '1 + 2 * 3' parses as 1 + (2 * 3). A null
			// operand ends the loop, and the null passes up to the statement, which then skips.
			while ((left != null) && ((LookAhead.ID == SimpleTokenID.Equality) || (LookAhead.ID == SimpleTokenID.Inequality))) {
				OperatorType operatorType = (lexicalParser.GetNextToken().ID == SimpleTokenID.Equality) ? OperatorType.Equality : OperatorType.Inequality;
				left = this.CreateBinaryExpression(operatorType, left, this.ParseAdditive());
			}
			return left;
		}

		private Expression ParseAdditive() {
			Expression left = this.ParseMultiplicative();
			while ((left != null) && ((LookAhead.ID == SimpleTokenID.Addition) || (LookAhead.ID == SimpleTokenID.Subtraction))) {
				OperatorType operatorType = (lexicalParser.GetNextToken().ID == SimpleTokenID.Addition) ? OperatorType.Addition : OperatorType.Subtraction;
				left = this.CreateBinaryExpression(operatorType, left, this.ParseMultiplicative());
			}
			return left;
		}

		private Expression ParseMultiplicative() {
			Expression left = this.ParsePrimary();
			while ((left != null) && ((LookAhead.ID == SimpleTokenID.Multiplication) || (LookAhead.ID == SimpleTokenID.Division))) {
				OperatorType operatorType = (lexicalParser.GetNextToken().ID == SimpleTokenID.Multiplication) ? OperatorType.Multiplication : OperatorType.Division;
				left = this.CreateBinaryExpression(operatorType, left, this.ParsePrimary());
			}
			return left;
		}

		/// <summary>
		/// Returns the binary expression, or null when the right operand is missing.
		/// </summary>
		private Expression CreateBinaryExpression(OperatorType operatorType, Expression left, Expression right) {
			// The missing operand's error has already been reported further down; returning null
			// drops the left operand as well.
			if (right == null)
				return null;
			// Runs from the left operand's start to the right operand's end, so all of '1 + 2' is
			// covered.
			return new BinaryExpression(operatorType, left, right, new TextRange(left.StartOffset, right.EndOffset));
		}

		private Expression ParsePrimary() {
			IToken token = LookAhead;
			switch (token.ID) {
				case SimpleTokenID.Number: {
					lexicalParser.GetNextToken();
					int number;
					// TryParse leaves number at 0 on failure. So a literal above Int32.MaxValue,
					// such as 3000000000, reports an error on its own token yet still yields a
					// NumberExpression holding 0.
					if (!Int32.TryParse(this.GetText(token), out number))
						this.ReportError(token, "Number is too large.");
					return new NumberExpression(number, token.TextRange);
				}
				case SimpleTokenID.Identifier: {
					lexicalParser.GetNextToken();
					// An identifier not followed by '(' is a plain name. Otherwise it is a call,
					// and the '(' is consumed next.
					if (LookAhead.ID != SimpleTokenID.OpenParenthesis)
						return new SimpleName(this.GetText(token), token.TextRange);
					lexicalParser.GetNextToken();
					FunctionAccessExpression call = new FunctionAccessExpression(new Identifier(this.GetText(token), token.TextRange));
					if (LookAhead.ID != SimpleTokenID.CloseParenthesis) {
						do {
							Expression parameter = this.ParseExpression();
							// A bad argument returns null without skipping; the enclosing
							// statement's skip handles recovery.
							if (parameter == null)
								return null;
							call.Parameters.Add(parameter);
						} while (this.TryMatch(SimpleTokenID.Comma));
					}
					if (!this.Match(SimpleTokenID.CloseParenthesis, "')' expected."))
						return null;
					// Set after the ')' is consumed, so the range covers the name through the
					// closing parenthesis.
					call.TextRange = this.RangeFrom(token.StartOffset);
					return call;
				}
				case SimpleTokenID.OpenParenthesis: {
					lexicalParser.GetNextToken();
					Expression expression = this.ParseExpression();
					if ((expression == null) || !this.Match(SimpleTokenID.CloseParenthesis, "')' expected."))
						return null;
					return new ParenthesizedExpression(expression, this.RangeFrom(token.StartOffset));
				}
				default:
					// Reported at the look-ahead token, which is left unconsumed for the caller's
					// skip.
					this.ReportError("Expression expected.");
					return null;
			}
		}

		private Identifier ParseIdentifier() {
			// Reports without consuming, so recovery code still sees the token that did not fit.
			if (LookAhead.ID != SimpleTokenID.Identifier) {
				this.ReportError("Identifier expected.");
				return null;
			}
			IToken token = lexicalParser.GetNextToken();
			return new Identifier(this.GetText(token), token.TextRange);
		}

		/// <summary>
		/// Consumes the look-ahead token when it has the ID; otherwise reports the message and returns false.
		/// </summary>
		private bool Match(int tokenID, string message) {
			if (this.TryMatch(tokenID))
				return true;
			this.ReportError(message);
			return false;
		}

		/// <summary>
		/// Unlike Match, a miss is silent, which suits optional tokens such as the commas between
		/// parameters.
		/// </summary>
		private bool TryMatch(int tokenID) {
			if (LookAhead.ID != tokenID)
				return false;
			lexicalParser.GetNextToken();
			return true;
		}

		/// <summary>
		/// The range from the offset to the end of the last consumed token.
		/// </summary>
		private TextRange RangeFrom(int startOffset) {
			// Token is the most recently consumed token, so this belongs right after a rule's last
			// token has been matched.
			return new TextRange(startOffset, lexicalParser.Token.EndOffset);
		}

		private string GetText(IToken token) {
			return lexicalParser.TextBufferReader.GetSubstring(token.StartOffset, token.Length);
		}

		private void ReportError(string message) {
			this.ReportError(LookAhead, message);
		}

		private void ReportError(IToken token, string message) {
			// Works only during Parse, because compilationUnit is created there.
			compilationUnit.SyntaxErrors.Add(new SyntaxError(token.TextRange, message));
		}
	}
}
