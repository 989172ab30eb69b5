/*
 * Builds a PythonContext describing what sits at a snapshot offset: the expression to the left of
 * it, where it sits (comment, string, import name, bound name), its containing AST node and, for
 * ContainingInvocation, the argument index within an enclosing argument list. CreateContext drives
 * the work: it optionally calls FindInvocationArgument, then ResolveTarget, which calls
 * InitializeTargetOffset, FindExpressionStartToken, ResolveMemberAccessTarget and ResolveLocation.
 * Those helpers share one ITextSnapshotReader and move it backward and forward over significant
 * tokens, so each leaves the reader where the next expects it. Expression text is cut from the
 * snapshot, parsed on its own with PythonParser, then shifted and parented into the document's AST
 * by SetTargetExpression.
 */
#define CODE_ANALYSIS

using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Implementation;
using QuaneniaSoftware.Text.Lexing;
using QuaneniaSoftware.Text.Parsing;
using QuaneniaSoftware.Text.Parsing.Implementation;
using QuaneniaSoftware.Text.Utility;
using QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Reflection;
using QuaneniaSoftware.Text.Languages.Python.Resolution;

namespace QuaneniaSoftware.Text.Languages.Python.Implementation {

	/// <summary>
	/// The factory holds no state of its own; every mapping of a buffer offset into parse-data
	/// coordinates goes through the virtual TranslateToParseDataSnapshot.
	/// </summary>
	public class PythonContextFactory {

		/// <summary>
		/// Adds delta to the start and end of the node and of every descendant. Offsets that have
		/// no value stay without one, and a null node does nothing. For example, an expression
		/// parsed from a substring spans 0 to 3; with a delta of 120 it spans 120 to 123.
		/// </summary>
		private static void ShiftOffsets(IAstNode node, int delta) {
			if (node == null)
				return;

			if (node.StartOffset.HasValue)
				node.StartOffset = node.StartOffset.Value + delta;
			if (node.EndOffset.HasValue)
				node.EndOffset = node.EndOffset.Value + delta;

			if (node.HasChildren) {
				foreach (IAstNode childNode in node.Children)
					ShiftOffsets(childNode, delta);
			}
		}

		/// <summary>
		/// Reads tokens backward from the reader position to find the opener of an enclosing
		/// argument list. It counts 14009 tokens to get ArgumentIndex and skips nested 14004, 14006
		/// and 14008 groups to their openers so their contents are not counted. It returns true
		/// only when the significant token before the opener is one of 14054, 14055 or 14060 to
		/// 14063. The reader is then left on that token, which ResolveTarget uses as its target.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private static bool FindInvocationArgument(PythonContext context, ITextSnapshotReader reader) {
			// Kept so the backward search can be capped by distance.
			int startOffset = reader.Offset;
			IToken token = reader.ReadTokenReverse();
			int keywordCount = 0;

			while (token != null) {
				// Until a 14009 token or an opener has been seen, the search stops after 500
				// characters. Once ArgumentIndex has a value, the cap no longer applies.
				if (!context.ArgumentIndex.HasValue && startOffset - reader.Offset > 500)
					return false;

				switch (token.Id) {
					// A 14004 token jumps the reader back to its matching 14003, so separators
					// inside the nested group do not raise the index.
					case 14004:
						if (!reader.GoToPreviousMatchingTokenById(14004, 14003))
							return false;
						break;
					case 14003:
					// An opener was reached. If no 14009 token came first, the offset is in the
					// first argument, so the index is 0 and the argument starts where the list
					// starts.
					case 14005:
						context.ArgumentListSnapshotOffset = new TextSnapshotOffset(reader.Snapshot, token.EndOffset);
						if (!context.ArgumentIndex.HasValue) {
							context.ArgumentIndex = 0;
							context.ArgumentSnapshotOffset = context.ArgumentListSnapshotOffset;
						}
						// The token before the opener decides success. A missing token or one
						// outside the listed ids means the group does not count as an invocation.
						reader.GoToPreviousToken(t => IsSignificantToken(t));
						token = reader.Token;
						if (token == null)
							return false;
						switch (token.Id) {
							case 14054:
							case 14055:
							case 14060:
							case 14061:
							case 14062:
							case 14063:
								return true;
						}
						return false;
					case 14006:
						if (!reader.GoToPreviousMatchingTokenById(14006, 14005))
							return false;
						break;
					case 14008:
						if (!reader.GoToPreviousMatchingTokenById(14008, 14007))
							return false;
						break;
					// Each 14009 token between the offset and the opener adds one. The first one
					// met, which is the nearest, sets the argument start to its end. For example,
					// two such tokens give index 2, with the start after the nearer one.
					case 14009:
						if (context.ArgumentIndex.HasValue)
							context.ArgumentIndex = context.ArgumentIndex + 1;
						else {
							context.ArgumentIndex = 1;
							context.ArgumentSnapshotOffset = new TextSnapshotOffset(reader.Snapshot, token.EndOffset);
						}
						break;
					default:
						// Tokens that cannot continue an expression end the search. The exception
						// is a keyword-classified token, and only one of those is tolerated; a
						// second one returns false.
						if (!CanContinueExpression(token.Id)) {
							if (!PythonTokenId.IsKeywordClassificationType(token.Id))
								return false;
							if ((keywordCount = keywordCount + 1) > 1)
								return false;
						}
						break;
				}

				token = reader.ReadTokenReverse();
			}
			return false;
		}

