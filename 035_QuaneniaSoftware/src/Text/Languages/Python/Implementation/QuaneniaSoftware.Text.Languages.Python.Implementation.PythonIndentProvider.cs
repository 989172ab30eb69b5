using System;
using System.Linq;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Languages.Python.Ast.Implementation;
using QuaneniaSoftware.Text.Languages.Python.Implementation;
using QuaneniaSoftware.Text.Lexing;

namespace QuaneniaSoftware.Text.Languages.Python.Implementation {
  /// <summary>The indent provider for the Python language.</summary>
  public class PythonIndentProvider : QuaneniaSoftware.Windows.Controls.SyntaxEditor.Implementation.DelimiterIndentProvider {

		private const int TokenIdWhitespace = 14000;
		private const int TokenIdNewLine = 14001;
		private const int TokenIdComment = 14002;
		private const int TokenIdOpenParenthesis = 14003;
		private const int TokenIdCloseParenthesis = 14004;
		private const int TokenIdOpenSquareBrace = 14005;
		private const int TokenIdCloseSquareBrace = 14006;
		private const int TokenIdOpenCurlyBrace = 14007;
		private const int TokenIdCloseCurlyBrace = 14008;
		private const int TokenIdComma = 14009;
		private const int TokenIdColon = 14010;
		private const int TokenIdLineTerminator = 14015;
		private const int TokenIdFirstLiteral = 14051;
		private const int TokenIdLastLiteral = 14062;
		private const int TokenIdKeywordBreak = 14069;
		private const int TokenIdKeywordContinue = 14071;
		private const int TokenIdKeywordDef = 14072;
		private const int TokenIdKeywordPass = 14091;
		private const int TokenIdKeywordRaise = 14092;
		private const int TokenIdKeywordReturn = 14093;
		private const int TokenIdKeywordYield = 14098;
	
		/// <summary>
		/// Initializes a new instance of the PythonIndentProvider class.
		/// </summary>
		public PythonIndentProvider() {
			this.CanAutoIndentSquareBraces = true;
			this.CloseCurlyBraceTokenId = TokenIdCloseCurlyBrace;
			this.CloseDelimiterIndentLevel = 1;
			this.CloseSquareBraceTokenId = TokenIdCloseSquareBrace;
			this.OpenCurlyBraceTokenId = TokenIdOpenCurlyBrace;
			this.OpenSquareBraceTokenId = TokenIdOpenSquareBrace;
		}

		/// <summary>
		/// Checks if the location, skipping whitespace and comments, directly follows a close parenthesis.
		/// </summary>
		/// <param name="reader">The <see cref="ITextSnapshotReader"/> instance at the target offset.</param>
		/// <returns>A value indicating whether the location directly follows a close parenthesis.</returns>
		private static bool IsPrecededByCloseParenthesis(ITextSnapshotReader reader) {
			if (reader.IsAtSnapshotStart)
				return false;

			IToken token = reader.PeekTokenReverse();
			while (token != null) {
				switch (token.Id) {
					case TokenIdWhitespace:
					case TokenIdComment:
						reader.GoToPreviousToken();
						token = reader.PeekTokenReverse();
						break;
					case TokenIdCloseParenthesis:
						return true;
					default:
						return false;
				}
			}
			return false;
		}

		/// <summary>
		/// Checks if the location is a key within a dictionary literal and, if so, moves the reader after the open curly brace.
		/// </summary>
		/// <param name="reader">The <see cref="ITextSnapshotReader"/> instance at the target offset.</param>
		/// <returns>A value indicating whether the location is a key within a dictionary literal.</returns>
		private static bool TryMoveToDictionaryStart(ITextSnapshotReader reader) {
			if (!reader.IsAtSnapshotStart) {
				bool isWithinEntry = false;
				for (IToken token = reader.PeekTokenReverse(); token != null; token = reader.PeekTokenReverse()) {
					int tokenId = token.Id;
					if (tokenId == TokenIdComma) {
						if (isWithinEntry)
							return false;
						isWithinEntry = true;
					}
					else if (tokenId == TokenIdColon) {
						if (!isWithinEntry)
							return false;
						isWithinEntry = false;
					}
					else if (tokenId == TokenIdOpenCurlyBrace) {
						reader.Offset = token.EndOffset;
						return true;
					}
					else if ((tokenId != TokenIdWhitespace) && (tokenId != TokenIdComment) && (tokenId != TokenIdLineTerminator)
						&& ((tokenId < TokenIdFirstLiteral) || (tokenId > TokenIdLastLiteral)))
						return false;

					reader.GoToPreviousToken();
				}
			}
			return false;
		}

