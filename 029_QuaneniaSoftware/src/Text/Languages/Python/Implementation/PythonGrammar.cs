#define CODE_ANALYSIS

using System; 
using System.Collections.Generic; 
using System.Linq; 
using QuaneniaSoftware.Products.Text.Addons.Python; 
using QuaneniaSoftware.Text.Lexing; 
using QuaneniaSoftware.Text.Languages.Python.Ast; 
using QuaneniaSoftware.Text.Languages.Python.Ast.Implementation; 
using QuaneniaSoftware.Text.Parsing; 
using QuaneniaSoftware.Text.Parsing.Implementation; 
using QuaneniaSoftware.Text.Parsing.LLParser; 
using QuaneniaSoftware.Text.Parsing.LLParser.Implementation; 

namespace QuaneniaSoftware.Text.Languages.Python.Implementation {

	/// <summary>
	/// Represents the grammar used to parse a python document.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
	public partial class PythonGrammar : Grammar {

		/// <summary>
		/// Initializes a new instance of the <see cref="PythonGrammar"/> class. The generated part
		/// with the grammar's terminals, non-terminals and productions is not in this repository.
		/// </summary>
		public PythonGrammar() : base("Python") {
		}
		
		/// <summary>
		/// A callback used by the parser to check whether a 'ClassMethodDeclaration' symbol can match at a given state.
		/// </summary>
		/// <param name="state">The state for which to check whether the symbol can match.</param>
		/// <returns>
		/// <c>true</c> if the symbol can match using the specified <paramref name="state"/>; otherwise, <c>false</c>.
		/// </returns>
		private bool this_ClassMethodDeclaration_CanMatch(IParserState state) {
			ITokenReader tokenReader=state.TokenReader; 
			if (tokenReader.LookAheadToken.Id!=14007)
				return false;
			// All lookahead runs between Push and Pop, so the parser position is restored on every
			// return path, including the early returns inside the loop.
			tokenReader.Push();  
			try  {
				tokenReader.Advance();
				if (!tokenReader.IsAtEnd) {
					int firstTokenId=tokenReader.LookAheadToken.Id;
					// A 14008 or 14020 directly after the opener matches at once. Inside the scan
					// loop below, a 14008 at depth 1 would fail instead.
					if ((firstTokenId==14008) || (firstTokenId==14020))
						return true;
				}
				// Depth starts at 1 for the 14007 already consumed; each further 14007 opens a
				// level and each 14008 closes one. Parenthesis and bracket nesting are counted
				// apart, so 14010 and 14009 only decide at the outermost level.
				int depth=1;
				int paranNesting=0;
				int bracketNesting=0;
				while (!tokenReader.IsAtEnd) {
					int tokenId=tokenReader.LookAheadToken.Id;
					switch (tokenId) {
						case 14003:
							paranNesting++;
							break;
						case 14007:
							depth++;
							break;
						case 14010:
							if ((depth<=1) && (paranNesting+bracketNesting==0))
								return true;
							break;
						case 14008:
							// The post-decrement compares the depth before closing. At depth 2 the
							// test sees 2 and the scan goes on at depth 1. At depth 1 the
							// outermost level closes and the lookahead fails.
							if (depth--<=1)
								return false;
							break;
						case 14001:
						case 14099:
						case 14100:
							return false;
						case 14006:
							// Clamped at zero so an unmatched closer cannot drive the count
							// negative and block a later outermost 14010 or 14009 from deciding.
							bracketNesting=Math.Max(0, bracketNesting-1);
							break;
						case 14005:
							bracketNesting++;
							break;
						case 14004:
							paranNesting=Math.Max(0, paranNesting-1);
							break;
						case 14009:
							if ((depth<=1) && (paranNesting+bracketNesting==0))
								return false;
							break;
					}
					tokenReader.Advance();
				}
			}
			finally  {
				tokenReader.Pop();  
			}
			return false; 
		}
		
		/// <summary>
		/// A callback used by the parser to check whether the next tokens can match a given token followed by a symbol.
		/// </summary>
		/// <param name="state">The state for which to check whether the symbol can match.</param>
		/// <param name="id">The id of a token to match.</param>
		/// <param name="symbol">The symbol for which to check whether it can match.</param>
		/// <returns>
		/// <c>true</c> if the symbol can match using the specified <paramref name="state"/>; otherwise, <c>false</c>.
		/// </returns>
		private static bool CanMatchOnSameLine(IParserState state, int id, NonTerminal symbol) {
			ITokenReader tokenReader=state.TokenReader; 
			if (tokenReader.LookAheadToken.Id!=id) return false;
			tokenReader.Push();  
			try  {
				tokenReader.Advance();
				// The token is consumed only inside the pushed state, so the caller's position is
				// unchanged whatever the symbol check returns.
				return symbol.CanMatch(state);
			}
			finally  {
				tokenReader.Pop();  
			}
		}