		/// <summary>
		/// Returns the first child that contains the offset. Failing that, it returns the last
		/// child whose end equals the offset, so an offset just past a node still selects it. It
		/// returns null for a null node or when no child matches.
		/// </summary>
		public static IAstNode FindIntersectingChildNode(IAstNode node, int offset) {
			IAstNode endingNode = null;
			if (node == null)
				return endingNode;

			foreach (IAstNode childNode in node.Children) {
				if (childNode == null)
					continue;
				if (childNode.Contains(offset))
					return childNode;
				if (childNode.EndOffset.HasValue && childNode.EndOffset.Value == offset)
					endingNode = childNode;
			}
			return endingNode;
		}

		/// <summary>
		/// Descends child by child to the deepest node that FindIntersectingChildNode accepts. It
		/// returns null only when even the top node has no matching child.
		/// </summary>
		public static IAstNode FindIntersectingDescendantNode(IAstNode node, int offset) {
			IAstNode childNode = FindIntersectingChildNode(node, offset);
			if (childNode == null)
				return null;

			return FindIntersectingDescendantNode(childNode, offset) ?? childNode;
		}

		/// <summary>
		/// Finds where the expression before a member-access token begins. It returns the previous
		/// significant token itself when that token is 14059 and its text ends in "(". Otherwise it
		/// returns null unless that token is 14011. It then skips back over groups closed by 14004
		/// or 14006 and returns the first token that closes no group. It also returns a group's
		/// 14003 opener when one of the listed ids precedes it.
		/// </summary>
		private static IToken FindExpressionStartToken(ITextSnapshotReader reader, out int endOffset) {
			// This default end, the reader offset, applies to the 14059 result and to the null
			// results.
			endOffset = reader.Offset;
			reader.GoToPreviousToken(t => IsSignificantToken(t));
			IToken token = reader.Token;
			if (token == null)
				return null;

			if (token.Id == 14059 && reader.TokenText.EndsWith("(", StringComparison.Ordinal))
				return token;
			if (token.Id != 14011)
				return null;

			// The expression text ends before the 14011 token, so the text to its left is what
			// gets parsed.
			endOffset = token.StartOffset;
			reader.GoToPreviousToken(t => IsSignificantToken(t));
			token = reader.Token;

			while (token != null) {
				if (token.Id != 14004 && token.Id != 14006)
					return token;

				if (!GoToMatchingOpenDelimiter(reader, false))
					return null;

				IToken openToken = reader.Token;
				reader.GoToPreviousToken(t => IsSignificantToken(t));
				token = reader.Token;

				// A 14003 group preceded by one of these ids stands alone, so its opener starts
				// the expression. After any other token, such as a name before a call group, the
				// loop continues from that token.
				if (openToken.Id == 14003) {
					switch (token.Id) {
						case 14000: case 14001: case 14002: case 14003: case 14005: case 14007: case 14009: case 14010:
						case 14012: case 14013: case 14016: case 14017: case 14018: case 14020: case 14021: case 14022:
						case 14023: case 14024: case 14026: case 14027: case 14028: case 14029: case 14030: case 14031:
						case 14032: case 14033: case 14034: case 14035: case 14036: case 14037: case 14038: case 14039:
						case 14041: case 14042: case 14043: case 14044: case 14045: case 14046: case 14047: case 14048:
						case 14099: case 14100:
							return openToken;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Picks the AST node that contains the offset, or null when there is no parse data or AST.
		/// When the offset lies in the line's leading indentation, it backs up to the previous
		/// non-whitespace character, possibly on an earlier line, and finds the deepest node there.
		/// It then walks up to the first 14007 node that starts on a line indented less than the
		/// original line, falling back to the root. Any other offset uses the deepest node at that
		/// offset, or the root.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Ast")]
		private IAstNode FindContainingAstNode(IPythonParseData parseData, TextSnapshotOffset snapshotOffset) {
			if (parseData != null && parseData.Ast != null) {
				if (snapshotOffset.Line.FirstNonWhitespaceCharacterOffset >= (int)snapshotOffset) {
					// The indentation is captured before the offset moves to an earlier line,
					// because the walk up compares against it.
					int initialIndentAmount = snapshotOffset.Line.IndentAmount;
					var reader = snapshotOffset.Snapshot.GetReader((int)snapshotOffset).BufferReader;
					while (!reader.IsAtStart) {
						if (char.IsWhiteSpace(reader.PeekReverse())) {
							reader.ReadReverse();
						}
						else {
							snapshotOffset = new TextSnapshotOffset(snapshotOffset.Snapshot, reader.Offset);
							break;
						}
					}

					TextSnapshotOffset parseDataSnapshotOffset = TranslateToParseDataSnapshot(parseData, snapshotOffset);
					IAstNode node = FindIntersectingDescendantNode(parseData.Ast, (int)parseDataSnapshotOffset);
					while (node != null) {
						if (node.Id == 14007) {
							if (node.StartOffset.HasValue) {
								snapshotOffset = new TextSnapshotOffset(snapshotOffset.Snapshot, node.StartOffset.Value);
								// Breaking keeps this node as the result. Otherwise the loop
								// climbs to its parent.
								if (snapshotOffset.Line.IndentAmount < initialIndentAmount) {
									break;
								}
							}
						}
						node = node.Parent;
					}
					return node ?? parseData.Ast;
				}

				TextSnapshotOffset parseDataSnapshotOffset2 = TranslateToParseDataSnapshot(parseData, snapshotOffset);
				return FindIntersectingDescendantNode(parseData.Ast, (int)parseDataSnapshotOffset2) ?? parseData.Ast;
			}
			return null;
		}

		/// <summary>
		/// Tokens with ids 14000, 14002, 14015, 14099 and 14100 are skipped by every token walk in
		/// this class. A null token counts as significant.
		/// </summary>
		private static bool IsSignificantToken(IToken token) {
			if (token != null) {
				switch (token.Id) {
					case 14000:
					case 14002:
					case 14015:
					case 14099:
					case 14100:
						return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Returns false for the listed ids. Scans treat such a token, when it is not nested in a
		/// group, as the end of the expression.
		/// </summary>
		private static bool CanContinueExpression(int tokenId) {
			switch (tokenId) {
				case 14012:
				case 14065:
				case 14066:
				case 14069:
				case 14070:
				case 14071:
				case 14072:
				case 14073:
				case 14074:
				case 14075:
				case 14076:
				case 14078:
				case 14079:
				case 14081:
				case 14082:
				case 14083:
				case 14087:
				case 14091:
				case 14092:
				case 14093:
				case 14095:
				case 14096:
				case 14097:
					return false;
			}
			return true;
		}

		/// <summary>
		/// Parses text as a standalone expression and keeps the result only if it spans the whole
		/// text, so a parse that stops early gives null. The offsets of the result are relative to
		/// the start of text, and SetTargetExpression later shifts them.
		/// </summary>
		private static Expression ParseCompleteExpression(string text) {
			IPythonParseData parseData = PythonParser.ParseExpression(text);
			if (parseData == null)
				return null;

			Expression expression = parseData.Ast as Expression;
			if (expression == null)
				return null;

			if (expression.EndOffset == text.Length)
				return expression;
			return null;
		}

		/// <summary>
		/// Wraps text in a from-import statement so the parser reads it as a module name. It
		/// returns the ModuleName of the first statement when that statement is a
		/// FromImportStatement, and null otherwise.
		/// </summary>
		[SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "QuaneniaSoftware.Text.Implementation.StringTextBufferReader.#ctor(System.String)")]
		private static BoundName ParseFromImportModuleName(string text) {
			var parser = new PythonParser();
			var reader = new StringTextBufferReader("from " + text + " import foo\n");
			// A fresh Guid string serves as the key of each one-off parse request.
			var parseRequest = new ParseRequest(Guid.NewGuid().ToString(), reader, parser, null);
			IPythonParseData parseData = parser.Parse(parseRequest) as IPythonParseData;
			if (parseData != null && parseData.Ast is CompilationUnit compilationUnit && compilationUnit.HasStatements) {
				if (compilationUnit.Statements.FirstOrDefault() is FromImportStatement importStatement)
					return importStatement.ModuleName;
			}
			return null;
		}

		/// <summary>
		/// Same approach as ParseFromImportModuleName, with an "import" prefix and no trailing
		/// newline. It returns the first module name of the first ImportStatement, or null.
		/// </summary>
		[SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "QuaneniaSoftware.Text.Implementation.StringTextBufferReader.#ctor(System.String)")]
		private static BoundName ParseImportModuleName(string text) {
			var parser = new PythonParser();
			var reader = new StringTextBufferReader("import " + text);
			var parseRequest = new ParseRequest(Guid.NewGuid().ToString(), reader, parser, null);
			IPythonParseData parseData = parser.Parse(parseRequest) as IPythonParseData;
			if (parseData == null)
				return null;
			if (parseData.Ast is CompilationUnit compilationUnit && compilationUnit.HasStatements) {
				if (compilationUnit.Statements.FirstOrDefault() is ImportStatement importStatement && importStatement.HasModuleNames)
					return importStatement.ModuleNames.FirstOrDefault();
			}
			return null;
		}

		/// <summary>
		/// Starting on a closing token, walks back to the matching opener. It keeps separate depths
		/// for 14004/14003, 14006/14005 and 14008/14007 pairs. The result is true only when the
		/// depth that drops below zero matches the start token: 14003 for a 14004 start, and 14005
		/// for any other start. For example, starting on 14004 and then meeting 14004, 14003 and
		/// 14003, the last 14003 ends the walk and the result is true. The walk fails at the
		/// snapshot start or after 200 tokens.
		/// </summary>
		private static bool GoToMatchingOpenDelimiter(ITextSnapshotReader reader, bool moveToPreviousToken) {
			IToken token = reader.Token;
			int curlyLevel = 0;
			int squareLevel = 0;
			int parenLevel = 0;
			bool isParenthesis = token.Id == 14004;
			// The start token is stepped over first, so it is not counted in its own depth.
			reader.GoToPreviousToken(t => IsSignificantToken(t));
			token = reader.Token;
			int tokenCount = 0;

			while (token != null) {
				switch (token.Id) {
					case 14004:
						parenLevel++;
						break;
					case 14003:
						if ((parenLevel = parenLevel - 1) < 0) {
							// With moveToPreviousToken the reader ends on the token before the
							// opener; otherwise it stays on the opener.
							if (moveToPreviousToken)
								reader.GoToPreviousToken(t => IsSignificantToken(t));
							return isParenthesis;
						}
						break;
					case 14006:
						squareLevel++;
						break;
					case 14005:
						if ((squareLevel = squareLevel - 1) < 0) {
							if (moveToPreviousToken)
								reader.GoToPreviousToken(t => IsSignificantToken(t));
							return !isParenthesis;
						}
						break;
					case 14008:
						curlyLevel++;
						break;
					case 14007:
						if ((curlyLevel = curlyLevel - 1) < 0)
							return false;
						break;
				}

				if (reader.IsAtSnapshotStart)
					return false;
				if ((tokenCount = tokenCount + 1) > 200)
					return false;

				reader.GoToPreviousToken(t => IsSignificantToken(t));
				token = reader.Token;
			}
			return false;
		}

		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private static bool ScanToClosingDelimiter(ITextSnapshotReader reader) {
			IToken token = reader.Token;
			int curlyLevel = 0;
			int squareLevel = 0;
			int nestingLevel = 0;
			bool foundOpenParen = token.Id == 14003;
			// Recovery position, advanced at each 14009 token at group level.
			int searchOffset = token.EndOffset;
			reader.GoToNextToken(t => IsSignificantToken(t));
			token = reader.Token;
			int tokenCount = 0;

			while (token != null && !reader.IsAtSnapshotEnd) {
				switch (token.Id) {
					case 14008:
						if ((curlyLevel = curlyLevel - 1) < 0) {
							reader.Offset = searchOffset;
							return false;
						}
						break;
					case 14004:
						if ((nestingLevel = nestingLevel - 1) < 0) {
							if (foundOpenParen)
								reader.ReadToken();
							else
								reader.Offset = searchOffset;
							return foundOpenParen;
						}
						break;
					case 14006:
						if ((squareLevel = squareLevel - 1) < 0) {
							if (foundOpenParen)
								reader.Offset = searchOffset;
							else
								reader.ReadToken();
							return !foundOpenParen;
						}
						break;
					case 14009:
						if (foundOpenParen) {
							if (nestingLevel == 0)
								searchOffset = token.EndOffset;
						}
						else if (squareLevel == 0) {
							searchOffset = token.EndOffset;
						}
						break;
					case 14007:
						curlyLevel++;
						break;
					case 14003:
						nestingLevel++;
						break;
					case 14005:
						squareLevel++;
						break;
					default:
						if (foundOpenParen) {
							// A token that cannot continue an expression, when it is not nested,
							// means the group was never closed.
							if (nestingLevel == 0 && !CanContinueExpression(token.Id)) {
								reader.Offset = searchOffset;
								return false;
							}
						}
						else if (squareLevel == 0 && !CanContinueExpression(token.Id)) {
							reader.Offset = searchOffset;
							return false;
						}
						break;
				}

				if ((tokenCount = tokenCount + 1) > 200) {
					reader.Offset = searchOffset;
					return false;
				}

				reader.GoToNextToken(t => IsSignificantToken(t));
				token = reader.Token;
			}

			reader.Offset = searchOffset;
			return false;
		}

		/// <summary>
		/// Stores expression as the target, finds the containing AST node (even when expression is
		/// null), and parents the expression to that node. It then shifts the expression's
		/// zero-based offsets by the target offset, translated into the parse-data snapshot. For
		/// example, text cut from offset 200 of an unchanged snapshot moves by 200.
		/// TargetSnapshotOffset changes only when expression is non-null.
		/// </summary>
		private void SetTargetExpression(PythonContext context, Expression expression, TextSnapshotOffset snapshotOffset) {
			context.TargetExpression = expression;
			TextSnapshotOffset targetOffset = snapshotOffset;

			ICodeDocument document = snapshotOffset.Snapshot.Document as ICodeDocument;
			if (document != null) {
				IPythonParseData parseData = document.ParseData as IPythonParseData;
				if (parseData != null) {
					context.ContainingAstNode = FindContainingAstNode(parseData, snapshotOffset);
					if (expression != null) {
						expression.Parent = context.ContainingAstNode;
						targetOffset = TranslateToParseDataSnapshot(parseData, snapshotOffset);
					}
				}
			}

			if (expression != null) {
				context.TargetSnapshotOffset = targetOffset;
				if ((int)targetOffset != 0)
					ShiftOffsets(expression, (int)targetOffset);
			}
		}

		/// <summary>
		/// Records the range the context was built from. For 14062 and 14063 tokens and for keyword
		/// or number tokens it is the whole token; otherwise it is an empty range at the reader
		/// offset. The target offset is the start of that range, translated into the parse-data
		/// snapshot when parse data exists.
		/// </summary>
		private void InitializeTargetOffset(PythonContext context, ITextSnapshotReader reader, IToken token) {
			bool useTokenRange = false;
			if (token.Id == 14062 || token.Id == 14063)
				useTokenRange = true;
			else if (PythonTokenId.IsKeywordClassificationType(token.Id))
				useTokenRange = true;
			else if (PythonTokenId.IsNumberClassificationType(token.Id))
				useTokenRange = true;

			context.InitializationSnapshotRange = new TextSnapshotRange(reader.Snapshot, useTokenRange ? token.TextRange : new TextRange(reader.Offset));
			context.TargetSnapshotOffset = new TextSnapshotOffset(reader.Snapshot, context.InitializationSnapshotRange.Value.StartOffset);

			ICodeDocument document = reader.Snapshot.Document as ICodeDocument;
			if (document == null)
				return;

			IPythonParseData parseData = document.ParseData as IPythonParseData;
			if (parseData == null)
				return;

			context.TargetSnapshotOffset = TranslateToParseDataSnapshot(parseData, context.TargetSnapshotOffset.Value);
		}

		/// <summary>
		/// Sets Location from the token under the reader. From a 14009 token it first walks back
		/// past a run of 14009, 14011, 14062, 14063 and 14065 tokens. A 14080 or 14083 token sets a
		/// location only if none is set yet. A 14083 token becomes FromImportIdentifier when the
		/// nearest earlier token outside names, dots, 14000 and 14002 is 14080. A 14065 token
		/// always overwrites the location.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private static void ResolveLocation(PythonContext context, ITextSnapshotReader reader) {
			IToken token = reader.Token;
			if (token == null)
				return;

			if (token.Id == 14009) {
				while (reader.GoToPreviousToken(t => IsSignificantToken(t))) {
					token = reader.Token;
					int id = token.Id;
					if (id != 14009 && id != 14011 && id != 14062 && id != 14063 && id != 14065)
						break;
				}
			}

			switch (token.Id) {
				case 14080:
					if (context.Location == null)
						context.Location = PythonContextLocations.FromImportName;
					break;
				case 14083:
					if (context.Location != null)
						break;
					context.Location = PythonContextLocations.ImportName;
					if (!reader.GoToPreviousToken(t => t != null && t.Id != 14062 && t.Id != 14063 && t.Id != 14011 && t.Id != 14000 && t.Id != 14002))
						break;
					if (reader.Token != null && reader.Token.Id == 14080)
						context.Location = PythonContextLocations.FromImportIdentifier;
					break;
				// A 14011 token clears the location for SelfAndSiblings, except that
				// FromImportName is kept.
				case 14011:
					if (context.Kind == PythonContextKind.SelfAndSiblings && context.Location != PythonContextLocations.FromImportName)
						context.Location = PythonContextLocations.Unknown;
					break;
				case 14065:
					context.Location = PythonContextLocations.BoundName;
					break;
			}
		}

		/// <summary>
		/// Finds the target expression for the reader position. Offsets inside comments or strings
		/// return early with only a Location. For SelfAndSiblings at a token start, the token
		/// before the offset is used instead. The method then dispatches on the start token: a
		/// 14003 group is parsed whole, and 14062 or 14063 names go to ResolveMemberAccessTarget.
		/// Tokens accepted by ValidationHelpers.IsWithinRange are parsed from their start.
		/// ResolveLocation runs last.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private void ResolveTarget(PythonContext context, ITextSnapshotReader reader) {
			IToken token = reader.Token;
			if (token == null)
				return;

			if (token.LexicalStateId == 14000) {
				switch (token.Id) {
					case -1:
					case 14001: {
						// An offset right after a 14015 token, whose own id is -1 or 14001, is
						// treated as inside a comment.
						IToken previousToken = reader.PeekTokenReverse();
						if (previousToken != null && previousToken.Id == 14015) {
							context.Location = PythonContextLocations.Comment;
							return;
						}
						break;
					}
					case 14015:
						// Inside a 14015 token, but not at its start, counts as comment; at its
						// start the token just begins there.
						if (!reader.IsAtTokenStart) {
							context.Location = PythonContextLocations.Comment;
							return;
						}
						break;
					case 14054:
					case 14055:
					case 14060:
					case 14061:
						if (!reader.IsAtTokenStart) {
							context.Location = PythonContextLocations.LiteralString;
							return;
						}
						break;
				}
			}

			// At a token start, what precedes the offset is the relevant token, so the previous
			// one is examined.
			if (context.Kind == PythonContextKind.SelfAndSiblings && (reader.IsAtTokenStart || reader.IsAtSnapshotEnd)) {
				bool checkPreviousToken;
				switch (token.Id) {
					case -1:
					case 14000: case 14001: case 14002: case 14003: case 14004: case 14005: case 14006: case 14007:
					case 14008: case 14009: case 14010: case 14011: case 14012: case 14013: case 14015: case 14016:
					case 14017: case 14018: case 14020: case 14021: case 14022: case 14023: case 14024: case 14026:
					case 14027: case 14028: case 14029: case 14030: case 14031: case 14032: case 14033: case 14034:
					case 14035: case 14036: case 14037: case 14038: case 14039: case 14041: case 14042: case 14043:
					case 14044: case 14045: case 14046: case 14047: case 14048: case 14051: case 14052: case 14053:
					case 14054: case 14055: case 14056: case 14057: case 14058: case 14059: case 14060: case 14061:
					case 14099: case 14100:
						checkPreviousToken = true;
						break;
					default:
						checkPreviousToken = false;
						break;
				}

				if (checkPreviousToken) {
					IToken previousToken = reader.PeekTokenReverse();
					if (previousToken != null) {
						if (previousToken.Id == 14011) {
							// Saved and restored so the from-import lookahead leaves the reader
							// where it was.
							int offset = reader.Offset;
							reader.GoToPreviousToken(t => IsSignificantToken(t));
							IToken keywordToken = reader.Token;
							while (keywordToken != null && keywordToken.Id == 14011) {
								if (!reader.GoToPreviousToken(t => IsSignificantToken(t)))
									break;
								keywordToken = reader.Token;
							}
							reader.Offset = offset;

							if (keywordToken != null && keywordToken.Id == 14080) {
								context.Location = PythonContextLocations.FromImportName;
								// The module text runs from the end of the 14080 token to the end
								// of the 14011 token just before the offset, trimmed.
								Expression moduleName = ParseFromImportModuleName(reader.Snapshot.GetSubstring(new TextRange(keywordToken.EndOffset, previousToken.EndOffset)).Trim());
								SetTargetExpression(context, moduleName, new TextSnapshotOffset(reader.Snapshot, offset));
							}
						}
						else if (previousToken.Id == 14062 || previousToken.Id == 14063 || ValidationHelpers.IsWithinRange(token.Id)) {
							token = previousToken;
							reader.ReadCharacterReverse();
						}
					}
				}
			}

			InitializeTargetOffset(context, reader, token);
			// Default end of the expression text, which FindExpressionStartToken overrides for
			// SelfAndSiblings.
			int endOffset = (token != null) ? token.EndOffset : reader.Offset;
			if (context.Kind == PythonContextKind.SelfAndSiblings)
				token = FindExpressionStartToken(reader, out endOffset);

			if (token != null) {
				if (token.Id == 14003) {
					if (context.Kind == PythonContextKind.SelfAndSiblings)
						SetTargetExpression(context, ParseCompleteExpression(reader.Snapshot.GetSubstring(new TextRange(token.StartOffset, endOffset))), new TextSnapshotOffset(reader.Snapshot, token.StartOffset));
				}
				else if (token.Id == 14062 || token.Id == 14063) {
					// ResolveMemberAccessTarget resolves the location itself, so the final
					// ResolveLocation call is skipped.
					ResolveMemberAccessTarget(context, reader, endOffset);
					return;
				}
				else if (ValidationHelpers.IsWithinRange(token.Id)) {
					SetTargetExpression(context, ParseCompleteExpression(reader.Snapshot.GetSubstring(new TextRange(token.StartOffset, endOffset))), new TextSnapshotOffset(reader.Snapshot, token.StartOffset));
				}
			}

			ResolveLocation(context, reader);
		}

		/// <summary>
		/// Widens a name token into a full member-access expression. Forward, a following 14003
		/// group is scanned so the arguments are included. Backward, dot-and-name pairs, call
		/// groups and a preceding 14080 keyword extend the start. The chosen text is parsed as a
		/// from-import module, an import module or an expression, according to Location.
		/// </summary>
		private void ResolveMemberAccessTarget(PythonContext context, ITextSnapshotReader reader, int endOffset) {
			IToken token = reader.Token;
			if (token == null)
				return;

			TextRange tokenRange = token.TextRange;
			int startOffset = token.StartOffset;

			reader.GoToNextToken(t => IsSignificantToken(t));
			IToken nextToken = reader.Token;
			int? openParenOffset = null;
			string closingText = string.Empty;
			if (nextToken != null && nextToken.Id == 14003) {
				openParenOffset = nextToken.StartOffset;
				if (!ScanToClosingDelimiter(reader))
					closingText = ")";
				// The caller's end may lie before the scanned arguments. For example, an end of 50
				// and a scan stopping at 64 give 64.
				endOffset = Math.Max(endOffset, reader.Offset);
			}

			// The forward scan moved the reader, so it is reset to the name before walking
			// backward.
			reader.Offset = tokenRange.StartOffset;
			while (!reader.IsAtSnapshotStart) {
				reader.GoToPreviousToken(t => IsSignificantToken(t));
				token = reader.Token;
				if (token == null || token.Id != 14011)
					break;

				int dotCount = 1;
				IToken dotToken = token;
				reader.GoToPreviousToken(t => IsSignificantToken(t));
				token = reader.Token;
				// Consecutive 14011 tokens are counted. More than one is accepted only directly
				// after 14080, where the start moves to the first dot.
				while (token != null && token.Id == 14011) {
					dotCount++;
					dotToken = token;
					reader.GoToPreviousToken(t => IsSignificantToken(t));
					token = reader.Token;
				}
				if (token == null)
					break;

				if (token.Id == 14080) {
					startOffset = dotToken.StartOffset;
					context.Location = PythonContextLocations.FromImportName;
					break;
				}
				if (dotCount > 1)
					break;

				if (token.Id != 14062 && token.Id != 14063) {
					// A token accepted by ValidationHelpers.IsWithinRange ends the chain and
					// becomes its start.
					if (ValidationHelpers.IsWithinRange(token.Id)) {
						startOffset = token.StartOffset;
						break;
					}
					// A 14004 group before the dot is skipped past its opener. A 14062 before it
					// continues the chain. After the listed ids the start is set just past that
					// token; otherwise the start stays at the last name.
					if (token.Id != 14004 || !GoToMatchingOpenDelimiter(reader, true))
						break;

					token = reader.Token;
					if (token == null)
						break;

					if (token.Id == 14062) {
						startOffset = token.StartOffset;
						continue;
					}

					switch (token.Id) {
						case 14003: case 14005: case 14007: case 14009: case 14010: case 14012: case 14016: case 14017:
						case 14018: case 14020: case 14021: case 14022: case 14023: case 14024: case 14026: case 14027:
						case 14028: case 14029: case 14030: case 14031: case 14032: case 14033: case 14034: case 14035:
						case 14036: case 14037: case 14038: case 14039: case 14041: case 14042: case 14043: case 14044:
						case 14045: case 14046: case 14047: case 14048:
							startOffset = token.EndOffset;
							break;
					}
					break;
				}

				// A plain name before a single dot joins the chain. For tokens 14062 14011 14062
				// 14011 14062 with the reader on the last, two passes move the start to the first.
				startOffset = token.StartOffset;
			}

			// The reader now sits where the backward walk stopped, and that token drives the
			// location.
			ResolveLocation(context, reader);

			string text = reader.Snapshot.GetSubstring(new TextRange(startOffset, endOffset)).Trim();
			string expressionText = text;
			// For an unclosed group, the first parse attempt appends "pass" after a trailing ":",
			// or a "," unless one is already there.
			if (closingText == ")") {
				if (expressionText.EndsWith(":", StringComparison.Ordinal))
					expressionText += "pass";
				else if (!expressionText.EndsWith(",", StringComparison.Ordinal))
					expressionText += ",";
			}

			Expression expression;
			// Import locations parse the raw trimmed text, without the suffix added for
			// expressions.
			if (context.Location == PythonContextLocations.FromImportName) {
				expression = ParseFromImportModuleName(text);
			}
			else if (context.Location == PythonContextLocations.ImportName) {
				expression = ParseImportModuleName(text);
			}
			else {
				expression = ParseCompleteExpression(expressionText);
				// The retry keeps the text through the opener and appends closingText. For example,
				// with startOffset 100 and the opener at 103, the first 4 characters are kept.
				if (expression == null && openParenOffset.HasValue && !string.IsNullOrEmpty(closingText)) {
					text = text.Substring(0, Math.Max(0, openParenOffset.Value - startOffset + 1)) + closingText;
					expression = ParseCompleteExpression(text);
				}
			}

			// Called even when parsing failed, so ContainingAstNode is still set.
			SetTargetExpression(context, expression, new TextSnapshotOffset(reader.Snapshot, startOffset));
		}

		/// <summary>
		/// Walks up from the containing node. The first node with an id in the first group marks
		/// the target unbound and clears TargetExpression. An id in the second group, or reaching
		/// the root, keeps the target. All other ids move on to the parent.
		/// </summary>
		internal static void ClearUnboundTarget(PythonContext context) {
			bool isBound = true;
			IAstNode node = context.ContainingAstNode;

			while (node != null) {
				switch (node.Id) {
					case 14009: case 14016: case 14026: case 14029: case 14032: case 14038: case 14041:
						isBound = false;
						node = null;
						break;
					case 14000: case 14001: case 14002: case 14003: case 14004: case 14006: case 14007: case 14010:
					case 14012: case 14015: case 14019: case 14020: case 14022: case 14024: case 14025: case 14027:
					case 14028: case 14030: case 14033: case 14034: case 14035: case 14036: case 14037: case 14040:
					case 14042: case 14043: case 14044: case 14045: case 14047: case 14049: case 14051: case 14052:
					case 14053: case 14055: case 14057: case 14058: case 14059: case 14060:
						node = null;
						break;
					default:
						node = node.Parent;
						break;
				}
			}

			if (!isBound)
				context.TargetExpression = null;
		}

		public IPythonContext CreateContext(TextSnapshotOffset snapshotOffset) {
			return CreateContext(snapshotOffset, PythonContextKind.Self);
		}

		/// <summary>
		/// Returns null without an ICodeDocument or a reader. For ContainingInvocation, a failed
		/// argument search returns the context with only its kind, its project and any argument
		/// fields set before the failure. A successful search leaves the reader on the token before
		/// the opener, which becomes the target.
		/// </summary>
		public IPythonContext CreateContext(TextSnapshotOffset snapshotOffset, PythonContextKind kind) {
			ICodeDocument document = snapshotOffset.Snapshot.Document as ICodeDocument;
			if (document == null)
				return null;

			ITextSnapshotReader reader = snapshotOffset.Snapshot.GetReader(snapshotOffset.Offset);
			if (reader == null)
				return null;

			PythonContext context = new PythonContext(snapshotOffset, kind);
			if (document.Language != null)
				context.Project = document.Language.GetService<IProject>();

			if (kind == PythonContextKind.ContainingInvocation && !FindInvocationArgument(context, reader))
				return context;

			ResolveTarget(context, reader);

			// When nothing was found, this still computes ContainingAstNode for the original
			// offset.
			if (context.TargetExpression == null && context.ContainingAstNode == null)
				SetTargetExpression(context, null, new TextSnapshotOffset(reader.Snapshot, (int)snapshotOffset));

			// Invocation targets inside nodes in ClearUnboundTarget's first id group are dropped.
			if (kind == PythonContextKind.ContainingInvocation && context.TargetExpression != null)
				ClearUnboundTarget(context);

			return context;
		}

		/// <summary>
		/// Maps an offset of the same document into the snapshot the parse data was built from, so
		/// it lines up with AST offsets after later edits. Any other offset is returned unchanged.
		/// </summary>
		protected virtual TextSnapshotOffset TranslateToParseDataSnapshot(IPythonParseData parseData, TextSnapshotOffset snapshotOffset) {
			if (parseData != null && parseData.Snapshot != null && snapshotOffset.Snapshot.Document == parseData.Snapshot.Document)
				return snapshotOffset.TranslateTo(parseData.Snapshot, default(TextOffsetTrackingMode));
			return snapshotOffset;
		}

	}

}
