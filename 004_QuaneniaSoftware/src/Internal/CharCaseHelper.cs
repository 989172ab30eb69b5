using System;
using System.Globalization;

namespace QuaneniaSoftware.Internal
{
    /// <summary>
    /// Provides helper methods for comparing and changing character case.
    /// </summary>
    internal abstract class CharCaseHelper
    {
        /// <summary>
        /// Gets a value indicating whether the given characters match, optionally ignoring case.
        /// </summary>
        /// <param name="charA">The first character to compare.</param>
        /// <param name="charB">The second character to compare.</param>
        /// <param name="matchCase"><c>true</c> to perform a case-sensitive comparison; otherwise, <c>false</c>.</param>
        /// <returns>
        /// <c>true</c> if the characters are identical; otherwise, <c>false</c>.
        /// </returns>
        public static bool CharsEqualIgnoreCase(char charA, char charB, bool matchCase)
        {
            // Despite the name, matchCase true gives an exact comparison. Non-letters are always
            // compared exactly.
            if (matchCase || !char.IsLetter(charA) || !char.IsLetter(charB))
            {
                return charA.Equals(charB);
            }
            else
            {
                // Letters are compared by their upper-case forms in the current culture, so
                // results can change with the thread's culture.
                char position = char.ToUpper(charA, CultureInfo.CurrentCulture);
                return position.Equals(char.ToUpper(charB, CultureInfo.CurrentCulture));
            }
        }

        /// <summary>
        /// Toggles the character case.
        /// </summary>
        /// <param name="character">The character to toggle the case of.</param>
        /// <returns>The character with the other case.</returns>
        public static char SwapCharCase(char character)
        {
            if (char.IsLetter(character))
            {
                // A letter with no case is not upper, so it goes to ToUpper, which returns it
                // unchanged.
                if (char.IsUpper(character))
                {
                    return char.ToLower(character, CultureInfo.CurrentCulture);
                }
                else
                {
                    return char.ToUpper(character, CultureInfo.CurrentCulture);
                }
            }
            else
            {
                // Digits, punctuation and other non-letters are returned unchanged.
                return character;
            }
        }
    }
}
