namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple {
    /// <summary>

    /// Provides lexical parsing services for a particular language using a recursive descent algorithm.

    /// </summary>

    internal class SimpleRecursiveDescentLexicalParser : QuaneniaSoftware.SyntaxEditor.ParserGenerator.MergableRecursiveDescentLexicalParser {

        /// <summary>

        /// Initializes a new instance of the <see cref="SimpleRecursiveDescentLexicalParser"/> class.

        /// </summary>

        /// <param name="language">The language containing the rules to use when tokenizing.</param>

        /// <param name="manager">The <see cref="MergableLexicalParserManager"/> used to perform merging operations.</param>

        public SimpleRecursiveDescentLexicalParser(SimpleSyntaxLanguage language, MergableLexicalParserManager manager)

            : base(language, manager) {}



        /// <summary>

        /// Returns the next token in the stream.

        /// </summary>

        /// <returns>An <see cref="IToken"/> referencing the next token.</returns>

        protected override IToken GetNextTokenCore() {

            IToken token = null;

            // Tracks the end of the last consumed token, so the document-end token lands after any
            // trailing whitespace or comments.
            int documentEndOffset = this.TextBufferReader.Offset;



            while (!this.IsAtEnd) {

                // Attempt to extract the next token

                token = this.Manager.GetNextToken();



                // We've got a token!

                if (token.LexicalState == Language.DefaultLexicalState) {

                    // Trivia such as line breaks, comments and whitespace is skipped, so the
                    // parser never sees it.
                    switch (token.ID) {
                        case SimpleTokenID.LineTerminator:
                        case SimpleTokenID.SingleLineComment:
                        case SimpleTokenID.MultiLineComment:
                        case SimpleTokenID.Whitespace:
                            break;
                        default:
                            return token;
                    }
                }



                else if (token.HasFlag(LexicalParseFlags.LanguageTransition))

                    return token;



                // Updated after skipped tokens, and also after tokens in other lexical states that
                // are not transitions.
                documentEndOffset = this.TextBufferReader.Offset;
            }



            // We've reached the end, produce a document end token

            if (this.Token != null)

                return Language.CreateDocumentEndToken(documentEndOffset, this.Token.LexicalState);

            else

                return Language.CreateDocumentEndToken(documentEndOffset, Language.DefaultLexicalState);
        }



    }

}
