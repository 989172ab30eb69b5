/*
 * Splits Python source into tokens one call at a time. GetNextToken reads a single character and
 * then either hands off to handleIdentifier, handleNumeric, handleNumberSign or
 * handleStartingString, or matches an operator by peeking ahead; it returns an exact match
 * carrying a PythonTokenId value. The helpers advance the shared ITextBufferReader past the token
 * and use ReadReverse to give back characters they looked at but do not keep, so the reader is
 * left just after the token. Only one Default lexical state exists, and anything it does not
 * recognize rewinds the reader and reports no match. A static keyword table, filled once from
 * PythonTokenId descriptions, lets scanned identifiers be reclassified as keywords.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Lexing;
using QuaneniaSoftware.Text.Lexing.Implementation;
using QuaneniaSoftware.Text.RegularExpressions;

namespace QuaneniaSoftware.Text.Languages.Python.Implementation {
	/// <summary>Implements a lexer for the Python programming language.</summary>
	[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Lexer")]
	public partial class PythonLexer : MergableLexerBase {

		// Fields
		private const int NoTokenId = -2;
		/// <summary>
		/// Built in the constructor and holding only the Default state, which is also what
		/// GetAllLexicalStateTransitions and LexicalStates expose.
		/// </summary>
		private LexicalStateCollection lexicalStates;
		/// <summary>
		/// Characters treated as line ends by comments, strings, whitespace runs and EndOfLine
		/// tokens; a carriage return is not among them, so GetNextToken folds it into a whitespace
		/// run instead of ending a line.
		/// </summary>
		private char[] charsEndLine = new char[] { '\n', '\u0085', '\u2028', '\u2029' };
		/// <summary>
		/// Static, so every lexer instance shares one table mapping keyword text to its token id;
		/// handleIdentifier looks up the exact scanned text, so the match is case-sensitive.
		/// </summary>
		private static Dictionary<string, int> keywords = new Dictionary<string, int>();

		/// <summary>
		/// Initializes new instance of the <see cref="PythonLexer"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Globalization", "CA1304:SpecifyCultureInfo", MessageId = "System.String.ToLower")]
		[SuppressMessage("Microsoft.Globalization", "CA1308:NormalizeStringsToUppercase")]
		public PythonLexer() : base() {
			// An identifier needs to be maintained
			this.KeyCore = "Python";

			// These providers supply the id range and descriptions that the keyword registration
			// below walks, so they must be set before it runs.
			this.LexicalStateIdProviderCore = new PythonLexicalStateId();
			this.TokenIdProviderCore = new PythonTokenId();

			// Register keywords
			lock (keywords) {
				// The lock together with the empty check means only the first constructor to get
				// here fills the shared table; later instances reuse it unchanged.
				if (keywords.Count == 0) {
					// Every id in the provider's range is tested, and each keyword-classified id
					// is stored under its description text, which is the spelling handleIdentifier
					// compares against.
					for (int id = TokenIdProviderCore.MinId; id <= TokenIdProviderCore.MaxId; id++)
						if (PythonTokenId.IsKeywordClassificationType(id))
							keywords[TokenIdProviderCore.GetDescription(id)] = id;
				}
			}

			// Create lexical states
			lexicalStates = new LexicalStateCollection(this);
			// The state is created with the PythonTokenId.Default id, which is the value
			// GetNextToken switches on; any other state id falls through to no match.
			var defaultLexicalState = new ProgrammaticLexicalState(PythonTokenId.Default, "Default");
			this.LexicalStates.Add(defaultLexicalState);
			DefaultLexicalStateCore = defaultLexicalState;
		}

		/// <summary>
		/// Consumes the characters of str if the reader supplies all of them, otherwise reads them
		/// back so the position is unchanged; it is used only with a run of one repeated quote. For
		/// input ''x after the first quote, it consumes one quote, fails on x, and reverses one
		/// step, so the empty string '' is lexed as a single-quoted string.
		/// </summary>
		private static bool isMuliStringStart(ITextBufferReader reader, string str) {
			int matched = 0;
			for (int i = 0; i < str.Length; i++) {
				if (reader.Peek() == str[i]) {
					matched++;
					reader.Read();
				}
			}
			// Only a full match keeps the consumed characters; the count of matches is what the
			// rewind below undoes.
			if (matched == str.Length)
				return true;
			while (matched-- > 0)
				reader.ReadReverse();
			return false;
		}

		/// <summary>Handles the identifier lexing.</summary>
		/// <param name="reader">The <see cref="ITextBufferReader"/> instance to use.</param>
		/// <param name="firstLowerCaseCharacter">The first character encountered.</param>
		private int handleIdentifier(ITextBufferReader reader, char firstLowerCaseCharacter) {
			// hasU marks a bytes literal, hasF an f-string, and hasR any other prefixed string;
			// only hasU or hasR opens the string path below, so hasR is also set alongside hasF.
			bool hasU = false;
			bool hasF = false;
			bool hasR = false;
			// The prefix letter has already been consumed by GetNextToken, and the cases match it
			// in either case. A second prefix letter is read only tentatively: when no quote
			// follows, ReadReverse returns it so the identifier scan sees it. Thus rb' gives
			// bytes, rf' and fr' give f-strings, while rbx is scanned as a plain identifier.
			switch (firstLowerCaseCharacter) {
				case 'F':
				case 'f':
					if ('R' == reader.Peek() || 'r' == reader.Peek()) {
						reader.Read();
						if ('\"' == reader.Peek() || '\'' == reader.Peek()) {
							hasF = true;
							hasR = true;
						} else {
							reader.ReadReverse();
						}
					} else if ('\"' == reader.Peek() || '\'' == reader.Peek()) {
						hasF = true;
						hasR = true;
					}
					break;
				case 'R':
				case 'r':
					if ('B' == reader.Peek() || 'b' == reader.Peek()) {
						reader.Read();
						if ('\"' == reader.Peek() || '\'' == reader.Peek()) {
							hasU = true;
						} else {
							reader.ReadReverse();
						}
					} else if ('F' == reader.Peek() || 'f' == reader.Peek()) {
						reader.Read();
						if ('\"' == reader.Peek() || '\'' == reader.Peek()) {
							hasF = true;
							hasR = true;
						} else {
							reader.ReadReverse();
						}
					} else if ('\"' == reader.Peek() || '\'' == reader.Peek()) {
						hasR = true;
					}
					break;
				case 'B':
				case 'b':
				case 'U':
				case 'u':
					if ('R' == reader.Peek() || 'r' == reader.Peek()) {
						reader.Read();
						if ('\"' == reader.Peek() || '\'' == reader.Peek()) {
							// For b or u followed by r and a quote, b yields a bytes literal and u
							// yields an ordinary prefixed string.
							if (char.ToUpperInvariant(firstLowerCaseCharacter) == 'B')
								hasU = true;
							else
								hasR = true;
						} else {
							reader.ReadReverse();
						}
					} else if ('\"' == reader.Peek() || '\'' == reader.Peek()) {
						if (char.ToUpperInvariant(firstLowerCaseCharacter) == 'B')
							hasU = true;
						else
							hasR = true;
					}
					break;
			}

			if (hasU || hasR) {
				// The opening quote is still unread at this point; after reading it, two more
				// identical quotes are consumed if present, which makes the string triple-quoted.
				char chStringStart = reader.Read();
				bool multiLineString = isMuliStringStart(reader, chStringStart.ToString() + chStringStart.ToString());
				int nextToken = handleStartingString(reader, chStringStart, multiLineString, hasF);
				// The string body is always scanned to its end, but a bytes prefix overrides the
				// string kind that handleStartingString reports.
				return hasU ? PythonTokenId.Bytes : nextToken;
			}

			// Recorded before the scan because the closing double underscore is checked
			// afterwards; only names that begin with two underscores can become a DunderName.
			bool startingUnderscore = firstLowerCaseCharacter == '_' && reader.Peek() == '_';
			// The first character was already read, so the token starts one position back; this
			// offset bounds the substring used for the keyword lookup.
			int iStartOffset = reader.Offset - 1;
			// Reads identifier-part characters until one fails or the buffer ends; the failing
			// character is read back so it starts the next token.
			while (!reader.IsAtEnd) {
				if (!IsIdentifierPartCharacter(reader.Read())) {
					reader.ReadReverse();
					break;
				}
			}

			// Steps back to check the last two characters without losing position. For __init__
			// both trailing characters are underscores, so the result is DunderName and no keyword
			// lookup happens.
			if (startingUnderscore && reader.PeekReverse() == '_') {
				reader.ReadReverse();
				bool updateLine = reader.PeekReverse() == '_';
				reader.Read();
				if (updateLine)
					return PythonTokenId.DunderName;
			}

			int id;
			// Only text starting with an ASCII letter is looked up, and the lookup is
			// case-sensitive.
			if (((firstLowerCaseCharacter >= 'a' && firstLowerCaseCharacter <= 'z') || (firstLowerCaseCharacter >= 'A' && firstLowerCaseCharacter <= 'Z')) && keywords.TryGetValue(reader.GetSubstring(iStartOffset, reader.Offset - iStartOffset), out id)) {
				// A True or False keyword directly after a dot is reported as an ordinary
				// identifier, so x.True yields Identifier rather than the keyword token.
				if ((id == PythonTokenId.True || id == PythonTokenId.False) && iStartOffset > 0 && reader.GetSubstring(iStartOffset - 1, 1) == ".")
					return PythonTokenId.Identifier;
				return id;
			}

			return PythonTokenId.Identifier;
		}

		/// <summary>Handles numeric lexing.</summary>
		/// <param name="reader">The <see cref="ITextBufferReader"/> instance to use.</param>
		/// <param name="firstCharacter">The first character encountered.</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Globalization", "CA1304:SpecifyCultureInfo", MessageId = "System.Char.ToLower(System.Char)")]
		private int handleNumeric(ITextBufferReader reader, char firstCharacter) {
			// Stays Number unless a prefix, fraction, exponent or j suffix below changes it.
			int iTokenId = PythonTokenId.Number;

			// Only a leading zero can start a binary, octal or hexadecimal literal, and the letter
			// after it is matched in either case.
			if (firstCharacter == '0') {
				switch (char.ToUpperInvariant(reader.Peek())) {
					case 'B' :
						// Binary number
						reader.Read();
						// Reads characters listed in BinaryLiteral; an underscore not followed by
						// one of BinaryDigits is read back and ends the literal, so 0b1_ stops
						// after 0b1. The octal and hexadecimal loops below work the same way with
						// their own tables.
						while (PythonLexer.BinaryLiteral.IndexOf(reader.Peek()) != -1) {
							char ch = reader.Read();
							if (ch == '_' && PythonLexer.BinaryDigits.IndexOf(reader.Peek()) == -1) {
								reader.ReadReverse();
								break;
							}
						}
						iTokenId = PythonTokenId.BinaryNumber;
						return iTokenId;
					case '0':
					case '1':
					case '2':
					case '3':
					case '4':
					case '5':
					case '6':
					case '7':
					// Both a digit after the zero and an O reach this case; only O starts an octal
					// literal, while digits fall through to the decimal scan below.
					case 'O':
						// Octal number
						if (char.ToUpperInvariant(reader.Peek()) == 'O') {
							reader.Read();
							while (PythonLexer.OctalLiteral.IndexOf(reader.Peek()) != -1) {
								char ch = reader.Read();
								if (ch == '_' && PythonLexer.OctalDigits.IndexOf(reader.Peek()) == -1) {
									reader.ReadReverse();
									break;
								}
							}
							iTokenId = PythonTokenId.OctalNumber;
							return iTokenId;
						} else if (reader.Peek() == '0') {
								while (reader.Peek() == '0')
									reader.Read();
								break;
							}
						break;
					case 'X':
						// Hexadecimal number
						reader.Read();
						while (PythonLexer.HexadecimalLiteral.IndexOf(reader.Peek()) != -1) {
							char ch = reader.Read();
							if (ch == '_' && PythonLexer.HexadecimalDigits.IndexOf(reader.Peek()) == -1) {
								reader.ReadReverse();
								break;
							}
						}
						iTokenId = PythonTokenId.HexadecimalNumber;
						return iTokenId;
				}
			}

			if (iTokenId == PythonTokenId.Number) {
				// A number that began with a dot has no integer part, so the integer scan is
				// skipped and the fraction is handled directly.
				if (firstCharacter != '.') {
					while (DecimalLiteral.IndexOf(reader.Peek()) != -1) {
						char ch = reader.Read();
						if (ch == '_' && PythonLexer.DecimalDigits.IndexOf(reader.Peek()) == -1) {
							reader.ReadReverse();
							break;
						}
					}
				}

				// Floating point number
				if (firstCharacter == '.' || reader.Peek() == '.') {
					iTokenId = PythonTokenId.RealNumber;
					if (firstCharacter != '.')
						reader.Read();
					if (char.IsNumber(reader.Peek())) {
						reader.Read();
						while (DecimalLiteral.IndexOf(reader.Peek()) != -1) {
							char ch = reader.Read();
							if (ch == '_' && PythonLexer.DecimalDigits.IndexOf(reader.Peek()) == -1) {
								reader.ReadReverse();
								break;
							}
						}
					}
				}
				// An E marks an exponent only when the next character is in ExponentialMarks; an
				// optional sign from AdditiveOperator is skipped before the exponent digits.
				// Otherwise the E is read back.
				if (char.ToUpperInvariant(reader.Peek()) == 'E') {
					iTokenId = PythonTokenId.RealNumber;
					reader.Read();
					if (ExponentialMarks.IndexOf(reader.Peek()) != -1) {
						if (AdditiveOperator.IndexOf(reader.Peek()) != -1)
							reader.Read();
						if (char.IsNumber(reader.Peek())) {
							reader.Read();
							while (DecimalLiteral.IndexOf(reader.Peek()) != -1) {
								char ch = reader.Read();
								if (ch == '_' && PythonLexer.DecimalDigits.IndexOf(reader.Peek()) == -1) {
									reader.ReadReverse();
									break;
								}
							}
						}
					} else
						reader.ReadReverse();
				}
			}
			// A j suffix, in either case, turns a plain or real number into ImaginaryNumber, as in
			// 2j or .5j; binary, octal and hexadecimal literals have already returned and never
			// reach this check.
			if ((iTokenId == PythonTokenId.Number || iTokenId == PythonTokenId.RealNumber)) {
				if (char.ToUpperInvariant(reader.Peek()) == 'J') {
					reader.Read();
					iTokenId = PythonTokenId.ImaginaryNumber;
				}
			}
			return iTokenId;
		}

		/// <summary>Handles comment lexing.</summary>
		/// <param name="reader">The <see cref="ITextBufferReader"/> instance to use.</param>
		private int handleNumberSign(ITextBufferReader reader) {
			// The line-end character is only peeked, never consumed, so GetNextToken reports it as
			// a separate EndOfLine token; a comment at the end of the buffer simply stops there.
			while (reader.Offset < reader.Length) {
				if (Array.IndexOf(charsEndLine, reader.Peek()) != -1) {
					break;
				} else {
					reader.Read();
				}
			}
			return PythonTokenId.Comment;
		}

		/// <summary>Handles string lexing.</summary>
		/// <param name="reader">The <see cref="ITextBufferReader"/> instance to use.</param>
		/// <param name="firstCharacter">The quote character that starts the string.</param>
		/// <param name="multiLineString">Whether the string is triple-quoted.</param>
		/// <param name="fString">Whether the string is an f-string.</param>
		private static int handleStartingString(ITextBufferReader reader, char firstCharacter, bool multiLineString, bool fString) {
			// The caller has already consumed the opening quote, or all three quotes for a
			// triple-quoted string. If the buffer ends before a closing quote, the loop exits and
			// the string token is still returned, covering the rest of the text.
			bool completed = false;

			if (fString) {
				// Counts open braces of f-string replacement fields; quotes inside a field belong
				// to a nested string and do not close the outer one.
				int curlyNestCount = 0;
				while (reader.Offset < reader.Length) {
					char ch = reader.Read();
					switch (ch) {
						case '\\' :
							// A backslash consumes the next character unexamined, so an escaped
							// quote or line end cannot close the string.
							reader.Read();
							break;
						case '\"':
							if (curlyNestCount == 0) {
								completed = firstCharacter == '"';
								// For a triple-quoted string one matching quote is not enough; two
								// more must follow, and isMuliStringStart consumes them only when
								// both are present.
								if (completed && multiLineString && !isMuliStringStart(reader, firstCharacter.ToString() + firstCharacter.ToString()))
									completed = false;

							} else {
								// Inside a replacement field, a quote starts a nested string,
								// which is skipped up to its matching closing quote or run of
								// three quotes before scanning of the outer string resumes.
								if (isMuliStringStart(reader, "\"\"\"")) {
									// Triple-quoted string nested in an f-string expression
									while (reader.Offset < reader.Length) {
										if (reader.Read() == '"' && isMuliStringStart(reader, "\"\"\"")) {
											break;
										}
									}
								} else {
									// String nested in an f-string expression
									while (reader.Offset < reader.Length) {
										if (reader.Read() == '\"') {
											break;
										}
									}
								}
							}
							break;
						case '\'':
							if (curlyNestCount == 0) {
								completed = firstCharacter == '\'';
								if (completed && multiLineString && !isMuliStringStart(reader, firstCharacter.ToString() + firstCharacter.ToString()))
									completed = false;
							} else {
								if (isMuliStringStart(reader, "\'\'\'")) {
									// Triple-quoted string nested in an f-string expression
									while (reader.Offset < reader.Length) {
										if (reader.Read() == '\'' && isMuliStringStart(reader, "\'\'\'")) {
											break;
										}
									}
								} else {
									// String nested in an f-string expression
									while (reader.Offset < reader.Length) {
										if (reader.Read() == '\'') {
											break;
										}
									}
								}
							}
							break;
						case '\n':
						case '\u0085':
						case '\u2028':
						case '\u2029':
							// An unescaped line end closes a single-line string; the line end is
							// read back so it becomes its own EndOfLine token. Triple-quoted
							// strings simply continue.
							if (!multiLineString) {
								reader.ReadReverse();
								completed = true;
							}
							break;
						case '{':
							// At depth zero, {{ is a literal brace pair and is consumed whole; any
							// other opening brace starts a replacement field.
							if (curlyNestCount == 0 && reader.Peek() == '{')
								reader.Read();
							else
								curlyNestCount++;
							break;
						case '}':
							// At depth zero, }} is a literal pair. The depth is clamped at zero,
							// so a stray closing brace cannot make the count negative.
							if (curlyNestCount == 0 && reader.Peek() == '}')
								reader.Read();
							else
								curlyNestCount = Math.Max(0, curlyNestCount - 1);
							break;
					}
					if (completed)
						break;
				}
			} else {
				// Same closing rules as the f-string branch, but without brace tracking, so every
				// quote matching the opener can close the string.
				while (reader.Offset < reader.Length) {
					char ch = reader.Read();
					switch (ch) {
						case '\\' :
							reader.Read();
							break;
						case '\"':
							completed = firstCharacter == '"';
							if (completed && multiLineString && !isMuliStringStart(reader, firstCharacter.ToString() + firstCharacter.ToString()))
								completed = false;
							break;
						case '\'':
							completed = firstCharacter == '\'';
							if (completed && multiLineString && !isMuliStringStart(reader, firstCharacter.ToString() + firstCharacter.ToString()))
								completed = false;
							break;
						case '\n':
						case '\u0085':
						case '\u2028':
						case '\u2029':
							if (!multiLineString) {
								reader.ReadReverse();
								completed = true;
							}
							break;
					}
					if (completed)
						break;
				}

			}

			// The token kind depends only on the opening quote character and whether the string is
			// triple-quoted, not on whether a closing quote was found.
			if (multiLineString)
				return firstCharacter == '"' ? PythonTokenId.TripleDoubleQuoteString : PythonTokenId.TripleSingleQuoteString;
			return firstCharacter == '"' ? PythonTokenId.DoubleQuoteString : PythonTokenId.SingleQuoteString;
		}

		/// <summary>
		/// Gets a complete set of <see cref="LexicalStateTransition"/> instances for the lexer.
		/// </summary>
		/// <returns>A set of <see cref="LexicalStateTransition"/> instances for the lexer.</returns>
		public override IEnumerable<ILexicalStateTransition> GetAllLexicalStateTransitions() {
			return lexicalStates.GetAllLexicalStateTransitions();
		}

		/// <summary>
		/// Gets the next token in a buffer.
		/// </summary>
		/// <param name="reader">An <see cref="ITextBufferReader"/> instance to use to get data from the buffer.</param>
		/// <param name="lexicalState">The current <see cref="ILexicalState"/>.</param>
		/// <returns>A <see cref="LexicalStateTokenData"/> instance that represents the token.</returns>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
		public override MergableLexerResult GetNextToken(ITextBufferReader reader, ILexicalState lexicalState) {
			if (reader == null)
				throw new ArgumentNullException("reader");
			if (lexicalState == null)
				throw new ArgumentNullException("lexicalState");

			// Stays NoTokenId whenever nothing below matches; the check at the end turns that into
			// a rewind and a no-match result.
			int iTokenId = NoTokenId;

			// The first character is consumed before the state switch; each handler receives it as
			// already read.
			char ch = reader.Read();
			switch (lexicalState.Id) {
				case PythonTokenId.Default:
					// Identifier start characters cover letters, letter-numbers and underscore but
					// not digits, so string prefixes such as r and b also arrive here before any
					// quote check.
					if (IsIdentifierStartCharacter(ch)) {
						iTokenId = this.handleIdentifier(reader, ch);
						break;
					} else if (Array.IndexOf(charsEndLine, ch) == -1 && char.IsWhiteSpace(ch)) {
						while (Array.IndexOf(charsEndLine, reader.Peek()) == -1 && char.IsWhiteSpace(reader.Peek())) {
							reader.Read();
						}
						iTokenId = PythonTokenId.Default;
						break;
					} else {
						iTokenId = NoTokenId;
						switch (ch) {
							case '.':
								// A dot followed by a digit begins a number such as .5; otherwise
								// it is the Dot token.
								char nextChar = reader.Peek();
								if (nextChar >= '0' && nextChar <= '9')
									iTokenId = handleNumeric(reader, ch);
								else
									iTokenId = PythonTokenId.Dot;
								break;
							case ',':
								iTokenId = PythonTokenId.Comma;
								break;
							case '(':
								iTokenId = PythonTokenId.LeftParenthesis;
								break;
							case ')':
								iTokenId = PythonTokenId.RightParenthesis;
								break;
							case ';':
								iTokenId = PythonTokenId.Semicolon;
								break;
							case '\n':
							case '\u0085':
							case '\u2028':
							case '\u2029':
								iTokenId = PythonTokenId.EndOfLine;
								break;
							case '{':
								iTokenId = PythonTokenId.OpenCurlyBracket;
								break;
							case '}':
								iTokenId = PythonTokenId.CloseCurlyBracket;
								break;
							case '[':
								iTokenId = PythonTokenId.OpenSquareBracket;
								break;
							case ']':
								iTokenId = PythonTokenId.CloseSquareBracket;
								break;
							case '#':
								iTokenId = this.handleNumberSign(reader);
								break;
							case '@':
								if (reader.Peek() == '=') {
									reader.Read();
									iTokenId = PythonTokenId.MatrixMultiplicationAssignment;
									break;
								} else {
									iTokenId = PythonTokenId.DecoratorIndicator;
									break;
								}
							case '"':
							case '\'':
								// Triple quotes are detected here by consuming two more of the
								// same quote, and plain string literals are never treated as
								// f-strings on this path.
								iTokenId = handleStartingString(reader, ch, isMuliStringStart(reader, ch.ToString() + ch.ToString()), false);
								break;
							case '=':
								if (reader.Peek() == '=') {
									reader.Read();
									iTokenId = PythonTokenId.Equality;
									break;
								} else {
									iTokenId = PythonTokenId.Assignment;
									break;
								}
							case '!':
								// A lone exclamation mark leaves NoTokenId, so the reader rewinds
								// and the lexer reports no match.
								if (reader.Peek() == '=') {
									reader.Read();
									iTokenId = PythonTokenId.Inequality;
								}
								break;
							case ':':
								iTokenId = PythonTokenId.Colon;
								// The operator cases peek one or two characters ahead and consume
								// them only on a match, so the longest form wins: <<= is one
								// LeftShiftAssignment token, not LessThan twice.
								if (reader.Peek() == '=') {
									reader.Read();
									iTokenId = PythonTokenId.Walrus;
								}
								break;
							case '+':
								iTokenId = PythonTokenId.Addition;
								if (reader.Peek() == '=') {
									reader.Read();
									iTokenId = PythonTokenId.AdditionAssignment;
								}
								break;
							case '-':
								iTokenId = PythonTokenId.Subtraction;
								switch (reader.Peek()) {
									case '=' :
										reader.Read();
										iTokenId = PythonTokenId.SubtractionAssignment;
										break;
									case '>' :
										reader.Read();
										iTokenId = PythonTokenId.ReturnTypeIndicator;
										break;
								}
								break;
							case '<':
								iTokenId = PythonTokenId.LessThan;
								switch (reader.Peek()) {
									case '<' :
										reader.Read();
										if (reader.Peek() == '=') {
											reader.Read();
											iTokenId = PythonTokenId.LeftShiftAssignment;
										} else {
											iTokenId = PythonTokenId.LeftShift;
										}
										break;
									case '=' :
										reader.Read();
										iTokenId = PythonTokenId.LessThanOrEqual;
										break;
								}
								break;
							case '>':
								iTokenId = PythonTokenId.GreaterThan;
								switch (reader.Peek()) {
									case '=' :
										reader.Read();
										iTokenId = PythonTokenId.GreaterThanOrEqual;
										break;
									case '>' :
										reader.Read();
										if (reader.Peek() == '=') {
											reader.Read();
											iTokenId = PythonTokenId.RightShiftAssignment;
										} else {
											iTokenId = PythonTokenId.RightShift;
										}
										break;
								}
								break;
							case '*':
								iTokenId = PythonTokenId.Multiplication;
								switch (reader.Peek()) {
									case '*' :
										reader.Read();
										if (reader.Peek() == '=') {
											reader.Read();
											iTokenId = PythonTokenId.ExponentiationAssignment;
										} else {
											iTokenId = PythonTokenId.Exponentiation;
										}
										break;
									case '=' :
										reader.Read();
										iTokenId = PythonTokenId.MultiplicationAssignment;
										break;
								}
								break;
							case '/':
								iTokenId = PythonTokenId.Division;
								switch (reader.Peek()) {
									case '/' :
										reader.Read();
										if (reader.Peek() == '=') {
											reader.Read();
											iTokenId = PythonTokenId.FloorDivisionAssignment;
										} else {
											iTokenId = PythonTokenId.FloorDivision;
										}
										break;
									case '=' :
										reader.Read();
										iTokenId = PythonTokenId.DivisionAssignment;
										break;
								}
								break;
							case '%':
								if (reader.Peek() == '=') {
									reader.Read();
									iTokenId = PythonTokenId.ModuloAssignment;
								} else {
									iTokenId = PythonTokenId.Modulo;
								}
								break;
							case '&':
								if (reader.Peek() == '=') {
									reader.Read();
									iTokenId = PythonTokenId.BitwiseAndAssignment;
								} else {
									iTokenId = PythonTokenId.BitwiseAnd;
								}
								break;
							case '|':
								iTokenId = PythonTokenId.BitwiseOr;
								if (reader.Peek() == '=') {
									reader.Read();
									iTokenId = PythonTokenId.BitwiseOrAssignment;
								} else {
									iTokenId = PythonTokenId.BitwiseOr;
								}
								break;
							case '^':
								if (reader.Peek() == '=') {
									reader.Read();
									iTokenId = PythonTokenId.BitwiseExclusiveOrAssignment;
								} else {
									iTokenId = PythonTokenId.BitwiseExclusiveOr;
								}
								break;
							case '~':
								iTokenId = PythonTokenId.BitwiseNot;
								break;
							case '\\':
								// Only a backslash directly before a line end is a
								// LineContinuation, and it consumes that line end; a backslash
								// before anything else gives no match.
								switch (reader.Peek()) {
									case '\n':
									case '\u0085':
									case '\u2028':
									case '\u2029':
										reader.Read();
										iTokenId = PythonTokenId.LineContinuation;
										break;
								}
								break;
						}
						// Numbers are caught here instead of in individual cases above
						if (ch >= '0' && ch <= '9') {
							iTokenId = handleNumeric(reader, ch);
						}
					}
					break;
			}

			// Only the Default state produces tokens, so any other lexical state always takes the
			// no-match path.
			if (iTokenId != NoTokenId)
				return new MergableLexerResult(MatchType.ExactMatch, new LexicalStateTokenData(lexicalState, iTokenId));
			// Go back one character if nothing matched
			reader.ReadReverse();
			return MergableLexerResult.NoMatch;
		}

		/// <summary>
		/// Indicates whether the specified character can be part of an identifier.
		/// </summary>
		/// <param name="ch">The character to test.</param>
		/// <returns>
		/// <see langword="true"/> if the character can be part of an identifier;
		/// otherwise, <see langword="false"/>.
		/// </returns>
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "ch")]
		public static bool IsIdentifierPartCharacter(char ch) {
			// Letters, combining marks, decimal digits, letter-numbers and connector punctuation
			// can continue an identifier; every other category falls through to the explicit
			// character list below.
			switch (CharUnicodeInfo.GetUnicodeCategory(ch)) {
				case UnicodeCategory.UppercaseLetter:// Lu
				case UnicodeCategory.LowercaseLetter:// Ll
				case UnicodeCategory.TitlecaseLetter:// Lt
				case UnicodeCategory.ModifierLetter:// Lm
				case UnicodeCategory.OtherLetter:// Lo
				case UnicodeCategory.NonSpacingMark:// Mn
				case UnicodeCategory.SpacingCombiningMark:// Mc
				case UnicodeCategory.DecimalDigitNumber:// Nd
				case UnicodeCategory.LetterNumber:// Nl
				case UnicodeCategory.ConnectorPunctuation:// Pc
					return true;

				case UnicodeCategory.EnclosingMark: // Me
				case UnicodeCategory.OtherNumber: // No
				case UnicodeCategory.SpaceSeparator: // Zs
				case UnicodeCategory.LineSeparator: // Zl
				case UnicodeCategory.ParagraphSeparator: // Zp
				case UnicodeCategory.Control: // Cc
				case UnicodeCategory.Format: // Cf
				case UnicodeCategory.Surrogate: // Cs
				case UnicodeCategory.PrivateUse: // Co
				default:
					break;
			}

			return
				// Unicode typically gets these characters wrong, so handle them separately
				(
				ch == '_' ||
				ch == 0x00B7 ||        // [Po]   MIDDLE DOT
				ch == 0x0387 ||        // [Po]   GREEK ANO TELEIA
				ch == 0x1369 ||        // [No]   ETHIOPIC DIGIT ONE
				ch == 0x1370 ||        // [No]   ETHIOPIC DIGIT EIGHT
				ch == 0x1371 ||        // [No]   ETHIOPIC DIGIT NINE
				ch == 0x1885 ||        // [Mn]   MONGOLIAN LETTER ALI GALI BALUDA
				ch == 0x1886 ||        // [Mn]   MONGOLIAN LETTER ALI GALI THREE BALUDA
				ch == 0x19DA ||        // [No]   NEW TAI LUE THAM DIGIT ONE
				ch == 0x2118 ||        // [Sm]   SCRIPT CAPITAL P
				ch == 0x212E ||        // [So]   ESTIMATED SYMBOL
				ch == 0x309B ||        // [Sk]   KATAKANA-HIRAGANA VOICED SOUND MARK
				ch == 0x309C           // [Sk]   KATAKANA-HIRAGANA SEMI-VOICED SOUND MARK
				);
		}

		/// <summary>
		/// Indicates whether the specified character can start an identifier.
		/// </summary>
		/// <param name="ch">The character to test.</param>
		/// <returns>
		/// <see langword="true"/> if the character can start an identifier;
		/// otherwise, <see langword="false"/>.
		/// </returns>
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "ch")]
		public static bool IsIdentifierStartCharacter(char ch) {
			// Compared with IsIdentifierPartCharacter, this excludes combining marks, decimal
			// digits and connector punctuation, so 1abc is not an identifier but abc1 is;
			// underscore is allowed through the list below.
			switch (CharUnicodeInfo.GetUnicodeCategory(ch)) {
				case UnicodeCategory.UppercaseLetter:// Lu
				case UnicodeCategory.LowercaseLetter:// Ll
				case UnicodeCategory.TitlecaseLetter:// Lt
				case UnicodeCategory.ModifierLetter:// Lm
				case UnicodeCategory.OtherLetter:// Lo
				case UnicodeCategory.LetterNumber:// Nl
					return true;
			}

			return
				// Load known letters
				(
				// Unicode typically gets these characters wrong, so handle them separately
				ch == 0x1885 ||        // [Mn]   MONGOLIAN LETTER ALI GALI BALUDA
				ch == 0x1886 ||        // [Mn]   MONGOLIAN LETTER ALI GALI THREE BALUDA
				ch == 0x2118 ||        // [Sm]   SCRIPT CAPITAL P
				ch == 0x212E ||        // [So]   ESTIMATED SYMBOL
				ch == 0x309B ||        // [Sk]   KATAKANA-HIRAGANA VOICED SOUND MARK
				ch == 0x309C ||        // [Sk]   KATAKANA-HIRAGANA SEMI-VOICED SOUND MARK
				ch == '_'
				);
		}

		/// <summary>
		/// Indicates whether the specified string is a valid identifier.
		/// </summary>
		/// <param name="text">The text to test.</param>
		/// <returns>
		/// <see langword="true"/> if the text is a valid identifier;
		/// otherwise, <see langword="false"/>.
		/// </returns>
		public static bool IsValidIdentifier(string text) {
			// Null and empty text both return false; otherwise the first character must pass the
			// start test and every later character must pass the part test.
			if (!string.IsNullOrEmpty(text)) {
				if (IsIdentifierStartCharacter(text[0])) {
					for (int i = 1; i < text.Length; i++) {
						if (!IsIdentifierPartCharacter(text[i]))
							return false;
					}
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Gets a <see cref="ILexicalStateCollection"/> containing the lexical states for this lexer.
		/// </summary>
		public ILexicalStateCollection LexicalStates {
			get {
				return lexicalStates;
			}
		}
	}
}
