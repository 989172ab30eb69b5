/*
 * Builds a DynamicLexer for a LanguageProject from the answers given in this wizard. CreateLexer
 * is the entry point. If the wizard is still on its overview page, it stores a lexer with only an
 * empty Default state. Otherwise CreateCodeLanguageLexer reads the option controls into local
 * values, adds any missing classification types to the project, and then fills a Default state
 * with pattern groups and child states for strings and comments. CreateLexicalPatternGroup is the
 * shared factory that every pattern group passes through. The common-operators button only
 * pre-fills the operator text box that CreateCodeLanguageLexer later parses.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.LanguageSerialization;
using DynamicLexicalPatternType = QuaneniaSoftware.Text.Lexing.Implementation.DynamicLexicalPatternType;
using QuaneniaSoftware.Windows.Controls.Wizard;
using RegexHelper = QuaneniaSoftware.Text.RegularExpressions.RegexHelper;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Dialogs {

	/// <summary>
	/// Interaction logic for NewDynamicLexerWindow.xaml
	/// </summary>
	public partial class NewDynamicLexerWindow : AeroWizardWindow {

		/// <summary>
		/// Initializes a new instance of the <see cref="NewDynamicLexerWindow"/> class.
		/// </summary>
		public NewDynamicLexerWindow() {
			this.InitializeComponent();
		}

		/// <summary>
		/// Creates the lexer for a generic programming language.
		/// </summary>
		/// <param name="project">The <see cref="LanguageProject"/> that the lexer is or will be associated with.</param>
		private void CreateCodeLanguageLexer(LanguageProject project) {
			// Update line terminators
			var createLineTerminatorTokens = this.lineTerminatorsSignificantRadioButtonList.SelectedIndex == 0;

			// Update identifiers
			string identifierPattern = null;
			// Index 0 allows a leading underscore followed by word characters, and index 1 allows
			// letters followed by letters or digits. Any other index leaves identifierPattern
			// null, so neither an Identifier classification type nor an Identifier pattern group
			// is created.
			switch (this.identifierPatternRadioButtonList.SelectedIndex) {
				case 0:
					identifierPattern = @"(_ | {Alpha})({Word})*";
					break;
				case 1:
					identifierPattern = @"{Alpha}({Alpha} | {Digit})*";
					break;
			}

			// Update keywords
			var keywordList = new List<string>();
			// Keywords are the whitespace-separated runs of the text box, and repeats are dropped
			// by a linear Contains check, so "if else if" yields [if, else]. Line breaks act only
			// as separators.
			var matches = Regex.Matches(this.keywordTextBox.Text, @"\S+");
			if (matches != null) {
				foreach (Match match in matches) {
					if (!keywordList.Contains(match.Value))
						keywordList.Add(match.Value);
				}
			}
			CaseSensitivity? keywordCaseSensitivity;
			// Index 0 gives case-sensitive keywords; every other index falls through to the
			// default branch.
			switch (this.keywordCaseSensitivityRadioButtonList.SelectedIndex) {
				case 0:
					keywordCaseSensitivity = CaseSensitivity.Sensitive;
					break;
				default:
					// Any choice other than case-sensitive sets insensitive matching.
					keywordCaseSensitivity = CaseSensitivity.Insensitive;
					break;
			}

			// Update operators
			var operatorList = new List<string>();
			// Operators are parsed the same way as keywords, so "+ - +" yields [+, -].
			matches = Regex.Matches(this.operatorsTextBox.Text, @"\S+");
			if (matches != null) {
				foreach (Match match in matches) {
					if (!operatorList.Contains(match.Value))
						operatorList.Add(match.Value);
				}
			}

			// Update delimiters
			bool hasParenthesis = this.hasParenthesisCheckBox.IsChecked.Value;
			bool hasCurlyBraces = this.hasCurlyBracesCheckBox.IsChecked.Value;
			bool hasSquareBraces = this.hasSquareBracesCheckBox.IsChecked.Value;

			// Update primary strings
			String primaryStringStartDelimiter = null;
			String primaryStringEndDelimiter = null;
			// Index 0, or any unlisted index, means no primary string. Index 3 takes over the
			// square brackets, so hasSquareBraces is cleared and [ and ] are not also emitted as
			// delimiter tokens. Index 4 needs both custom delimiters to be non-empty after
			// trimming; otherwise strings are turned off.
			switch (this.primaryStringTypeRadioButtonList.SelectedIndex) {
				case 1:
					primaryStringStartDelimiter = primaryStringEndDelimiter = "'";
					break;
				case 2:
					primaryStringStartDelimiter = primaryStringEndDelimiter = "\"";
					break;
				case 3:
					primaryStringStartDelimiter = "[";
					primaryStringEndDelimiter = "]";
					hasSquareBraces = false;
					break;
				case 4:
					primaryStringStartDelimiter = this.primaryStringCustomStartDelimiterTextBox.Text.Trim();
					primaryStringEndDelimiter = this.primaryStringCustomEndDelimiterTextBox.Text.Trim();
					if ((String.IsNullOrEmpty(primaryStringStartDelimiter)) || (String.IsNullOrEmpty(primaryStringEndDelimiter))) {
						primaryStringStartDelimiter = null;
						primaryStringEndDelimiter = null;
					}
					break;
			}
			String primaryStringEscapeCharacter = null;
			// An escape is only built when a string type exists. Index 1 puts a backslash before
			// the end delimiter, so " gives \", and index 2 doubles it, so " gives "". Other
			// indices leave no escape.
			if (primaryStringStartDelimiter != null) {
				switch (this.primaryStringEscapeRadioButtonList.SelectedIndex) {
					case 1:
						primaryStringEscapeCharacter = @"\" + primaryStringEndDelimiter;
						break;
					case 2:
						primaryStringEscapeCharacter = primaryStringEndDelimiter + primaryStringEndDelimiter;
						break;
				}
			}
			var primaryStringEndsAtLineTerminator = this.primaryStringLineTerminatorsEndCheckBox.IsChecked.Value;

			// Update alternate strings
			String alternateStringStartDelimiter = null;
			String alternateStringEndDelimiter = null;
			// The alternate string is skipped when it has the same index as the primary one, so
			// two states never start on the same built-in delimiter. Two custom (index 4) choices
			// also disable it, even when their texts differ.
			if (this.alternateStringTypeRadioButtonList.SelectedIndex != this.primaryStringTypeRadioButtonList.SelectedIndex) {
				switch (this.alternateStringTypeRadioButtonList.SelectedIndex) {
					case 1:
						alternateStringStartDelimiter = alternateStringEndDelimiter = "'";
						break;
					case 2:
						alternateStringStartDelimiter = alternateStringEndDelimiter = "\"";
						break;
					case 3:
						alternateStringStartDelimiter = "[";
						alternateStringEndDelimiter = "]";
						hasSquareBraces = false;
						break;
					case 4:
						alternateStringStartDelimiter = this.alternateStringCustomStartDelimiterTextBox.Text.Trim();
						alternateStringEndDelimiter = this.alternateStringCustomEndDelimiterTextBox.Text.Trim();
						if ((String.IsNullOrEmpty(alternateStringStartDelimiter)) || (String.IsNullOrEmpty(alternateStringEndDelimiter))) {
							alternateStringStartDelimiter = null;
							alternateStringEndDelimiter = null;
						}
						break;
				}
			}
			String alternateStringEscapeCharacter = null;
			if (alternateStringStartDelimiter != null) {
				switch (this.alternateStringEscapeRadioButtonList.SelectedIndex) {
					case 1:
						alternateStringEscapeCharacter = @"\" + alternateStringEndDelimiter;
						break;
					case 2:
						alternateStringEscapeCharacter = alternateStringEndDelimiter + alternateStringEndDelimiter;
						break;
				}
			}
			var alternateStringEndsAtLineTerminator = this.alternateStringLineTerminatorsEndCheckBox.IsChecked.Value;

			// Update numbers
			var createIntegerNumberTokens = this.integerNumberRadioButtonList.SelectedIndex == 0;
			// Real-number index 0 means reals with exponents, index 1 means reals without them,
			// and index 2 or higher means no reals.
			var createRealNumberTokens = this.realNumberRadioButtonList.SelectedIndex < 2;
			var createExponentPatterns = this.realNumberRadioButtonList.SelectedIndex == 0;
			var createHexNumberTokens = this.hexNumberRadioButtonList.SelectedIndex == 0;
			// The hex prefix is read even when hex is switched off, and an empty prefix switches
			// hex off even when it was selected.
			String hexNumberStartDelimiter = this.hexNumberStartDelimiterTextBox.Text.Trim();
			if (String.IsNullOrEmpty(hexNumberStartDelimiter))
				createHexNumberTokens = false;

			// Update comments
			String singleLineCommentStartDelimiter = null;
			// Single-line comments need index 1 and a delimiter that is non-empty after trimming.
			if ((this.singleLineCommentTypeRadioButtonList.SelectedIndex == 1) && (!String.IsNullOrEmpty(this.singleLineCommentStartDelimiterTextBox.Text.Trim())))
				singleLineCommentStartDelimiter = this.singleLineCommentStartDelimiterTextBox.Text.Trim();
			String multiLineCommentStartDelimiter = null;
			String multiLineCommentEndDelimiter = null;
			// Multi-line comments need index 1 and both delimiters non-empty after trimming;
			// otherwise both stay null.
			if ((this.multiLineCommentTypeRadioButtonList.SelectedIndex == 1) &&
				(!String.IsNullOrEmpty(this.multiLineCommentStartDelimiterTextBox.Text.Trim())) &&
				(!String.IsNullOrEmpty(this.multiLineCommentEndDelimiterTextBox.Text.Trim()))
			) {
				multiLineCommentStartDelimiter = this.multiLineCommentStartDelimiterTextBox.Text.Trim();
				multiLineCommentEndDelimiter = this.multiLineCommentEndDelimiterTextBox.Text.Trim();
			}

			// Create classification types
			List<ClassificationType> classificationTypes = new List<ClassificationType>();
			// Only categories that will produce tokens get a classification type. Comment, Keyword
			// and String get green, blue and maroon foregrounds; the others get a plain style.
			if ((singleLineCommentStartDelimiter != null) || (multiLineCommentStartDelimiter != null))
				classificationTypes.Add(new ClassificationType() { Key = "Comment", DefaultStyle = new HighlightingStyle() { Foreground = System.Windows.Media.Colors.Green } });
			if ((hasParenthesis) || (hasCurlyBraces) || (hasSquareBraces))
				classificationTypes.Add(new ClassificationType() { Key = "Delimiter", DefaultStyle = new HighlightingStyle() });
			if (identifierPattern != null)
				classificationTypes.Add(new ClassificationType() { Key = "Identifier", DefaultStyle = new HighlightingStyle() });
			if (keywordList.Count > 0)
				classificationTypes.Add(new ClassificationType() { Key = "Keyword", DefaultStyle = new HighlightingStyle() { Foreground = System.Windows.Media.Colors.Blue } });
			if ((createIntegerNumberTokens) || (createRealNumberTokens) || (createHexNumberTokens))
				classificationTypes.Add(new ClassificationType() { Key = "Number", DefaultStyle = new HighlightingStyle() });
			if (operatorList.Count > 0)
				classificationTypes.Add(new ClassificationType() { Key = "Operator", DefaultStyle = new HighlightingStyle() });
			if ((primaryStringStartDelimiter != null) || (alternateStringStartDelimiter != null))
				classificationTypes.Add(new ClassificationType() { Key = "String", DefaultStyle = new HighlightingStyle() { Foreground = System.Windows.Media.Colors.Maroon } });
			// Keys that already exist in the project are not replaced, so running the wizard again
			// keeps the existing entries and their styles.
			foreach (var classificationType in classificationTypes) {
				if (!project.ClassificationTypes.ContainsKeyedObject(classificationType.Key))
					project.ClassificationTypes.Add(classificationType);
			}

			// Create the lexer and the root state
			var lexer = new DynamicLexer();
			// The new lexer replaces whatever lexer the project had before.
			project.Lexer = lexer;
			var defaultState = new DynamicLexicalState() { Key = "Default" };
			lexer.LexicalStates.Add(defaultState);
			// When line terminators are significant, whitespace stops at them and each one becomes
			// its own LineTerminator token. Otherwise {LineTerminatorWhitespace}+ absorbs them
			// into Whitespace tokens.
			if (createLineTerminatorTokens) {
				defaultState.LexicalPatternGroups.Add(this.CreateLexicalPatternGroup("Whitespace", true, null, null, @"{Whitespace}+"));
				defaultState.LexicalPatternGroups.Add(this.CreateLexicalPatternGroup("LineTerminator", true, null, null, @"{LineTerminator}"));
			}
			else
				defaultState.LexicalPatternGroups.Add(this.CreateLexicalPatternGroup("Whitespace", true, null, null, @"{LineTerminatorWhitespace}+"));

			// Add delimiters
			if (hasParenthesis) {
				defaultState.LexicalPatternGroups.Add(this.CreateLexicalPatternGroup("OpenParenthesis", false, "Delimiter", null, "("));
				defaultState.LexicalPatternGroups.Add(this.CreateLexicalPatternGroup("CloseParenthesis", false, "Delimiter", null, ")"));
			}
			if (hasCurlyBraces) {
				defaultState.LexicalPatternGroups.Add(this.CreateLexicalPatternGroup("OpenCurlyBrace", false, "Delimiter", null, "{"));
				defaultState.LexicalPatternGroups.Add(this.CreateLexicalPatternGroup("CloseCurlyBrace", false, "Delimiter", null, "}"));
			}
			if (hasSquareBraces) {
				defaultState.LexicalPatternGroups.Add(this.CreateLexicalPatternGroup("OpenSquareBrace", false, "Delimiter", null, "["));
				defaultState.LexicalPatternGroups.Add(this.CreateLexicalPatternGroup("CloseSquareBrace", false, "Delimiter", null, "]"));
			}

			// Identifiers & keywords
			if (keywordList.Count > 0) {
				// The keywords go through SortStrings, using the chosen case sensitivity, before
				// they become explicit (non-regex) patterns. The Keyword group is added ahead of
				// the Identifier group.
				DynamicLexicalPatternGroup.SortStrings(keywordList, keywordCaseSensitivity ?? CaseSensitivity.Insensitive);
				DynamicLexicalPatternGroup patternGroup = this.CreateLexicalPatternGroup("Keyword", false, "Keyword", keywordCaseSensitivity, keywordList.ToArray());
				// The look-ahead only accepts a keyword that is followed by a non-word character
				// or the end of input, so "if" is not matched at the start of "iffy".
				patternGroup.LookAheadPattern = @"{NonWord}|\z";
				defaultState.LexicalPatternGroups.Add(patternGroup);
			}
			if (identifierPattern != null)
				defaultState.LexicalPatternGroups.Add(this.CreateLexicalPatternGroup("Identifier", true, "Identifier", null, identifierPattern));

			// Operators
			if (operatorList.Count > 0) {
				// Operators are always sorted case-insensitively and have no look-ahead, so they
				// can be directly next to identifiers or numbers.
				DynamicLexicalPatternGroup.SortStrings(operatorList, CaseSensitivity.Insensitive);
				defaultState.LexicalPatternGroups.Add(this.CreateLexicalPatternGroup("Operator", false, "Operator", null, operatorList.ToArray()));
			}

			// Numbers
			if (createRealNumberTokens) {
				// The base pattern needs a dot followed by digits and allows digits before it:
				// ".5" and "3.14" match, "3." does not. With exponents the first pattern also
				// accepts "3.14e-2", and a second pattern accepts "1E10", which has no dot.
				String realNumberPattern = @"{Digit}* \. {Digit}+";
				String realExponentPattern = null;
				if (createExponentPatterns) {
					String exponentPattern = @"[Ee] [\+\-]? {Digit}+";
					realNumberPattern += " (" + exponentPattern + ")?";
					realExponentPattern = @"{Digit}+ " + exponentPattern;
				}
				// realExponentPattern can be null here; CreateLexicalPatternGroup skips null
				// patterns.
				var patternGroup = this.CreateLexicalPatternGroup("RealNumber", true, "Number", null, realNumberPattern, realExponentPattern);
				patternGroup.LookAheadPattern = @"{NonWord}|\z";
				defaultState.LexicalPatternGroups.Add(patternGroup);
			}
			if (createIntegerNumberTokens) {
				// The IntegerNumber group is added after RealNumber. Like the other numbers it
				// needs a following non-word character or the end of input.
				var patternGroup = this.CreateLexicalPatternGroup("IntegerNumber", true, "Number", null, @"{Digit}+");
				patternGroup.LookAheadPattern = @"{NonWord}|\z";
				defaultState.LexicalPatternGroups.Add(patternGroup);
			}
			if (createHexNumberTokens) {
				// The prefix is placed directly in front of the hex digits, so a prefix of 0x
				// gives "0x {HexDigit}+". Case-insensitive matching lets it accept 0XFF as well.
				var patternGroup = this.CreateLexicalPatternGroup("HexNumber", true, "Number", CaseSensitivity.Insensitive, hexNumberStartDelimiter + " {HexDigit}+");
				patternGroup.LookAheadPattern = @"{NonWord}|\z";
				defaultState.LexicalPatternGroups.Add(patternGroup);
			}

			// Strings & Comments
			const String lineTerminatorPattern = @"\n";
			{
				// Primary strings
				if (primaryStringStartDelimiter != null) {
					// Each string or comment kind gets its own state. The state is registered on
					// the lexer and referenced as a child of Default, and a scope whose start
					// group is the literal start delimiter opens it.
					var state = new DynamicLexicalState() {
						Key = "PrimaryString",
						Description = "Primary string",
						DefaultClassificationTypeKey = "String",
						DefaultTokenKey = "PrimaryStringText"
					};
					lexer.LexicalStates.Add(state);
					defaultState.ChildLexicalStates.Add(new DynamicLexicalStateRef() { Key = state.Key });
					var scope = new DynamicLexicalScope() {
						StartLexicalPatternGroup = this.CreateLexicalPatternGroup("PrimaryStringStartDelimiter", false, null, null, primaryStringStartDelimiter),
						EndLexicalPatternGroup = (primaryStringEndsAtLineTerminator ? this.CreateLexicalPatternGroup("PrimaryStringEndDelimiter", true, null, null, @"[" + RegexHelper.Escape(primaryStringEndDelimiter) + lineTerminatorPattern + "]") : this.CreateLexicalPatternGroup("PrimaryStringEndDelimiter", false, null, null, primaryStringEndDelimiter)),
					};
					state.LexicalScopes.Add(scope);
					if (primaryStringEndsAtLineTerminator == false)
						state.LexicalPatternGroups.Add(this.CreateLexicalPatternGroup("PrimaryStringLineTerminator", true, null, null, lineTerminatorPattern));
					if (!String.IsNullOrEmpty(primaryStringEscapeCharacter)) {
						state.LexicalPatternGroups.Add(this.CreateLexicalPatternGroup("PrimaryStringEscapedDelimiter", false, null, null, primaryStringEscapeCharacter));
						String supplementalExcludeCharacters;
						// The text run excludes the first character of the end delimiter and \n,
						// plus the escape's first character when it differs. A backslash escape
						// for " therefore gives [^"\\\n]+, while the doubled "" gives [^"\n]+, so
						// the run stops wherever an escape or the end could begin.
						if (primaryStringEndDelimiter[0] == primaryStringEscapeCharacter[0])
							supplementalExcludeCharacters = @"[^" + RegexHelper.Escape(primaryStringEndDelimiter.Substring(0, 1)) + lineTerminatorPattern + @"]+";
						else
							supplementalExcludeCharacters = @"[^" + RegexHelper.Escape(primaryStringEndDelimiter.Substring(0, 1)) + RegexHelper.Escape(primaryStringEscapeCharacter.Substring(0, 1)) + lineTerminatorPattern + @"]+";
						state.LexicalPatternGroups.Add(this.CreateLexicalPatternGroup("PrimaryStringText", true, null, null, supplementalExcludeCharacters));
					}
					else
						state.LexicalPatternGroups.Add(this.CreateLexicalPatternGroup("PrimaryStringText", true, null, null, @"[^" + RegexHelper.Escape(primaryStringEndDelimiter.Substring(0, 1)) + lineTerminatorPattern + "]+"));
				}

				// Alternate strings
				if (alternateStringStartDelimiter != null) {
					// Built the same way as the primary string state but under its own keys, so
					// both states share the String classification type.
					var state = new DynamicLexicalState() {
						Key = "AlternateString",
						Description = "Alternate string",
						DefaultClassificationTypeKey = "String",
						DefaultTokenKey = "AlternateStringText"
					};
					lexer.LexicalStates.Add(state);
					defaultState.ChildLexicalStates.Add(new DynamicLexicalStateRef() { Key = state.Key });
					var scope = new DynamicLexicalScope() {
						StartLexicalPatternGroup = this.CreateLexicalPatternGroup("AlternateStringStartDelimiter", false, null, null, alternateStringStartDelimiter),
						EndLexicalPatternGroup = (alternateStringEndsAtLineTerminator ? this.CreateLexicalPatternGroup("AlternateStringEndDelimiter", true, null, null, @"[" + RegexHelper.Escape(alternateStringEndDelimiter) + lineTerminatorPattern + "]") : this.CreateLexicalPatternGroup("AlternateStringEndDelimiter", false, null, null, alternateStringEndDelimiter))
					};
					state.LexicalScopes.Add(scope);
					if (alternateStringEndsAtLineTerminator == false)
						state.LexicalPatternGroups.Add(this.CreateLexicalPatternGroup("AlternateStringLineTerminator", true, null, null, lineTerminatorPattern));
					if (!String.IsNullOrEmpty(alternateStringEscapeCharacter)) {
						state.LexicalPatternGroups.Add(this.CreateLexicalPatternGroup("AlternateStringEscapedDelimiter", false, null, null, alternateStringEscapeCharacter));
						String supplementalExcludeCharacters;
						if (alternateStringEndDelimiter[0] == alternateStringEscapeCharacter[0])
							supplementalExcludeCharacters = @"[^" + RegexHelper.Escape(alternateStringEndDelimiter.Substring(0, 1)) + lineTerminatorPattern + @"]+";
						else
							supplementalExcludeCharacters = @"[^" + RegexHelper.Escape(alternateStringEndDelimiter.Substring(0, 1)) + RegexHelper.Escape(alternateStringEscapeCharacter.Substring(0, 1)) + lineTerminatorPattern + @"]+";
						state.LexicalPatternGroups.Add(this.CreateLexicalPatternGroup("AlternateStringText", true, null, null, supplementalExcludeCharacters));
					}
					else
						state.LexicalPatternGroups.Add(this.CreateLexicalPatternGroup("AlternateStringText", true, null, null, @"[^" + RegexHelper.Escape(alternateStringEndDelimiter.Substring(0, 1)) + lineTerminatorPattern + "]+"));
				}

				// Single-line comments
				if (singleLineCommentStartDelimiter != null) {
					var state = new DynamicLexicalState() {
						Key = "SingleLineComment",
						Description = "Single-line comment",
						DefaultClassificationTypeKey = "Comment",
						DefaultTokenKey = "SingleLineCommentText"
					};
					lexer.LexicalStates.Add(state);
					defaultState.ChildLexicalStates.Add(new DynamicLexicalStateRef() { Key = state.Key });
					// A single-line comment ends at the first \n, and its text is any run of
					// characters other than a newline.
					var scope = new DynamicLexicalScope() {
						StartLexicalPatternGroup = this.CreateLexicalPatternGroup("SingleLineCommentStartDelimiter", false, null, null, singleLineCommentStartDelimiter),
						EndLexicalPatternGroup = this.CreateLexicalPatternGroup("SingleLineCommentEndDelimiter", true, null, null, lineTerminatorPattern)
					};
					state.LexicalScopes.Add(scope);
					state.LexicalPatternGroups.Add(this.CreateLexicalPatternGroup("SingleLineCommentText", true, null, null, @"[^" + lineTerminatorPattern + "]+"));
				}

				// Multi-line comments
				if (multiLineCommentStartDelimiter != null) {
					var state = new DynamicLexicalState() {
						Key = "MultiLineComment",
						Description = "Multi-line comment",
						DefaultClassificationTypeKey = "Comment",
						DefaultTokenKey = "MultiLineCommentText"
					};
					lexer.LexicalStates.Add(state);
					defaultState.ChildLexicalStates.Add(new DynamicLexicalStateRef() { Key = state.Key });
					// Both delimiters are literal patterns. Newlines become separate tokens inside
					// the comment, so it can span lines.
					var scope = new DynamicLexicalScope() {
						StartLexicalPatternGroup = this.CreateLexicalPatternGroup("MultiLineCommentStartDelimiter", false, null, null, multiLineCommentStartDelimiter),
						EndLexicalPatternGroup = this.CreateLexicalPatternGroup("MultiLineCommentEndDelimiter", false, null, null, multiLineCommentEndDelimiter)
					};
					state.LexicalScopes.Add(scope);
					state.LexicalPatternGroups.Add(this.CreateLexicalPatternGroup("MultiLineCommentLineTerminator", true, null, null, lineTerminatorPattern));
					state.LexicalPatternGroups.Add(this.CreateLexicalPatternGroup("MultiLineCommentText", true, null, null, @"[^" + RegexHelper.Escape(multiLineCommentEndDelimiter.Substring(0, 1)) + lineTerminatorPattern + "]+"));
				}
			}
		}

		/// <summary>
		/// Creates the lexer for the project based on the options specified in the wizard.
		/// </summary>
		/// <param name="project">The <see cref="LanguageProject"/> that the lexer is or will be associated with.</param>
		internal void CreateLexer(LanguageProject project) {
			// Finishing from the overview page skips every option page, so the project gets a
			// lexer with just an empty Default state.
			if (this.wizard.SelectedPage == this.overviewPage) {
				var lexer = new DynamicLexer();
				project.Lexer = lexer;
				lexer.LexicalStates.Add(new DynamicLexicalState() { Key = "Default" });
				return;
			}

			// All other pages build the full code-language lexer from the options.
			this.CreateCodeLanguageLexer(project);
        }

        /// <summary>
        /// Creates a lexical pattern group.
        /// </summary>
        /// <param name="tokenKey">The key of the token.</param>
        /// <param name="isRegex">Whether the lexical pattern group is a regular expression or not.</param>
        /// <param name="classificationTypeKey">The classification type of the matches.</param>
        /// <param name="caseSensitivity">The case-sensitivity.</param>
        /// <param name="patterns">The list of patterns.</param>
        /// <returns>The created <see cref="DynamicLexicalPatternGroup"/>.</returns>
        private DynamicLexicalPatternGroup CreateLexicalPatternGroup(string tokenKey, bool isRegex, string classificationTypeKey, CaseSensitivity? caseSensitivity, params string[] patterns) {
            // When isRegex is false, PatternType keeps the DynamicLexicalPatternGroup default and
            // the patterns act as explicit strings.
            DynamicLexicalPatternGroup result = new DynamicLexicalPatternGroup();
            result.TokenKey = tokenKey;
            if (isRegex)
                result.PatternType = DynamicLexicalPatternType.Regex;
            result.ClassificationTypeKey = classificationTypeKey;
            // A null case sensitivity is stored as-is. Only the keyword and hex groups ever
            // receive a value.
            result.CaseSensitivity = caseSensitivity;
            // Null pattern entries are skipped and the rest are trimmed. The trimming removes the
            // trailing space of patterns such as "{Digit}+ " but would also strip intended edge
            // whitespace from a delimiter.
            if (patterns != null) {
                foreach (String pattern in patterns) {
                    if (pattern != null)
                        result.Patterns.Add(pattern.Trim());
                }
            }
            return result;
        }

		/// <summary>
		/// Occurs when the button to create common operators is clicked.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void OnCreateCommonOperatorsButtonClick(object sender, RoutedEventArgs e) {
			// Replaces any existing operator text rather than appending to it. The line breaks
			// only group related operators, because parsing splits on any whitespace.
			this.operatorsTextBox.Text = "== != \r\n= !\r\n++ -- \r\n+= -= *= /= %=\r\n+ - * / % \r\n&& || \r\n&= |= ^=\r\n& | ~ ^ \r\n<< >>\r\n<= < >= >\r\n?? ?";
			MessageBox.Show("A number of common operators have been added.  Please update the list of operators as appropriate for your language.", "Insert Common Operators", MessageBoxButton.OK, MessageBoxImage.Asterisk);
			// Focus returns to the text box so the inserted list can be edited right away.
			this.operatorsTextBox.Focus();
		}

	}

}