		/// <summary>
		/// Checks if the token ID is a keyword after which the next line is outdented.
		/// </summary>
		/// <param name="tokenId">The token ID to check.</param>
		/// <returns>A value indicating whether the token ID is a keyword after which the next line is outdented.</returns>
		private static bool IsOutdentKeyword(int tokenId) {
			switch (tokenId) {
				case TokenIdKeywordBreak:
				case TokenIdKeywordContinue:
				case TokenIdKeywordPass:
				case TokenIdKeywordRaise:
				case TokenIdKeywordReturn:
				case TokenIdKeywordYield:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Checks if the line before the reader location contains a keyword after which the next line is outdented.
		/// </summary>
		/// <param name="reader">The <see cref="ITextSnapshotReader"/> instance at the target offset.</param>
		/// <returns>A value indicating whether the line contains a keyword after which the next line is outdented.</returns>
		private static bool LineContainsOutdentKeyword(ITextSnapshotReader reader) {
			while (!reader.IsAtSnapshotLineStart) {
				IToken token = reader.PeekTokenReverse();
				if (token == null)
					return false;
				if (IsOutdentKeyword(token.Id))
					return true;
				reader.ReadTokenReverse();
			}
			return false;
		}
		
		/// <summary>
		/// Checks if a token on the same line before the location matches the specified condition.
		/// </summary>
		/// <param name="reader">The <see cref="ITextSnapshotReader"/> instance at the target offset.</param>
		/// <param name="func">The <see cref="Func{T, TResult}"/> that indicates what tokens match.</param>
		/// <returns>A value indicating whether a matching token was found on the same line.</returns>
		private static bool CheckWrapping(ITextSnapshotReader reader, Func<IToken, bool> func) {
			if (reader.GoToPreviousToken()) {
				for (IToken token = reader.Token; token != null; token = reader.ReadTokenReverse()) {
					switch (token.Id) {
						case TokenIdNewLine:
							return false;
						default:
							if (func(token))
								return true;
							break;
					}
				}
			}
			return false;
		}
		
#if CODE_ANALYSIS
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
#endif
		/// <summary>
		/// Returns a suggested indent amount for a specified <see cref="TextSnapshotOffset"/>.
		/// </summary>
		/// <param name="snapshotOffset">The position to indent.</param>
		/// <param name="defaultAmount">The recommended indent.</param>
		public override int GetIndentAmount(TextSnapshotOffset snapshotOffset, int defaultAmount) {
			if (snapshotOffset.IsDeleted)
				return defaultAmount;

			ICodeDocument document = snapshotOffset.Snapshot.Document as ICodeDocument;
			if (document == null)
				return defaultAmount;

			ITextSnapshotReader reader = snapshotOffset.Snapshot.GetReader(snapshotOffset.Offset);
			if (reader == null)
				return defaultAmount;
			if (!reader.GoToPreviousToken())
				return defaultAmount;

			// Skip the line terminator that ends directly at the offset
			IToken token = reader.Token;
			if ((token != null) && (token.Id == TokenIdLineTerminator) && (token.EndOffset == snapshotOffset.Offset))
				token = reader.ReadTokenReverse();

			bool addIndent = false;
			bool hasContent = false;
			int curlyBraceDepth = 0;
			int parenthesisDepth = 0;
			int squareBraceDepth = 0;
			TextSnapshotOffset tempSnapshotOffset;

			// Read backwards...
			while (token != null) {
				switch (token.Id) {
					case TokenIdWhitespace:
					case TokenIdComment:
						break;
					case TokenIdNewLine:
						if ((curlyBraceDepth == 0) && (parenthesisDepth == 0) && (squareBraceDepth == 0))
							return defaultAmount;
						break;
					case TokenIdCloseCurlyBrace:
						curlyBraceDepth++;
						break;
					case TokenIdCloseParenthesis:
						parenthesisDepth++;
						break;
					case TokenIdCloseSquareBrace:
						squareBraceDepth++;
						break;
					case TokenIdOpenCurlyBrace:
						if (curlyBraceDepth == 0) {
							if (!hasContent)
								return defaultAmount + document.TabSize;
							tempSnapshotOffset = new TextSnapshotOffset(reader.Snapshot, token.EndOffset);
							return tempSnapshotOffset.Column;
						}
						curlyBraceDepth = Math.Max(0, curlyBraceDepth - 1);
						if ((curlyBraceDepth == 0) && (parenthesisDepth == 0) && (squareBraceDepth == 0)) {
							if (LineContainsOutdentKeyword(reader))
								return Math.Max(0, reader.SnapshotLine.IndentAmount - document.TabSize);
							return reader.SnapshotLine.IndentAmount;
						}
						break;
					case TokenIdOpenParenthesis:
						if (parenthesisDepth == 0) {
							// Function definition parameters get an extra level of indentation
							if (CheckWrapping(reader, (item) => {
								return (item.Id == TokenIdKeywordDef);
							}))
								return defaultAmount + document.TabSize * 2;

							if (!hasContent)
								return defaultAmount + document.TabSize;
							tempSnapshotOffset = new TextSnapshotOffset(reader.Snapshot, token.EndOffset);
							return tempSnapshotOffset.Column;
						}
						parenthesisDepth = Math.Max(0, parenthesisDepth - 1);
						if ((curlyBraceDepth == 0) && (parenthesisDepth == 0) && (squareBraceDepth == 0)) {
							if (LineContainsOutdentKeyword(reader))
								return Math.Max(0, reader.SnapshotLine.IndentAmount - document.TabSize);
							return reader.SnapshotLine.IndentAmount + (addIndent ? document.TabSize : 0);
						}
						break;
					case TokenIdOpenSquareBrace:
						if (squareBraceDepth == 0) {
							if (!hasContent)
								return defaultAmount + document.TabSize;
							tempSnapshotOffset = new TextSnapshotOffset(reader.Snapshot, token.EndOffset);
							return tempSnapshotOffset.Column;
						}
						squareBraceDepth = Math.Max(0, squareBraceDepth - 1);
						if ((curlyBraceDepth == 0) && (parenthesisDepth == 0) && (squareBraceDepth == 0)) {
							if (LineContainsOutdentKeyword(reader))
								return Math.Max(0, reader.SnapshotLine.IndentAmount - document.TabSize);
							return reader.SnapshotLine.IndentAmount;
						}
						break;
					case TokenIdColon:
						if ((curlyBraceDepth == 0) && (parenthesisDepth == 0) && (squareBraceDepth == 0)) {
							// Indent when nothing follows the colon
							addIndent = !hasContent;

							// Keep reading through a parenthesized header
							if (IsPrecededByCloseParenthesis(reader))
								break;

							// Align dictionary keys after the open curly brace
							if (TryMoveToDictionaryStart(reader)) {
								tempSnapshotOffset = new TextSnapshotOffset(reader.Snapshot, reader.Offset);
								return tempSnapshotOffset.Column;
							}

							return defaultAmount + (addIndent ? document.TabSize : 0);
						}
						break;
					default:
						if (IsOutdentKeyword(token.Id))
							return Math.Max(0, defaultAmount - document.TabSize);
						hasContent = true;
						break;
				}

				token = reader.ReadTokenReverse();
			}

			return defaultAmount;
		}
		
		/// <summary>
		/// Gets the mode used to handle indents.
		/// </summary>
		public override QuaneniaSoftware.Windows.Controls.SyntaxEditor.IndentMode Mode { get { return QuaneniaSoftware.Windows.Controls.SyntaxEditor.IndentMode.Smart; } }
	}
}
