using System;
using System.Text;
using System.Collections;
using QuaneniaSoftware.Drawing;
using QuaneniaSoftware.SyntaxEditor;
using QuaneniaSoftware.SyntaxEditor.Addons.Simple.Ast;
using QuaneniaSoftware.SyntaxEditor.ParserGenerator;

namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple {

	/// <summary>
	/// Represents a SIMPLE syntax language.
	/// </summary>
	public class SimpleSyntaxLanguage : MergableSyntaxLanguage, ISemanticParserServiceProcessor {

		/// <summary>
		/// These are indexes into SyntaxEditor.ReflectionImageList. KeywordImageIndex also
		/// identifies keyword items when descriptions are requested, so it must stay distinct from
		/// MethodImageIndex.
		/// </summary>
		private const int KeywordImageIndex = 51;
		private const int MethodImageIndex = 15;
		/// <summary>
		/// Both ResetAutomaticOutliningBehavior and ShouldSerializeAutomaticOutliningBehavior
		/// compare against this value, so they stay consistent.
		/// </summary>
		private const AutomaticOutliningBehavior DefaultAutomaticOutliningBehavior = (AutomaticOutliningBehavior)1;

		private SimpleLexicalParser lexicalParser = new SimpleLexicalParser(true);

		/// <summary>
		/// Initializes a new instance of the <see cref="SimpleSyntaxLanguage"/> class.
		/// </summary>
		public SimpleSyntaxLanguage() : base("Simple") {

			// Configure the syntax file properties
			this.ExampleText = @"/*
	The SIMPLE language example demonstrates a C-like
	language that only knows several keywords
	and operators.  All variables are integer numbers.
	See the grammar definition for EBNF notation
	of the semantic grammar.
	
	This sample is intended to provide a simple base 
	for implementing your own advanced language 
	add-on.  It even demonstrates a high-level 
	implementation of IntelliPrompt for function
	names, parameters, and keywords.
*/

function Add(x, y) {
	return x + y;
}

function Increment(x) {
	return (x + 1);
}

function IncrementAndMultiply(x, y) {
	// This function calls another function
	var result;
	result = Increment(x);
	return result * y;
}
";

			// These style names must match the lookups in GetHighlightingStyle.
			this.HighlightingStyles.Add(new HighlightingStyle("KeywordStyle", null, System.Drawing.Color.Blue, System.Drawing.Color.Empty));
			this.HighlightingStyles.Add(new HighlightingStyle("CommentStyle", null, System.Drawing.Color.Green, System.Drawing.Color.Empty));
			this.HighlightingStyles.Add(new HighlightingStyle("NumberStyle", null, System.Drawing.Color.Purple, System.Drawing.Color.Empty));

			// The name "DefaultState" is looked up again at lines 67, 69 and 660, so it must stay
			// in step with them.
			this.LexicalStates.Add(new DefaultLexicalState((byte)SimpleLexicalStateID.Default, "DefaultState"));
			this.DefaultLexicalState = LexicalStates["DefaultState"];

			this.LexicalStates["DefaultState"].DefaultHighlightingStyle = this.HighlightingStyles["DefaultStyle"];
		}

		/// <summary>
		/// Processes the specified request.
		/// </summary>
		/// <param name="request">The <see cref="SemanticParserServiceRequest"/> with which to work.</param>
		void ISemanticParserServiceProcessor.Process(SemanticParserServiceRequest request) {
			// A parse result that is not ISemanticParseData is stored as null.
			request.SemanticParseData = MergableLexicalParserManager.PerformSemanticParse(this, request.TextBufferReader, request.Filename) as ISemanticParseData;
		}

		#region Private Methods

		/// <summary>
		/// Returns the QuickInfo tip text at the specified offset.
		/// </summary>
		/// <param name="syntaxEditor">The parent <see cref="SyntaxEditor"/>.</param>
		/// <param name="offset">The offset to check.</param>
		/// <returns>The QuickInfo tip text at the specified offset.</returns>
		private string GetQuickInfo(SyntaxEditor syntaxEditor, ref int offset) {
			// Get a TextStream from the specified offset to do our work with
			TextStream textStream = syntaxEditor.Document.GetTextStream(offset);

			// Move the text stream a little bit to make sure it's at the start of the current token
			if (!textStream.IsAtTokenStart)
				textStream.GoToCurrentTokenStart();

			// The offset is moved to the token start, so callers show the tip anchored at the
			// start of the word.
			offset = textStream.Offset;
			// Only show QuickInfo for identifiers
			if (textStream.Token.ID != (byte)SimpleTokenID.Identifier)
				return null;

			string tokenText = textStream.TokenText;

			// Get the parsed data in an appropriate manner
			CompilationUnit compilationUnit = syntaxEditor.Document.SemanticParseData as CompilationUnit;

			// Match against the model
			AstNode contextNode = null;
			if (compilationUnit != null)
				contextNode = compilationUnit.FindNodeRecursive(textStream.Offset) as AstNode;

			if (contextNode != null) {
				// Determine if token matches a function parameter
				FunctionDeclaration functionDeclaration = contextNode.FindAncestor(typeof(FunctionDeclaration)) as FunctionDeclaration;
				// Parameters only match when the offset lies inside the function's body block. A
				// name in the header falls through to the function-name check.
				if ((functionDeclaration != null) && (!functionDeclaration.BlockStatement.Contains(textStream.Offset)))
					functionDeclaration = null;

				if (functionDeclaration != null) {
					foreach (Identifier parameterName in functionDeclaration.Parameters) {
						if (parameterName.Text == tokenText)
							return this.GetQuickInfoForFunctionParameter(syntaxEditor, parameterName, true);
					}
				}

				// Determine if token matches a function declaration
				foreach (FunctionDeclaration function in compilationUnit.Functions) {
					if (function.Name.Text == tokenText)
						return this.GetQuickInfoForFunctionDeclaration(syntaxEditor, function, -1, true);
				}
			}

			return null;
		}

		/// <summary>
		/// Returns the QuickInfo text for a function declaration.
		/// </summary>
		/// <param name="syntaxEditor">The parent <see cref="SyntaxEditor"/>.</param>
		/// <param name="functionDeclaration">The <see cref="FunctionDeclaration"/>.</param>
		/// <param name="parameterIndex">The zero-based parameter index to bold in the QuickInfo display.</param>
		/// <param name="reflectionIconsEnabled">Whether reflection icons are enabled.</param>
		/// <returns>The QuickInfo text.</returns>
		private string GetQuickInfoForFunctionDeclaration(SyntaxEditor syntaxEditor, FunctionDeclaration functionDeclaration, int parameterIndex, bool reflectionIconsEnabled) {
			StringBuilder result = new StringBuilder();
			if (reflectionIconsEnabled)
				result.Append("<img src=\"resource:PublicMethod\" align=\"absbottom\"/> ");
			result.Append("<span style=\"color: blue;\">function</span> ");
			result.Append(String.Format("<span style=\"color: teal;\">{0}</span>", IntelliPrompt.EscapeMarkupText(functionDeclaration.Name.Text)));

			// Append the parameters
			result.Append("(");
			IAstNodeList parameters = functionDeclaration.Parameters;
			for (int i = 0; i < parameters.Count; i++) {
				if (i > 0)
					result.Append(", ");

				// A parameterIndex of -1 never equals i, so nothing is bolded. Member list
				// descriptions and hover tips pass -1.
				if (parameterIndex == i)
					result.Append("<b>");

				result.Append(IntelliPrompt.EscapeMarkupText(((Identifier)parameters[i]).Text));

				if (parameterIndex == i)
					result.Append("</b>");
			}
			result.Append(")<br/>");

			// Append a custom tip for all parameters
			result.Append(String.Format("<span style=\"color: green;\">This function has {0} parameter(s).</span>", parameters.Count));
			return result.ToString();
		}

		/// <summary>
		/// Returns the QuickInfo text for a function parameter.
		/// </summary>
		/// <param name="syntaxEditor">The parent <see cref="SyntaxEditor"/>.</param>
		/// <param name="parameterName">The <see cref="Identifier"/> representing the parameter name.</param>
		/// <param name="reflectionIconsEnabled">Whether reflection icons are enabled.</param>
		/// <returns>The QuickInfo text.</returns>
		private string GetQuickInfoForFunctionParameter(SyntaxEditor syntaxEditor, Identifier parameterName, bool reflectionIconsEnabled) {
			// parameterName.ParentNode must be a FunctionDeclaration or the cast throws. Callers
			// pass only entries from Parameters, or identifiers checked at line 619.
			return String.Format("<i style=\"color: gray;\">(parameter)</i> {0}<b>{1}</b><br/><span style=\"color: green;\">Parameter is of function {2}.</span>",
				(reflectionIconsEnabled ? "<img src=\"resource:PublicField\" align=\"absbottom\"/> " : String.Empty),
				IntelliPrompt.EscapeMarkupText(parameterName.Text),
				IntelliPrompt.EscapeMarkupText(((FunctionDeclaration)parameterName.ParentNode).Name.Text));
		}

		/// <summary>
		/// Returns the QuickInfo text for a keyword.
		/// </summary>
		/// <param name="syntaxEditor">The parent <see cref="SyntaxEditor"/>.</param>
		/// <param name="keyword">The keyword.</param>
		/// <returns>The QuickInfo text.</returns>
		private string GetQuickInfoForKeyword(SyntaxEditor syntaxEditor, string keyword) {
			return String.Format("<i style=\"color: gray;\">(keyword)</i> <b>{0}</b>", IntelliPrompt.EscapeMarkupText(keyword));
		}

		/// <summary>
		/// Displays the member list dynamically based on IntelliPrompt settings.
		/// </summary>
		/// <param name="syntaxEditor">The parent <see cref="SyntaxEditor"/>.</param>
		/// <param name="completeWord">If <c>true</c> CompleteWord is called.</param>
		/// <returns>Whether the member list was displayed.</returns>
		private bool ShowIntelliPromptMemberList(SyntaxEditor syntaxEditor, bool completeWord) {
			// Wait for the most up to date parse data
			SemanticParserService.WaitForParse(SemanticParserServiceRequest.GetParseHashKey(syntaxEditor.Document, syntaxEditor.Document));

			// Always clear the member list first and then set all the properties you require
			IntelliPromptMemberList memberList = syntaxEditor.IntelliPrompt.MemberList;
			// The member list is shared by every request, so old items and settings are cleared
			// before this list is filled.
			memberList.ResetAllowedCharacters();
			memberList.Clear();
			memberList.ImageList = SyntaxEditor.ReflectionImageList;

			// Retrieve the token before the current text stream position
			TextRange textRange = TextRange.Deleted;
			TextStream textStream = syntaxEditor.Document.GetTextStream(syntaxEditor.Caret.Offset);
			if (textStream.IsAtTokenStart) {
				// At offset 0 there is no previous token to inspect.
				if (textStream.Offset > 0) {
					textStream.GoToPreviousToken();

					// Only allow if in an identifier
					if (textStream.Token.ID == (byte)SimpleTokenID.Identifier)
						textRange = textStream.Token.TextRange;
				}
			}
			else {
				textStream.GoToCurrentTokenStart();
				textRange = textStream.Token.TextRange;
			}

			// Get the parsed data in an appropriate manner
			CompilationUnit compilationUnit = syntaxEditor.Document.SemanticParseData as CompilationUnit;

			// Match against the model
			AstNode contextNode = null;
			if (compilationUnit != null)
				contextNode = compilationUnit.FindNodeRecursive(textStream.Offset) as AstNode;

			// Add each keyword to the member list
			Hashtable memberListItems = new Hashtable();

			// Outside any parsed node only "function" is offered. Inside one, "return", "var" and
			// the declared functions are offered instead.
			if (contextNode == null) {
				memberListItems["function"] = new IntelliPromptMemberListItem("function", KeywordImageIndex);
			}
			else {
				memberListItems["return"] = new IntelliPromptMemberListItem("return", KeywordImageIndex);
				memberListItems["var"] = new IntelliPromptMemberListItem("var", KeywordImageIndex);
			}

			// Add the declared functions when inside a parsed node
			if ((compilationUnit != null) && (contextNode != null)) {
				foreach (FunctionDeclaration function in compilationUnit.Functions)
					memberListItems[function.Name.Text] = new IntelliPromptMemberListItem(function.Name.Text, MethodImageIndex, function);
			}

			// Convert the list to an array
			if (memberListItems.Count > 0) {
				// Items are copied in Hashtable order, which follows no fixed sequence.
				IntelliPromptMemberListItem[] items = new IntelliPromptMemberListItem[memberListItems.Count];
				memberListItems.Values.CopyTo(items, 0);
				memberList.AddRange(items);
			}

			// Show the member list
			if (memberList.Count > 0) {
				if (textRange.IsDeleted)
					memberList.Show();
				else if (completeWord)
					memberList.CompleteWord(textRange.StartOffset, textRange.Length);
				else
					memberList.Show(textRange.StartOffset, textRange.Length);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Show IntelliPrompt parameter info.
		/// </summary>
		/// <param name="syntaxEditor">The parent <see cref="SyntaxEditor"/>.</param>
		/// <param name="offset">The caret offset.</param>
		/// <returns>Whether the parameter info was shown.</returns>
		private bool ShowParameterInfoCore(SyntaxEditor syntaxEditor, int offset) {
			// Hide and clear any old parameter info
			syntaxEditor.IntelliPrompt.ParameterInfo.Hide();
			syntaxEditor.IntelliPrompt.ParameterInfo.Info.Clear();
			// SelectedIndex is reset to the first declaration, because Info is rebuilt from
			// scratch below.
			syntaxEditor.IntelliPrompt.ParameterInfo.SelectedIndex = 0;

			TextStream textStream = syntaxEditor.Document.GetTextStream(offset);
			if (!textStream.IsAtTokenStart)
				textStream.GoToCurrentTokenStart();

			// See if preceded by a method call opening paren
			textStream.GoToPreviousToken();
			// The token right before the caret token must be '(', and the token before that the
			// called name.
			if (textStream.Token.ID != (byte)SimpleTokenID.OpenParenthesis)
				return false;

			// See if preceded by an identifier
			textStream.GoToPreviousToken();
			if (textStream.Token.ID != (byte)SimpleTokenID.Identifier)
				return false;

			string tokenText = textStream.TokenText;

			// Get the parsed data in an appropriate manner
			CompilationUnit compilationUnit = syntaxEditor.Document.SemanticParseData as CompilationUnit;

			// Match against the model
			AstNode contextNode = null;
			if (compilationUnit != null)
				contextNode = compilationUnit.FindNodeRecursive(textStream.Offset) as AstNode;

			if (contextNode != null) {
				// Check function declarations
				FunctionDeclaration functionDeclaration = contextNode.FindAncestor(typeof(FunctionDeclaration)) as FunctionDeclaration;
				if ((functionDeclaration != null) && (!functionDeclaration.BlockStatement.Contains(textStream.Offset)))
					functionDeclaration = null;

				if (functionDeclaration != null) {
					bool hasParameterInfo = false;
					// The list is created lazily and is always non-null once hasParameterInfo is
					// true. A name declared more than once gives one entry per declaration.
					// Declarations with no parameters are kept when another one with the same name
					// has parameters. If every match has zero parameters, nothing is shown.
					System.Collections.Generic.List<FunctionDeclaration> functionDeclarations = null;

					foreach (FunctionDeclaration function in compilationUnit.Functions) {
						if (function.Name.Text == tokenText) {
							if (functionDeclarations == null)
								functionDeclarations = new System.Collections.Generic.List<FunctionDeclaration>();
							functionDeclarations.Add(function);
							if (function.Parameters.Count > 0)
								hasParameterInfo = true;
						}
					}

					if (hasParameterInfo) {
						// Determine bounds
						TextRange validTextRange = new TextRange(offset);
						// offset is the position just after the open paren, so stepping back one
						// character puts the stream on the paren itself, and GoToNextMatchingToken
						// then looks for its close paren. For example, with '(' at 10 and its ')'
						// at 20, offset is 11 and the valid range becomes 11 to 21, which includes
						// the close paren.
						textStream.Offset = offset - 1;
						if (textStream.GoToNextMatchingToken(textStream.Token)) {
							validTextRange = new TextRange(offset, textStream.Offset + 1);
						}
						else {
							// No matching close paren was found, so use the end of the line
							int lineIndex = syntaxEditor.Document.Lines.IndexOf(offset);
							// When no close paren is found, the tip stays valid to one character
							// past the end of the caret's line. Math.Max keeps the end from
							// falling before offset.
							validTextRange = new TextRange(offset, Math.Max(offset, syntaxEditor.Document.Lines[lineIndex].EndOffset) + 1);
						}

						// Continue setup
						syntaxEditor.IntelliPrompt.ParameterInfo.ValidTextRange = validTextRange;
						syntaxEditor.IntelliPrompt.ParameterInfo.CloseDelimiterCharacter = ')';
						// The parameter index must be updated before the texts are built, so that
						// line 350 bolds the parameter the caret is in.
						syntaxEditor.IntelliPrompt.ParameterInfo.UpdateParameterIndex();

						// Use the quick info infrastructure
						foreach (FunctionDeclaration function in functionDeclarations) {
							syntaxEditor.IntelliPrompt.ParameterInfo.Info.Add(this.GetQuickInfoForFunctionDeclaration(syntaxEditor, function, syntaxEditor.IntelliPrompt.ParameterInfo.ParameterIndex, true));
						}

						// Context carries the declaration list that
						// UpdateParameterInfoSelectedText reads back, in the same order as Info.
						syntaxEditor.IntelliPrompt.ParameterInfo.Context = functionDeclarations;
						syntaxEditor.IntelliPrompt.ParameterInfo.Show(offset);
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Updates the parameter info selected text.
		/// </summary>
		/// <param name="syntaxEditor">The parent <see cref="SyntaxEditor"/>.</param>
		/// <param name="force">Whether to force an update.</param>
		/// <returns>Whether the visible text was updated so a relayout and remeasure is required.</returns>
		private bool UpdateParameterInfoSelectedText(SyntaxEditor syntaxEditor, bool force) {
			// Update the selected text
			if (syntaxEditor.IntelliPrompt.ParameterInfo.Visible) {
				System.Collections.Generic.IList<FunctionDeclaration> functionDeclarations = syntaxEditor.IntelliPrompt.ParameterInfo.Context as System.Collections.Generic.IList<FunctionDeclaration>;
				// Info holds one entry per declaration, so SelectedIndex is bounded by the list
				// count. Any other Context value is ignored.
				if ((functionDeclarations != null) && (syntaxEditor.IntelliPrompt.ParameterInfo.SelectedIndex < functionDeclarations.Count)) {
					FunctionDeclaration functionDeclaration = functionDeclarations[syntaxEditor.IntelliPrompt.ParameterInfo.SelectedIndex];
					// Without force, only empty slots are filled. force rebuilds the text so the
					// bolded parameter follows a changed index.
					if (force || (syntaxEditor.IntelliPrompt.ParameterInfo.Info[syntaxEditor.IntelliPrompt.ParameterInfo.SelectedIndex] == null)) {
						syntaxEditor.IntelliPrompt.ParameterInfo.Info[syntaxEditor.IntelliPrompt.ParameterInfo.SelectedIndex] = this.GetQuickInfoForFunctionDeclaration(syntaxEditor, functionDeclaration, syntaxEditor.IntelliPrompt.ParameterInfo.ParameterIndex, true);
						return true;
					}
				}
			}

			return false;
		}
		#endregion

		#region MergableSyntaxLanguage Members

		/// <summary>
		/// Resets the <see cref="MergableSyntaxLanguage.AutomaticOutliningBehavior"/> property to its default value.
		/// </summary>
		public override void ResetAutomaticOutliningBehavior() {
			this.AutomaticOutliningBehavior = DefaultAutomaticOutliningBehavior;
		}

		/// <summary>
		/// Returns whether the <see cref="MergableSyntaxLanguage.AutomaticOutliningBehavior"/> property should be persisted.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the <see cref="MergableSyntaxLanguage.AutomaticOutliningBehavior"/> property should be persisted; otherwise, <c>false</c>.
		/// </returns>
		public override bool ShouldSerializeAutomaticOutliningBehavior() {
			return (this.AutomaticOutliningBehavior != DefaultAutomaticOutliningBehavior);
		}

		/// <summary>
		/// Returns an <see cref="IToken"/> representing the document end for the language.
		/// </summary>
		/// <param name="startOffset">The start offset of the token.</param>
		/// <param name="lexicalState">The <see cref="ILexicalState"/> at the beginning of the token.</param>
		/// <returns>An <see cref="IToken"/> representing the document end for the language.</returns>
		public override IToken CreateDocumentEndToken(int startOffset, ILexicalState lexicalState) {
			// The document end token has zero length.
			return new SimpleToken(startOffset, 0, LexicalParseFlags.None, null, new LexicalStateAndIDTokenLexicalParseData(lexicalState, (byte)SimpleTokenID.DocumentEnd));
		}

		/// <summary>
		/// Returns an <see cref="IToken"/> that represents an invalid part of the source code.
		/// </summary>
		/// <param name="startOffset">The start offset of the token.</param>
		/// <param name="length">The length of the token.</param>
		/// <param name="lexicalState">The <see cref="ILexicalState"/> at the beginning of the token.</param>
		/// <returns>An <see cref="IToken"/> that represents an invalid part of the source code.</returns>
		public override IToken CreateInvalidToken(int startOffset, int length, ILexicalState lexicalState) {
			return new SimpleToken(startOffset, length, LexicalParseFlags.None, null, new LexicalStateAndIDTokenLexicalParseData(lexicalState, (byte)SimpleTokenID.Invalid));
		}

		/// <summary>
		/// Returns an <see cref="IToken"/> representing a token in the language.
		/// </summary>
		/// <param name="startOffset">The start offset of the token.</param>
		/// <param name="length">The length of the token.</param>
		/// <param name="lexicalParseFlags">A combination of <see cref="LexicalParseFlags"/> indicating how the token was parsed.</param>
		/// <param name="parentToken">The parent <see cref="IToken"/> of this token.</param>
		/// <param name="lexicalParseData">The language-specific lexical parse data for the token.</param>
		/// <returns>An <see cref="IToken"/> representing a a token in the language.</returns>
		public override IToken CreateToken(int startOffset, int length, LexicalParseFlags lexicalParseFlags, IToken parentToken, ITokenLexicalParseData lexicalParseData) {
			return new SimpleToken(startOffset, length, lexicalParseFlags, parentToken, lexicalParseData);
		}

		/// <summary>
		/// Resets the <see cref="MergableSyntaxLanguage.ErrorDisplayEnabled"/> property to its default value.
		/// </summary>
		public override void ResetErrorDisplayEnabled() {
			// The default is true, so the setting is persisted only when it is false.
			this.ErrorDisplayEnabled = true;
		}

		/// <summary>
		/// Returns whether the <see cref="MergableSyntaxLanguage.ErrorDisplayEnabled"/> property should be persisted.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the <see cref="MergableSyntaxLanguage.ErrorDisplayEnabled"/> property should be persisted; otherwise, <c>false</c>.
		/// </returns>
		public override bool ShouldSerializeErrorDisplayEnabled() {
			return (!this.ErrorDisplayEnabled);
		}

		/// <summary>
		/// Returns the <see cref="HighlightingStyle"/> for the token.
		/// </summary>
		/// <param name="token">The token for the highlighting style.</param>
		/// <returns>The <see cref="HighlightingStyle"/> for the token.</returns>
		public override HighlightingStyle GetHighlightingStyle(IToken token) {

			switch (token.ID) {
				case (byte)SimpleTokenID.MultiLineComment:
				case (byte)SimpleTokenID.SingleLineComment:
					return this.HighlightingStyles["CommentStyle"];
				case (byte)SimpleTokenID.Number:
					return this.HighlightingStyles["NumberStyle"];
			}

			// The bounds are exclusive, so KeywordStart and KeywordEnd are markers only. Token IDs
			// added between them are coloured as keywords and named in lower case by
			// GetTokenString.
			if ((token.ID > (byte)SimpleTokenID.KeywordStart) && (token.ID < (byte)SimpleTokenID.KeywordEnd))
				return this.HighlightingStyles["KeywordStyle"];

			return token.LexicalState.DefaultHighlightingStyle;
		}

		/// <summary>
		/// Returns the localized token name for the specified token ID.
		/// </summary>
		/// <param name="tokenID">The ID of the token.</param>
		/// <returns>The name of the token.</returns>
		public override string GetTokenString(int tokenID) {

			// Keywords are returned in lower case
			if ((tokenID > (byte)SimpleTokenID.KeywordStart) && (tokenID < (byte)SimpleTokenID.KeywordEnd))
				return SimpleTokenID.GetTokenKey(tokenID).ToLower();

			switch (tokenID) {
				case (byte)SimpleTokenID.DocumentEnd:
					return "Document end"; // NOTE: Localizable
				case (byte)SimpleTokenID.Whitespace:
					return "Whitespace"; // NOTE: Localizable
				case (byte)SimpleTokenID.LineTerminator:
					return "Line terminator"; // NOTE: Localizable
				case (byte)SimpleTokenID.SingleLineComment:
					return "Single-line comment"; // NOTE: Localizable
				case (byte)SimpleTokenID.MultiLineComment:
					return "Multi-line comment"; // NOTE: Localizable
				case (byte)SimpleTokenID.Number:
					return "Number"; // NOTE: Localizable
				case (byte)SimpleTokenID.Identifier:
					return "Identifier"; // NOTE: Localizable
				case (byte)SimpleTokenID.OpenCurlyBrace:
					return "{"; // NOTE: Localizable
				case (byte)SimpleTokenID.CloseCurlyBrace:
					return "}"; // NOTE: Localizable
				case (byte)SimpleTokenID.OpenParenthesis:
					return "("; // NOTE: Localizable
				case (byte)SimpleTokenID.CloseParenthesis:
					return ")"; // NOTE: Localizable
				case (byte)SimpleTokenID.Comma:
					return ","; // NOTE: Localizable
				case (byte)SimpleTokenID.SemiColon:
					return ";"; // NOTE: Localizable
				case (byte)SimpleTokenID.Addition:
					return "+"; // NOTE: Localizable
				case (byte)SimpleTokenID.Subtraction:
					return "-"; // NOTE: Localizable
				case (byte)SimpleTokenID.Multiplication:
					return "*"; // NOTE: Localizable
				case (byte)SimpleTokenID.Division:
					return "/"; // NOTE: Localizable
				case (byte)SimpleTokenID.Assignment:
					return "="; // NOTE: Localizable
				case (byte)SimpleTokenID.Equality:
					return "=="; // NOTE: Localizable
				case (byte)SimpleTokenID.Inequality:
					return "!="; // NOTE: Localizable
			}

			// Token IDs not listed here have no name.
			return null;
		}

		/// <summary>
		/// Dynamically displays the statement IntelliPrompt word completion for the language.
		/// </summary>
		/// <param name="syntaxEditor">The parent <see cref="SyntaxEditor"/>.</param>
		/// <returns>Whether the member list was displayed.</returns>
		public override bool IntelliPromptCompleteWord(SyntaxEditor syntaxEditor) {
			return ShowIntelliPromptMemberList(syntaxEditor, true);
		}

		/// <summary>
		/// Gets whether member lists are supported for the language.
		/// </summary>
		/// <value>
		/// A value indicating whether member lists are supported.
		/// </value>
		public override bool IntelliPromptMemberListSupported {
			get { return true; }
		}

		/// <summary>
		/// Gets whether parameter infos are supported for the language.
		/// </summary>
		/// <value>
		/// A value indicating whether parameter infos are supported.
		/// </value>
		public override bool IntelliPromptParameterInfoSupported {
			get { return true; }
		}

		/// <summary>
		/// Gets whether quick infos are supported for the language.
		/// </summary>
		/// <value>
		/// A value indicating whether quick infos are supported.
		/// </value>
		public override bool IntelliPromptQuickInfoSupported {
			get { return true; }
		}

		/// <summary>
		/// Resets the <see cref="MergableSyntaxLanguage.LineCommentDelimiter"/> property to its default value.
		/// </summary>
		public override void ResetLineCommentDelimiter() {
			this.LineCommentDelimiter = "//";
		}

		/// <summary>
		/// Returns whether the <see cref="MergableSyntaxLanguage.LineCommentDelimiter"/> property should be persisted.
		/// </summary>
		/// <returns>
		/// <c>true</c> if the <see cref="MergableSyntaxLanguage.LineCommentDelimiter"/> property should be persisted; otherwise, <c>false</c>.
		/// </returns>
		public override bool ShouldSerializeLineCommentDelimiter() {
			// The default is "//". Any other delimiter is persisted.
			return (this.LineCommentDelimiter != "//");
		}

		/// <summary>
		/// When implemented in a derived class, gets the <see cref="IMergableLexicalParser"/> that should be used by the language.
		/// </summary>
		/// <value>
		/// The <see cref="IMergableLexicalParser"/> that should be used by the language.
		/// </value>
		protected override IMergableLexicalParser MergableLexicalParser {
			get { return this.lexicalParser; }
		}

		/// <summary>
		/// Occurs when a <see cref="SyntaxEditor"/> needs a description for the selected <see cref="IntelliPromptMemberListItem"/> in its <see cref="IntelliPrompt.MemberList"/>.
		/// </summary>
		/// <param name="syntaxEditor">The parent <see cref="SyntaxEditor"/>.</param>
		/// <param name="e">A <see cref="EventArgs"/> that contains event data.</param>
		protected override void OnSyntaxEditorIntelliPromptMemberListItemDescriptionRequested(SyntaxEditor syntaxEditor, EventArgs e) {

			// Provide the description based on the member type
			IntelliPromptMemberListItem memberListItem = syntaxEditor.IntelliPrompt.MemberList.SelectedItem;
			if (memberListItem == null)
				return;

			// Function items carry their declaration in Tag, set at line 250. Keyword items have
			// no Tag and are recognized by their image index instead.
			if (memberListItem.Tag is FunctionDeclaration) {
				// Supply a QuickInfo tip from the symbol table contained in the Tag member
				memberListItem.Description = this.GetQuickInfoForFunctionDeclaration(syntaxEditor, ((FunctionDeclaration)(memberListItem.Tag)), -1, false);
			}
			else if (memberListItem.Tag is Identifier) {
				Identifier identifier = (Identifier)memberListItem.Tag;

				if (identifier.ParentNode is FunctionDeclaration && identifier.ContextID == (byte)AstNodeContextID.Parameter)
					memberListItem.Description = this.GetQuickInfoForFunctionParameter(syntaxEditor, identifier, false);
			}
			else if (memberListItem.ImageIndex == KeywordImageIndex) {
				// Add a keyword description
				memberListItem.Description = this.GetQuickInfoForKeyword(syntaxEditor, memberListItem.Text);
			}
		}

		/// <summary>
		/// Occurs after the <see cref="IntelliPrompt.ParameterInfo"/> parameter index has changed.
		/// </summary>
		/// <param name="syntaxEditor">The parent <see cref="SyntaxEditor"/>.</param>
		/// <param name="e">A <see cref="EventArgs"/> that contains event data.</param>
		protected override void OnSyntaxEditorIntelliPromptParameterInfoParameterIndexChanged(SyntaxEditor syntaxEditor, EventArgs e) {
			// Update the selected text
			if (this.UpdateParameterInfoSelectedText(syntaxEditor, true))
				syntaxEditor.IntelliPrompt.ParameterInfo.MeasureAndResize(syntaxEditor.IntelliPrompt.ParameterInfo.Bounds.Location);
		}

		/// <summary>
		/// Occurs after a character has been typed by the user.
		/// </summary>
		/// <param name="syntaxEditor">The parent <see cref="SyntaxEditor"/>.</param>
		/// <param name="e">A <see cref="KeyTypedEventArgs"/> that contains event data.</param>
		protected override void OnSyntaxEditorKeyTyped(SyntaxEditor syntaxEditor, KeyTypedEventArgs e) {
			switch (e.KeyChar) {
				case '(':
					// Show parameter info automatically
					if (syntaxEditor.Caret.Offset > 1) {
						ShowParameterInfoCore(syntaxEditor, syntaxEditor.Caret.Offset);
					}
					break;
				case ')':
					// Show parameter info automatically
					if (syntaxEditor.Caret.Offset > 1) {
						ShowIntelliPromptParameterInfo(syntaxEditor);
					}
					break;
				case ',':
					// Show parameter info automatically
					if ((!syntaxEditor.IntelliPrompt.ParameterInfo.Visible) && (syntaxEditor.Caret.Offset > 1) && (syntaxEditor.SelectedView.GetCurrentToken().LexicalState == LexicalStates["DefaultState"])) {
						ShowIntelliPromptParameterInfo(syntaxEditor);
					}
					break;
			}
		}

		/// <summary>
		/// When implemented in a derived class, occurs when the mouse pointer hovers over an <see cref="EditorView"/>.
		/// </summary>
		/// <param name="syntaxEditor">The parent <see cref="SyntaxEditor"/>.</param>
		/// <param name="e">A <see cref="EditorViewMouseEventArgs"/> that contains event data.</param>
		protected override void OnSyntaxEditorViewMouseHover(SyntaxEditor syntaxEditor, EditorViewMouseEventArgs e) {
			// A tooltip already supplied by another handler is kept, and tokenless hovers are
			// ignored.
			if ((e.HitTestResult.Token == null) || (e.ToolTipText != null))
				return;

			int offset = e.HitTestResult.Token.StartOffset;
			e.ToolTipText = this.GetQuickInfo(syntaxEditor, ref offset);
		}

		/// <summary>
		/// Optionally performs automatic outlining within the passed <see cref="Document"/> for the specified parse range.
		/// </summary>
		/// <param name="document">The <see cref="Document"/> that was parsed.</param>
		/// <param name="parseTextRange">The <see cref="TextRange"/> in the document that was parsed.</param>
		/// <returns>
		/// If any outlining was updated, the <see cref="TextRange"/> within the <see cref="Document"/> over which the changes occured; otherwise, an empty text range with offset of -1 and length of 0.
		/// </returns>
		public override TextRange PerformAutomaticOutlining(Document document, TextRange parseTextRange) {
			// While a parse is still queued, SemanticParseData is stale. Outlining is skipped
			// then, and TextRange.Deleted reports that nothing changed.
			if (!SemanticParserService.HasPendingRequest(SemanticParserServiceRequest.GetParseHashKey(document, document)))
				return new CollapsibleNodeOutliningParser().UpdateOutlining(document, parseTextRange, document.SemanticParseData as CompilationUnit);
			return TextRange.Deleted;
		}

		/// <summary>
		/// Performs a semantic parse in the language if the language supports this type of dynamic parsing.
		/// </summary>
		/// <param name="document">The document that was changed and needs parsing.</param>
		/// <param name="parseTextRange">The <see cref="TextRange"/> in the document that should be parsed.</param>
		/// <param name="flags">A combination of <see cref="SemanticParseFlags"/> indicating how to perform the parse.</param>
		public override void PerformSemanticParse(Document document, TextRange parseTextRange, SemanticParseFlags flags) {
			SemanticParserService.Parse(new SemanticParserServiceRequest(200, document, parseTextRange, flags, this, document));
		}

		/// <summary>
		/// Performs a semantic parse on the specified reader.
		/// </summary>
		/// <param name="manager">The <see cref="MergableLexicalParserManager"/> being used to parse the intent.</param>
		/// <returns>The partial parse data created by the parse.</returns>
		protected override object PerformSemanticParse(MergableLexicalParserManager manager) {
			// Tokens must be initialized before the semantic parser is created and run. The result
			// is the CompilationUnit that the IntelliPrompt code reads back through
			// SemanticParseData.
			SimpleRecursiveDescentLexicalParser lexicalParser = new SimpleRecursiveDescentLexicalParser(this, manager);
			lexicalParser.InitializeTokens();
			SimpleSemanticParser semanticParser = new SimpleSemanticParser(lexicalParser);
			semanticParser.Parse();
			return semanticParser.CompilationUnit;
		}

		/// <summary>
		/// Dynamically displays the statement IntelliPrompt member list for the language.
		/// </summary>
		/// <param name="syntaxEditor">The parent <see cref="SyntaxEditor"/>.</param>
		/// <returns>Whether the member list was displayed.</returns>
		public override bool ShowIntelliPromptMemberList(SyntaxEditor syntaxEditor) {
			return ShowIntelliPromptMemberList(syntaxEditor, false);
		}

		/// <summary>
		/// Shows IntelliPrompt parameter info.
		/// </summary>
		/// <param name="syntaxEditor">The parent <see cref="SyntaxEditor"/>.</param>
		/// <returns>Whether the parameter info was shown.</returns>
		public override bool ShowIntelliPromptParameterInfo(SyntaxEditor syntaxEditor) {
			// Optimization: potentially searching backwards, we do not want to search too far...
			int startOffset = Math.Max(0, syntaxEditor.Caret.Offset - 500);
			int methodOffset = -1;

			// See if in a method call...
			TextStream textStream = syntaxEditor.Document.GetTextStream(syntaxEditor.Caret.Offset);
			textStream.GoToCurrentTokenStart();
			bool done = false;

			// Read tokens backwards until an unmatched open paren is found. Closed paren and brace
			// pairs are skipped whole, so in "f(g(1), |" the search passes over "g(1)" and stops
			// at f's paren.
			while (textStream.Offset > startOffset) {
				IToken token = textStream.ReadTokenReverse();
				switch (token.ID) {
					case (byte)SimpleTokenID.CloseCurlyBrace:
					case (byte)SimpleTokenID.CloseParenthesis:
						// Skip matching token
						textStream.GoToPreviousMatchingToken(token);
						break;
					case (byte)SimpleTokenID.OpenParenthesis:
						// EndOffset is just after the paren, which is the caret-like offset
						// ShowParameterInfoCore expects. It then steps back over the paren and the
						// name before it.
						methodOffset = token.EndOffset;
						done = true;
						break;
				}
				if (done)
					break;
			}

			if (methodOffset == -1)
				return false;

			return this.ShowParameterInfoCore(syntaxEditor, methodOffset);
		}

		/// <summary>
		/// Shows IntelliPrompt QuickInfo.
		/// </summary>
		/// <param name="syntaxEditor">The parent <see cref="SyntaxEditor"/>.</param>
		/// <returns>Whether the QuickInfo was shown.</returns>
		public override bool ShowIntelliPromptQuickInfo(SyntaxEditor syntaxEditor) {
			int offset = syntaxEditor.Caret.Offset;
			string description = this.GetQuickInfo(syntaxEditor, ref offset);

			// When the caret sits just after an identifier, no tip is found at its offset, so the
			// character before it is tried once.
			if ((description == null) && (offset > 0)) {
				offset = syntaxEditor.Caret.Offset - 1;
				description = this.GetQuickInfo(syntaxEditor, ref offset);
			}

			if (description != null) {
				syntaxEditor.IntelliPrompt.QuickInfo.Show(offset, description);
				return true;
			}

			return false;
		}

		#endregion
	}
}
