namespace QuaneniaSoftware.Text.Languages.Python.Implementation
{
	#region Using directives

	using QuaneniaSoftware.Text.Lexing;
	using QuaneniaSoftware.Text.Lexing.Implementation;
	using QuaneniaSoftware.Text.Parsing.LLParser.Implementation;
	using System;
	using System.Collections.Generic;
	using System.Linq;

	#endregion

	/// <summary>
	/// Provides token reading from an <see cref="ITextBufferReader"/> using a root-level <see cref="IMergableLexer"/>.
	/// </summary>
#pragma warning disable 1591
	public class PythonTokenReader : MergableTokenReader
	{
		/// <summary>
		/// Container for the indentation state of the reader.
		/// </summary>
		private class TokenReaderState
		{
			/// <summary>
			/// The identifiers of the closing tokens of the open groupings.
			/// </summary>
			private List<int> pendingIds;

			/// <summary>
			/// The pending tokens.
			/// </summary>
			private Stack<IToken> tokenStack;

			/// <summary>
			/// The current levels of indentation.
			/// </summary>
			private Stack<int> indentStack;

			/// <summary>
			/// Whether a change in indentation is checked at the next token.
			/// </summary>
			private bool enabled;

			/// <summary>
			/// Gets the pending tokens.
			/// </summary>
			/// <returns>The pending tokens.</returns>
			public Stack<IToken> GetTokenStack()
			{
				return this.tokenStack;
			}

			/// <summary>
			/// Sets the pending tokens.
			/// </summary>
			/// <param name="value">The pending tokens.</param>
			private void SetTokenStack(Stack<IToken> value)
			{
				this.tokenStack = value;
			}

			/// <summary>
			/// Gets the current levels of indentation.
			/// </summary>
			/// <returns>The current indentation levels.</returns>
			public Stack<int> GetIndentStack()
			{
				return this.indentStack;
			}

			/// <summary>
			/// Sets the current levels of indentation.
			/// </summary>
			/// <param name="value">The indentation levels.</param>
			private void SetIndentStack(Stack<int> value)
			{
				this.indentStack = value;
			}

			/// <summary>Instantiates a new instance of the <see cref="TokenReaderState"/> class.</summary>
			public TokenReaderState()
			{
				this.SetEnabled(true);

				this.SetTokenStack(new Stack<IToken>());
				this.SetIndentStack(new Stack<int>());
				// The base level of 0 is never popped, so the current indent is 0 at top level.
				this.GetIndentStack().Push(0);
			}

			/// <summary>
			/// Copy constructor, constructs a copy of another state.
			/// </summary>
			/// <param name="indentationLevel">The state to copy.</param>	 
			public TokenReaderState(TokenReaderState indentationLevel)
			{
				if (indentationLevel == null)
				{
					throw new ArgumentNullException("indentationLevel");
				}

				this.SetEnabled(indentationLevel.GetEnabled());

				// Enumerating a Stack yields the top first, and the Stack constructor pushes in
				// order, so Reverse keeps the top on top. Levels 0,4,8 with 8 on top enumerate as
				// 8,4,0 and are pushed back as 0,4,8.
				this.SetTokenStack((indentationLevel.GetTokenStack() != null) ? new Stack<IToken>(indentationLevel.GetTokenStack().Reverse()) : null);
				this.SetPendingIds((indentationLevel.GetPendingIds() != null) ? new List<Int32>(indentationLevel.GetPendingIds()) : null);
				this.SetIndentStack((indentationLevel.GetIndentStack() != null) ? new Stack<int>(indentationLevel.GetIndentStack().Reverse()) : null);
			}

			/// <summary>
			/// Clears the pending identifiers.
			/// </summary>
			public void ClearPendingIds()
			{
				if (this.GetPendingIds() == null)
					return;
				if (this.pendingIds.Count == 0)
					return;

				this.GetPendingIds().Clear();
			}

			/// <summary>
			/// Gets the pending identifiers.
			/// </summary>
			/// <returns>The pending identifiers.</returns>
			public List<Int32> GetPendingIds()
			{
				return this.pendingIds;
			}

			/// <summary>
			/// Sets the pending identifiers.
			/// </summary>
			/// <param name="value">The pending identifiers.</param>
			private void SetPendingIds(List<Int32> value)
			{
				this.pendingIds = value;
			}