		/// <summary>
		/// A callback used by the parser to rewrite a node.
		/// </summary>
		/// <param name="state">The parser state.</param>
		private void ClassMethodDeclaration_Rewrite(IParserState state) {
			IAstNodeMatch methodIdentifierMatch=state.AstNodeBuilder.Matches.LastOrDefault(match => match.Label=="BlockOrSingleStatement"); 
			if ((methodIdentifierMatch!=null) && (methodIdentifierMatch.Node!=null) && (methodIdentifierMatch.Node.Id==14007)) {
				BlockStatement blockStatement=methodIdentifierMatch.Node as BlockStatement; 
				if ((blockStatement!=null) && (blockStatement.HasChildStatements)) {
					foreach (Statement statement in blockStatement.ChildStatements) {
						if ((statement!=null) && (statement.Id==14027)) {
							FunctionDeclaration function=statement as FunctionDeclaration; 
							// Static methods are exempt. Class methods are told to take cls and
							// all others self.
							if ((function!=null) && (!function.IsStaticMethod) && (function.Name!=null)) {
								if (function.Name.EndOffset.HasValue) {
									if (!function.HasParameters) {
										// Without a snapshot no text position can be computed, so
										// no error is reported.
										if (state.Snapshot!=null) {
											// When the character right after the name is '(' the
											// error moves one character further. Example: a name
											// ending at offset 10 with '(' there puts the
											// one-character error at offset 11.
											int openParanOffset=(((function.Name.EndOffset.Value<state.Snapshot.Length) && (state.Snapshot[function.Name.EndOffset.Value]=='(')) ? 1 : 0); 
											TextPosition position=state.Snapshot.OffsetToPosition(function.Name.EndOffset.Value+openParanOffset); 
											TextPositionRange positionRange=new TextPositionRange(position.Line, position.Character, position.Line, position.Character+1); 
											string methodParameterType=(function.IsClassMethod ? "cls" : "self"); 
											state.ReportError(new ParseError(ParseErrorLevel.Error, SR.GetString(SRName.ParseErrorMissingMethodParameter, methodParameterType), positionRange));  
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Allows missing tokens to appear anywhere on the same line.
		/// </summary>
		/// <param name="state">The parser state.</param>
		/// <param name="errorMatchIndex">The index of the error match.</param>
		/// <param name="tokenIds">The token ids to match.</param>
		/// <returns>The <see cref="IParserErrorResult" /> to use when an error occurs.</returns>
		private static IParserErrorResult HandleError_AllowMatchesOnSameLine(IParserState state, int? errorMatchIndex, params int[] tokenIds) {
			// Nothing is skipped when the lookahead is already one of the wanted tokens or when no
			// token ids are given.
			if ((tokenIds!=null) && (tokenIds.Length>0) && (state.TokenReader.LookAheadToken!=null) && (Array.IndexOf(tokenIds, state.TokenReader.LookAheadToken.Id)==-1)) {
				// Advance to any of those tokens
				List<int> idList=new List<int>(tokenIds); 
				if (errorMatchIndex!=null)
					idList.Add(errorMatchIndex.Value);
				// errorMatchIndex is used as a token id here; it and -1 are added as further stop
				// ids.
				idList.Add(-1);
				bool advanced=state.TokenReader.AdvanceTo(idList.ToArray()); 
				// Now just advance to after if possible
				if ((advanced) && (errorMatchIndex!=null) && (state.TokenReader.LookAheadToken!=null) && (state.TokenReader.LookAheadToken.Id==errorMatchIndex.Value)) {
					state.TokenReader.Advance();
				}
			}
			return ParserErrorResults.Continue;
		}

		/// <summary>
		/// Handles error for 'ClassMethodDeclaration' non-terminal.
		/// </summary>
		/// <param name="state">The parser state.</param>
		/// <returns>The <see cref="IParserErrorResult" /> to use when an error occurs.</returns>
		private IParserErrorResult ClassMethodDeclaration_HandleError(IParserState state) {
			// Skips tokens until a class or method declaration can start. The result is ignored,
			// so reaching the end also continues.
			MatchWhile(state, "ClassDeclaration", "MethodDeclaration"); 
			return ParserErrorResults.Continue;
		}

		/// <summary>
		/// Handles error for 'FunctionParameterSequence' non-terminal.
		/// </summary>
		/// <param name="state">The parser state.</param>
		/// <returns>The <see cref="IParserErrorResult" /> to use when an error occurs.</returns>
		private IParserErrorResult FunctionParameterSequence_HandleError(IParserState state) {
			return HandleError_AllowMatchesOnSameLine(state, 14010, 14001); 
		}

		/// <summary>
		/// Handles error that allows additional tokens on the same line.
		/// </summary>
		/// <param name="state">The parser state.</param>
		/// <returns>The <see cref="IParserErrorResult" /> to use when an error occurs.</returns>
		private IParserErrorResult HandleError_AllowMatchesOnSameLine(IParserState state) {
			// 14003 is passed as errorMatchIndex, so a 14003 reached while skipping is consumed,
			// while 14004, 14010 and 14001 are left in place.
			return HandleError_AllowMatchesOnSameLine(state, 14003, 14004, 14010, 14001); 
		}

		/// <summary>
		/// Handles error that checks for missing closing quotes.
		/// </summary>
		/// <param name="state">The parser state.</param>
		private void HandleError_CheckForMissingCloseQuote(IParserState state) {
			IToken currentToken=state.TokenReader.Token; 
			if (currentToken!=null) {
				string tokenText=state.TokenReader.GetTokenText(currentToken); 
				bool missingCloseQuote=false; 
				if (!String.IsNullOrEmpty(tokenText)) {
					switch (currentToken.Id) {
						case 14055:
							// Triple-delimited tokens need at least six characters, three to open
							// and three to close. Example: a token of exactly three quote
							// characters ends in the delimiter but is still reported as unclosed.
							missingCloseQuote=((currentToken.Length<6) || (tokenText.Substring(tokenText.Length-3, 3)!="\"\"\"")); 
							break;
						case 14054:
							// Single-delimited tokens need at least two characters and the closing
							// quote last, so a lone quote character is reported.
							missingCloseQuote=((currentToken.Length<2) || (tokenText.Substring(tokenText.Length-1, 1)!="\"")); 
							break;
						case 14061:
							missingCloseQuote=((currentToken.Length<6) || (tokenText.Substring(tokenText.Length-3, 3)!="'''")); 
							break;
						case 14060:
							missingCloseQuote=((currentToken.Length<2) || (tokenText.Substring(tokenText.Length-1, 1)!="'")); 
							break;
					}
				}
				if (missingCloseQuote) {
					TextPosition endPosition=state.TokenReader.Token.EndPosition; 
					state.ReportError(new ParseError(ParseErrorLevel.Error, SR.GetString(SRName.ParseErrorMissingClosingQuote), new TextPositionRange(endPosition.Line, endPosition.Character, endPosition.Line, endPosition.Character+1))); 
					return;
				}
			}
		}

		/// <summary>
		/// Calls the inner comparison method call and iterates to check each key specified for a match.
		/// </summary>
		/// <param name="state">The parser state.</param>
		/// <param name="keys">the keys for each grammar entry to call the <see cref="Symbol.CanMatch" /> method.</param>
		/// <returns><b>True</b> found a matching grammar symbol.</returns>
		private static bool MatchWhile(IParserState state, params string[] keys) {
			NonTerminal[] symbols = GetSymbols(state, keys); 
			// Unlike the lookahead callbacks, this consumes tokens and never restores them. With
			// no symbols found it skips to the end and returns false.
			while (!state.TokenReader.IsAtEnd) {
				for (int i = 0; i < symbols.Length; i++) {
					if (symbols[i].CanMatch(state)) {
						return true; 
					}
				}
				state.TokenReader.Advance();
			}
			return false; 
		}

		// Internal comparison check for operator expressions.
		internal static bool IsBinaryOperatorOf(BinaryOperatorExpression be1, BinaryOperatorExpression be2, params OperatorKind[] operators) {
			// Both operators must be in the list but need not be equal. A null argument yields
			// false.
			return ((be1!=null && be2!=null && operators!=null) && ((operators.Contains(be1.Operator) && operators.Contains(be2.Operator))));
		}

		/// <summary>
		/// Gets the non-terminals of the grammar that have the specified keys.
		/// </summary>
		/// <param name="state">The parser state.</param>
		/// <param name="keys">The keys of the non-terminals to get.</param>
		/// <returns>The non-terminals that were found.</returns>
		private static NonTerminal[] GetSymbols(IParserState state, params string[] keys) {
			if (keys==null)
				throw new ArgumentNullException("keys");
			List<NonTerminal> symbols=new List<NonTerminal>(); 
			NonTerminal symbol; 
			foreach (string key in keys) {
				// Unknown keys are skipped without error. The array keeps the order of the keys,
				// which is the order MatchWhile tries them in.
				if (state.Parser.Grammar.NonTerminals.TryGetValue(key, out symbol))
					symbols.Add(symbol);
			}
			return symbols.ToArray();
		}
	}
}
