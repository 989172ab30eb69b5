 using System;

using System.Reflection;



namespace QuaneniaSoftware.SyntaxEditor.Addons.Simple {



    /// <summary>

    /// Represents the numerical IDs of all tokens the Simple syntax language can identify.

    /// </summary>

    public class SimpleTokenID {



        /// <summary>

        /// An invalid token.

        /// </summary>

        public const int Invalid = 0;



        /// <summary>

        /// A synthetic end-of-document token.

        /// </summary>

        public const int DocumentEnd = 1;



        /// <summary>

        /// A synthetic beginning-of-language-transition token.

        /// </summary>

        public const int LanguageTransitionStart = 2;



        /// <summary>

        /// A synthetic end-of-language-transition token.

        /// </summary>

        public const int LanguageTransitionEnd = 3;



        /// <summary>

        /// A contiguous collection of white space characters such as tabs and spaces.

        /// </summary>

        public const int Whitespace = 4;



        /// <summary>

        /// A single line-break character.

        /// </summary>

        public const int LineTerminator = 5;



        /// <summary>

        /// A single-line comment.

        /// </summary>

        public const int SingleLineComment = 6;



        /// <summary>

        /// A multi-line comment.

        /// </summary>

        public const int MultiLineComment = 7;



        /// <summary>

        /// A number.

        /// </summary>

        public const int Number = 8;



        /// <summary>

        /// An identifer, keyword, or similar (such as an undeclared data type).

        /// </summary>

        public const int Identifier = 9;



        /// <summary>

        /// The starting index of keyword tokens.

        /// </summary>

        public const int KeywordStart = 10;



        /// <summary>

        /// The keyword <b>function</b>.

        /// </summary>

        public const int Function = 11;



        /// <summary>

        /// The keyword <b>var</b>.

        /// </summary>

        public const int Var = 12;



        /// <summary>

        /// The keyword <b>return</b>.

        /// </summary>

        public const int Return = 13;



        /// <summary>

        /// The ending index of keyword tokens.

        /// </summary>

        public const int KeywordEnd = 14;



        /// <summary>

        /// The starting index of operator or punctuator tokens.

        /// </summary>

        public const int OperatorOrPunctuatorStart = 15;



        /// <summary>

        /// The operator <b>{</b>.

        /// </summary>

        public const int OpenCurlyBrace = 16;



        /// <summary>

        /// The operator <b>}</b>.

        /// </summary>

        public const int CloseCurlyBrace = 17;



        /// <summary>

        /// The operator <b>(</b>.

        /// </summary>

        public const int OpenParenthesis = 18;



        /// <summary>

        /// The operator <b>)</b>.

        /// </summary>

        public const int CloseParenthesis = 19;



        /// <summary>

        /// The operator <b>,</b>.

        /// </summary>

        public const int Comma = 20;



        /// <summary>

        /// The operator <b>;</b>.

        /// </summary>

        public const int SemiColon = 21;



        /// <summary>

        /// The operator <b>+</b>.

        /// </summary>

        public const int Addition = 22;



        /// <summary>

        /// The operator <b>-</b>.

        /// </summary>

        public const int Subtraction = 23;



        /// <summary>

        /// The operator <b>*</b>.

        /// </summary>

        public const int Multiplication = 24;



        /// <summary>

        /// The operator <b>/</b>.

        /// </summary>

        public const int Division = 25;



        /// <summary>

        /// The operator <b>=</b>.

        /// </summary>

        public const int Assignment = 26;



        /// <summary>

        /// The operator <b>==</b>.

        /// </summary>

        public const int Equality = 27;



        /// <summary>

        /// The operator <b>!=</b>.

        /// </summary>

        public const int Inequality = 28;



		/// <summary>

        /// The ending index of operator or punctuator tokens.

        /// </summary>

        public const int OperatorOrPunctuatorEnd = 29;



        /// <summary>

        /// The ID of the maximum token ID value.

        /// </summary>

        public const int MaxTokenID = 30;





        /// <summary>

        /// Returns the constant name for an id using reflection.

        /// </summary>

        /// <param name="id">The id being evaluated.</param>

        /// <returns>The constant name.</returns>

        public static string GetTokenKey(int id) {

            // Scans every public field on each call. The lexer calls this once per keyword at
            // construction.
            System.Reflection.FieldInfo[] fieldInfos = typeof(SimpleTokenID).GetFields();



            foreach (FieldInfo fieldInfo in fieldInfos) {

                // The first constant with this value wins. Every constant must keep a unique
                // value, or the wrong name comes back.
                if (fieldInfo.IsStatic && fieldInfo.IsLiteral && id.Equals(fieldInfo.GetValue(null)))

                    return fieldInfo.Name;
            }



            // Not found

            return null;
        }



    }

}