			/// <summary>
			/// Gets a value indicating whether there are pending identifiers.
			/// </summary>
			/// <returns>Whether there are pending identifiers.</returns>
			public bool HasPendingIds()
			{
				return this.GetPendingIds() != null && this.GetPendingIds().Count > 0;
			}

			/// <summary>
			/// Gets a value indicating whether a change in indentation is checked at the next token.
			/// </summary>
			/// <returns>Whether a change in indentation is checked.</returns>
			public bool GetEnabled()
			{
				return this.enabled;
			}

			/// <summary>
			/// Sets a value indicating whether a change in indentation is checked at the next token.
			/// </summary>
			/// <param name="value">Whether a change in indentation is checked.</param>
			public void SetEnabled(bool value)
			{
				this.enabled = value;
			}

			/// <summary>
			/// Gets the current indentation level; 0 if there is no indentation level
			/// </summary>
			/// <returns>The current indentation level.</returns>
			public int GetCurrentIndent()
			{
				// Also 0 when the stack is missing or empty.
				if (this.GetIndentStack() != null && this.GetIndentStack().Count > 0)
				{
					return this.GetIndentStack().Peek();
				}
				return 0;
			}

			/// <summary>
			/// Removes the pending identifiers up to and including the first occurrence of the provided token ID.
			/// </summary>
			/// <param name="tokenId">The token ID.</param>
			public void RemovePendingThrough(int tokenId)
			{
				if (this.GetPendingIds() == null)
					return;

				int indexOf = this.GetPendingIds().IndexOf(tokenId);
				if (indexOf != -1)
				{
					// Also drops the closers of groupings opened inside the matched one. With
					// pending ')' then ']' after '[(', a ']' removes both. An unmatched closer
					// removes nothing.
					this.GetPendingIds().RemoveRange(0, indexOf + 1);
				}

				return;
			}

			/// <summary>
			/// Pops the current indentation level.
			/// </summary>
			public void PopIndent()
			{
				if (this.GetIndentStack() is null)
					return;

				// Keeps the base level, so the stack is never emptied.
				if (this.GetIndentStack().Count <= 1)
					return;

				this.GetIndentStack().Pop();
			}

			/// <summary>
			/// Inserts the token identifier at the beginning of the pending identifiers.
			/// </summary>
			/// <param name="tokenId">The token identifier.</param>
			public void InsertPendingId(Int32 tokenId)
			{
				if (this.GetPendingIds() == null)
				{
					this.SetPendingIds(new List<int>());
				}

				// The front of the list always holds the closer of the innermost open grouping.
				this.GetPendingIds().Insert(0, tokenId);
			}

			/// <summary>
			/// Pushes a new indentation level.
			/// </summary>
			/// <param name="indentation">The indentation to push.</param>
			public void PushIndent(int indentation)
			{
				if (this.GetIndentStack() is null)
					return;
				this.GetIndentStack().Push(indentation);
			}
		}

		private TokenReaderState indentLevel;

		private Stack<TokenReaderState> indentLevelStack;

		private int tabSize;

