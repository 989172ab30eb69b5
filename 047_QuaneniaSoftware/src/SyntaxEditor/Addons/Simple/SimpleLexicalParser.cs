 using System;

using System.Collections;



namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple {



    /// <summary>

    /// Provides lexical parsing services for the Simple language.

    /// </summary>

    internal class SimpleLexicalParser : IMergableLexicalParser {



        /// <summary>
        /// When false, identifiers are lower-cased before the keyword lookup.
        /// </summary>
        private bool caseSensitive;

        /// <summary>
        /// Maps lower-cased keyword names to their token IDs.
        /// </summary>
        private Hashtable keywords = new Hashtable();



        /// <summary>

        /// Initializes a new instance of the <see cref="SimpleLexicalParser"/> class.

        /// </summary>

        /// <param name="caseSensitive"><c>true</c> if the keywords should be case-sensitive.</param>

        public SimpleLexicalParser(bool caseSensitive) {

            // The keys are always stored in lower case. In case-sensitive mode only lower-case
            // spellings such as "var" will match, and "Var" will not.
            this.caseSensitive = caseSensitive;



            // Cache all keywords

            for (int id = SimpleTokenID.KeywordStart + 1; id < SimpleTokenID.KeywordEnd; id++) {

                // Uses the constant names between KeywordStart and KeywordEnd, for example
                // "Function" becomes "function" with ID 11. Every keyword constant's name must be
                // its spelling in source, because its name is the key.
                keywords.Add(SimpleTokenID.GetTokenKey(id).ToLowerInvariant(), id);

            }

        }



        /// <summary>

        /// Returns the data for the default token for a specified lexical state.  This should match the token that

        /// would results when the lexical state's <see cref="ILexicalState.DefaultTokenID"/> has a match encountered.

        /// </summary>

        /// <param name="reader">An <see cref="ITextBufferReader"/> to use as a source when performing parsing operations.</param>

        /// <param name="lexicalState">The target <see cref="ILexicalState"/>.</param>

        /// <returns>An <see cref="ITokenLexicalParseData"/> implementation.</returns>

        /// <remarks>

        /// This method must perform all necessary operations to reset the reader back to its state when the method

        /// was called; however, it will always be called immediately after the <see cref="GetNextTokenLexicalParseData"/> method has returned

        /// a token with the target lexical state, so there should be no need to perform a reset operation most of

        /// the time.

        /// </remarks>

        public ITokenLexicalParseData GetLexicalStateDefaultTokenLexicalParseData(ITextBufferReader reader, ILexicalState lexicalState) {

            // The default token covers one character. The state and ID are taken from the lexical
            // state, not from the text.
            reader.Read();

            return new LexicalStateAndIDTokenLexicalParseData(lexicalState, (byte)lexicalState.DefaultTokenID);

        }



        /// <summary>

        /// Returns the next token stream match starting at the specified buffer offset.

        /// </summary>

        /// <param name="reader">An <see cref="ITextBufferReader"/> to use as a source when performing parsing operations.</param>

        /// <param name="lexicalState">The current lexical state.</param>

        /// <param name="lexicalParseData">An <see cref="ITokenLexicalParseData"/> implementation receiving data describing the token match.</param>

        /// <returns>A <see cref="MatchType"/> value.</returns>

        /// <remarks>

        /// This method updates the <see cref="ITextBufferReader.Offset"/> property of the <paramref name="reader"/>

        /// when the match was successful.  When a match fails, the reader is moved back to its original position.

        /// </remarks>

        public MatchType GetNextTokenLexicalParseData(ITextBufferReader reader, ILexicalState lexicalState, ref ITokenLexicalParseData lexicalParseData) {

            // Defaults to Invalid, so any character no branch handles produces NoMatch.
            int tokenID = 0;

            // Consumes the first character. It is pushed back on NoMatch.
            char ch = reader.Read();



            // Identifier or Keyword

            if (Char.IsLetter(ch) || (ch == '_')) {

                // The reader is left just after the last identifier character.
                tokenID = this.ParseIdentifier(reader, ch);

            }



            // Whitespace

            else if ((ch != '\n') && (Char.IsWhiteSpace(ch))) {

                // Line breaks are left out of whitespace runs so they become separate
                // LineTerminator tokens.
                while ((reader.Peek() != '\n') && (Char.IsWhiteSpace(reader.Peek())))

                    reader.Read();



                tokenID = SimpleTokenID.Whitespace;

            }



            // Everything else...

            else {

                // A character the switch does not list, such as a digit, stays Invalid unless a
                // later branch sets it.
                tokenID = SimpleTokenID.Invalid;

                switch (ch) {
                    case '\n':
                        tokenID = SimpleTokenID.LineTerminator;
                        break;

                    case ',':
                        tokenID = SimpleTokenID.Comma;
                        break;
                    case '(':
                        tokenID = SimpleTokenID.OpenParenthesis;
                        break;
                    case ')':
                        tokenID = SimpleTokenID.CloseParenthesis;
                        break;
                    case '{':
                        tokenID = SimpleTokenID.OpenCurlyBrace;
                        break;
                    case '}':
                        tokenID = SimpleTokenID.CloseCurlyBrace;
                        break;
                    case ';':
                        tokenID = SimpleTokenID.SemiColon;
                        break;
                    case '+':
                        tokenID = SimpleTokenID.Addition;
                        break;
                    case '-':
                        tokenID = SimpleTokenID.Subtraction;
                        break;
                    case '*':
                        tokenID = SimpleTokenID.Multiplication;
                        break;
                    case '/':
                        tokenID = SimpleTokenID.Division;
                        // The comment parsers consume the second character themselves. A lone '/'
                        // stays Division.
                        switch (reader.Peek()) {
                            // Line comment
                            case '/':
                                tokenID = this.ParseSingleLineComment(reader);
                                break;

                            // Block comment
                            case '*':
                                tokenID = this.ParseMultiLineComment(reader);
                                break;
                        }
                        break;
                    
                    case '=':
						// Reads the longest match, so "==" becomes Equality and never two
						// Assignments.
						if (reader.Peek() == '=') {
							reader.Read();
							tokenID = SimpleTokenID.Equality;
						} else
							tokenID = SimpleTokenID.Assignment;


                        break;
                    case '!':
                        // A '!' without a following '=' stays Invalid and leads to NoMatch.
                        if (reader.Peek() == '=') {
                            reader.Read();
                            tokenID = SimpleTokenID.Inequality;
                        }
                        break;
                }


                    // Number
                if ((ch >= '0') && (ch <= '9'))
                    tokenID = this.ParseNumber(reader, ch);
            }



            // On a match the reader stays past the token. Otherwise only the first character is
            // pushed back.
            if (tokenID != SimpleTokenID.Invalid) {

                lexicalParseData = new LexicalStateAndIDTokenLexicalParseData(lexicalState, (byte)tokenID);

                return MatchType.ExactMatch;

            }



            // Undoes only the first Read. Every path that reads more than one character returns a
            // match.
            reader.ReadReverse();

            return MatchType.NoMatch;

        }



        /// <summary>

        /// Scans an identifier or keyword.

        /// </summary>

        /// <param name="reader">An <see cref="ITextBufferReader"/> to use as a source when performing parsing operations.</param>

        /// <param name="ch">The first character of the identier or keyword.</param>

        /// <returns>The token ID of the scanned identifier or keyword.</returns>

        protected virtual int ParseIdentifier(ITextBufferReader reader, char ch) {

            // The first character has already been read, so the identifier starts one character
            // back.
            int i = reader.Offset - 1;



            while (!reader.IsAtEnd) {

                char next = reader.Read();



                if (!(Char.IsLetterOrDigit(next) || (next == '_'))) {

                    // Pushes back the character that ended the identifier, so it is read again as
                    // the next token.
                    reader.ReadReverse();

                    break;

                }

            }



            // Only need to check for keywords if the original char is a letter

            if (Char.IsLetter(ch)) {

                object o;



                // Both branches look up the same lower-cased table, so case sensitivity only
                // controls whether the source text is lower-cased first.
                if (caseSensitive)

                    o = keywords[reader.GetSubstring(i, reader.Offset - i)];

                else

                    o = keywords[reader.GetSubstring(i, reader.Offset - i).ToLowerInvariant()];



                if (o != null)

                    return (int)o;



                return SimpleTokenID.Identifier;

            }



            // Names that start with '_' are never keywords.
            return SimpleTokenID.Identifier;

        }



        /// <summary>

        /// Scans a multi-line comment.

        /// </summary>

        /// <param name="reader">An <see cref="ITextBufferReader"/> to use as a source when performing parsing operations.</param>

        /// <returns>The token ID of the scanned comment.</returns>

        protected virtual int ParseMultiLineComment(ITextBufferReader reader) {

            // Initial '/'

            reader.Read();



            // Block comment

            while (reader.Offset < reader.Length) {

                // Check for end of comment

                if (reader.Peek() == '*') {

                    // Only looks two characters ahead when a second character exists.
                    if (reader.Offset + 1 < reader.Length) {

                        // Peek(2) is the character after the '*', assuming Peek() is the next one.
                        if (reader.Peek(2) == '/') {

                            // Initial '*' and final '/'

                            reader.Read();

                            reader.Read();



                            break;
                        }



                    }
                    else {

                        // A '*' at the very end of the buffer is consumed and ends the comment.
                        reader.Read();

                        break;
                    }



                }



                // An unterminated comment runs to the end of the buffer and is still returned as
                // MultiLineComment.
                reader.Read();
            }



            return SimpleTokenID.MultiLineComment;

        }



        /// <summary>

        /// Scans a number.

        /// </summary>

        /// <param name="reader">An <see cref="ITextBufferReader"/> to use as a source when performing parsing operations.</param>

        /// <param name="ch">The first character of the number.</param>

        /// <returns>The token ID of the scanned number.</returns>

        protected virtual int ParseNumber(ITextBufferReader reader, char ch) {

            // Char.IsNumber also accepts non-ASCII numerals, while only '0' to '9' can start a
            // number. The value is never checked for size here.
            while (Char.IsNumber(reader.Peek()))

                reader.Read();



            return SimpleTokenID.Number;

        }



        /// <summary>

        /// Scans a single-line comment.

        /// </summary>

        /// <param name="reader">An <see cref="ITextBufferReader"/> to use as a source when performing parsing operations.</param>

        /// <returns>The token ID of the scanned comment.</returns>

        protected virtual int ParseSingleLineComment(ITextBufferReader reader) {

            // Initial '/'

            reader.Read();



            // Single-line comment

            while (!reader.IsAtEnd) {

                // Stops before '\n', so the line break becomes its own LineTerminator token.
                if (reader.Peek() == '\n')

                    break;



                reader.Read();
            }



            return SimpleTokenID.SingleLineComment;

        }



    }

}