		/// <summary>
		/// Gets or sets the number of spaces to which a tab is equivalent.
		/// </summary>
		/// <value>The number of spaces to which a tab is equivalent.</value>
		public int TabSize
		{
			get
			{
				return this.tabSize;
			}
			set
			{
				// Clamped to at least 1, so the tab-stop modulus in DetectIndentation never
				// divides by zero.
				this.tabSize = Math.Max(1, value);
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PythonTokenReader"/> class.
		/// </summary>
		/// <param name="reader">The <see cref="ITextBufferReader"/> from which to read tokens.</param>
		/// <param name="rootLexer">The root <see cref="IMergableLexer"/> instance.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Lexer")]
		public PythonTokenReader(ITextBufferReader reader, IMergableLexer rootLexer)
			: base(reader, rootLexer)
		{
			// The default tab size, but allow the document to change this at the start of each full parse.
			this.tabSize = 4;

			this.indentLevel = new TokenReaderState();
			// Snapshots of the indentation state saved by Push and restored by Pop.
			this.indentLevelStack = new Stack<TokenReaderState>();
		}

		/// <summary>
		/// Creates an <see cref="IToken"/> that represents a single character at the start of the passed <see cref="IToken"/>.
		/// </summary>
		/// <param name="token">The <see cref="IToken"/> at whose start the new <see cref="IToken"/> is placed.</param>
		/// <param name="tokenId">The identifier of the new token.</param>
		/// <returns>A new <see cref="IToken"/> that represents a character.</returns>
		private static IToken CreateSingleCharacterToken(IMergableToken token, int tokenId)
		{
			// The end-of-input token (-1) has no character to cover, so the new token is
			// zero-length.
			if (token.Id == -1)
				return new MergableToken(token.StartOffset, 0, token.StartPosition, token.StartPosition, MergableLexerFlags.None, token.LexicalState, new LexicalStateTokenData(token.LexicalState, tokenId));
			return new MergableToken(token.StartOffset, 1, token.StartPosition, new TextPosition(token.StartPosition.Line, token.StartPosition.Character + 1), MergableLexerFlags.None,
				token.LexicalState, new LexicalStateTokenData(token.LexicalState, tokenId));
		}

		/// <summary>Gets the next pending token, or else the next token based upon normal individual reading of tokens.</summary>
		/// <returns>The next token.</returns>
		private IToken GetNextPendingToken()
		{
			// Tokens queued by the indentation checks are served first. Being a stack, it returns
			// the last one pushed first.
			if (this.indentLevel.GetTokenStack().Count > 0)
			{
				return this.indentLevel.GetTokenStack().Pop();
			}
			else
				return base.GetNextToken();
		}

		/// <summary>Pops the indentation level.</summary>
		private void PopIndentationLevel()
		{
			if (indentLevelStack.Count <= 0)
				return;
			// Does nothing when no snapshot was saved.
			this.indentLevel = this.indentLevelStack.Pop();
		}

		/// <summary>Enables the indentation check at the next token.</summary>
		private void SetUnmatchedDedentation ()
		{
			if (this.indentLevel.GetEnabled())
				return;
			this.indentLevel.SetEnabled(true);
		}

		/// <summary>Returns a <see cref="PythonTokenId.Dedent"/> token in place of the provided token when it starts a line at no indentation while indentation is open.</summary>
		/// <param name="token">The token to check.</param>
		/// <returns>A <see cref="PythonTokenId.Dedent"/> token, or the provided token.</returns>
		private IToken DetectDedent(IToken token)
		{
			// The check runs only for the first token of a line and then turns itself off.
			if (!this.indentLevel.GetEnabled())
				return token;
			this.indentLevel.SetEnabled(false);

			// No dedent inside open brackets or when nothing is indented.
			if (this.indentLevel.HasPendingIds())
				return token;
			if (this.indentLevel.GetCurrentIndent() <= 0)
				return token;

			var mToken = token as IMergableToken;
			if (mToken == null)
				return token;

			// A regular token as the first token on a line closes every open indentation
			this.indentLevel.GetTokenStack().Push(token);
			// The token is queued first, so it comes out after all queued Dedents. With levels
			// 0,4,8 this returns a Dedent, then one queued Dedent, then the token.
			this.indentLevel.PopIndent();
			while (this.indentLevel.GetCurrentIndent() > 0)
			{
				this.indentLevel.GetTokenStack().Push(CreateSingleCharacterToken(mToken, (int)PythonTokenId.Dedent));
				this.indentLevel.PopIndent();
			}

			return CreateSingleCharacterToken(mToken, (int)PythonTokenId.Dedent);
		}

		/// <summary>Detects the indentation.</summary>
		/// <param name="token">The token.</param>
		/// <returns>The indentation token, or <c>null</c> if the indentation does not change.</returns>
		private IToken DetectIndentation(IToken token)
		{
			if (!this.indentLevel.GetEnabled())
				return null;
			this.indentLevel.SetEnabled(false);

			var mToken = token as IMergableToken;
			if (mToken == null)
				return null;

			int indentation = 0;
			var mTokenText = base.GetTokenText(token);

			for (Int32 loopIndex = 0; loopIndex < mTokenText.Length; ++loopIndex)
			{
				char c = mTokenText[loopIndex];
				// A tab advances to the next multiple of TabSize. With TabSize 4, two spaces then
				// a tab give 4, and one more space gives 5.
				if (c == ' ') ++indentation;
				else if (c == '\t') indentation += this.TabSize - (indentation % this.TabSize);
			}

			// Blank lines, line continuations and comments don't change the indentation
			var nextToken = base.GetNextToken();
			// The lookahead token is queued, so it is still read next.
			this.indentLevel.GetTokenStack().Push(nextToken);
			switch (nextToken.Id)
			{
				case -1:
				case (int)PythonTokenId.LineTerminator:
				case (int)PythonTokenId.LineContinuation:
				case (int)PythonTokenId.CommentSingleLine:
					return null;
			}

			if (indentation == this.indentLevel.GetCurrentIndent())
			{
				// No change in indentation and is thus ignored
				return null;
			}
			else if (indentation > this.indentLevel.GetCurrentIndent())
			{
				// Increase in indentation
				this.indentLevel.PushIndent(indentation);
				return CreateSingleCharacterToken(mToken, (int)PythonTokenId.Indent);
			}
			else
			{
				// Decrease in indentation
				this.indentLevel.PopIndent();
				// Pops until the new indentation is at least the current level. With levels 0,4,8,
				// an indentation of 2 yields two Dedents and leaves 0 as the current level,
				// without pushing 2.
				while (indentation < this.indentLevel.GetCurrentIndent())
				{
					this.indentLevel.GetTokenStack().Push(CreateSingleCharacterToken(mToken, (int)PythonTokenId.Dedent));
					this.indentLevel.PopIndent();
				}
				return CreateSingleCharacterToken(mToken, (int)PythonTokenId.Dedent);
			}
		}

		/// <summary>Pushes an indentation level onto the stack.</summary>
		private void PushIndentationLevel()
		{
			this.indentLevelStack.Push(new TokenReaderState(this.indentLevel));
		}

		/// <summary>Gets the next <see cref="IToken"/> from the stream.</summary>
		/// <remarks>If there are no tokens to read, the <see cref="IToken.Id"/> will be -1.</remarks>
		/// <returns>The next <see cref="IToken"/> from the stream.</returns>
		protected override IToken GetNextToken()
		{
			var token = GetNextPendingToken();

			while (!this.IsAtEnd)
			{
				switch (token.Id)
				{
					case (int)PythonTokenId.Whitespace:
						// Whitespace inside open brackets is never treated as indentation.
						if (!this.indentLevel.HasPendingIds())
						{
							token = DetectIndentation(token);
							if (token != null)
								return token;
						}

						//Get more tokens
						token = GetNextPendingToken();
						break;
					case (int)PythonTokenId.LineContinuation:
						// A continuation does not re-enable the check, so the next line's leading
						// whitespace is not measured as indentation.
						token = base.GetNextToken();
						break;
					case (int)PythonTokenId.CommentSingleLine:
					{
						// Re-enables the check, so the first token of the next line is examined.
						SetUnmatchedDedentation();
						token = base.GetNextToken();
						break;
					}
					case (int)PythonTokenId.LineTerminator:
						SetUnmatchedDedentation();
						// Line breaks inside open brackets are swallowed; outside them they go to
						// the parser.
						if (this.indentLevel.HasPendingIds())
						{
							token = base.GetNextToken();
						}
						else
							return token;
						break;

					case (int)PythonTokenId.OpenCurlyBrace:
						this.indentLevel.InsertPendingId((int)PythonTokenId.CloseCurlyBrace);
						return DetectDedent(token);
					case (int)PythonTokenId.OpenParenthesis:
						this.indentLevel.InsertPendingId((int)PythonTokenId.CloseParenthesis);
						return DetectDedent(token);
					case (int)PythonTokenId.OpenSquareBrace:
						this.indentLevel.InsertPendingId((int)PythonTokenId.CloseSquareBrace);
						return DetectDedent(token);
					case (int)PythonTokenId.CloseParenthesis:
					case (int)PythonTokenId.CloseSquareBrace:
					case (int)PythonTokenId.CloseCurlyBrace:
					{
						token = (DetectDedent(token));
						this.indentLevel.RemovePendingThrough(token.Id);
						return token;
					}
					case (int)PythonTokenId.KeywordClass:
					case (int)PythonTokenId.KeywordDef:
					{
						// A class or def discards every open grouping, so an earlier unclosed
						// bracket stops swallowing line breaks here.
						this.indentLevel.ClearPendingIds();
						return DetectDedent(token);
					}
					default:
						return DetectDedent(token);
				}
			}
			return token;
		}

		/// <summary>Pops the current position.</summary>
		/// <returns>Whether the indent level was popped.</returns>
		public override bool Pop()
		{
			if (base.Pop())
			{
				// The indentation snapshot is restored only when the base reader actually popped,
				// keeping both stacks in step.
				this.PopIndentationLevel();
				return true;
			}

			return false;
		}

		/// <summary>Pushes the current position.</summary>
		public override void Push()
		{
			base.Push();
			// A copy is saved so that indentation changes made while reading ahead are undone by
			// Pop.
			this.PushIndentationLevel();
		}
	}
#pragma warning restore 1591
}
