/*
 * Exception for a pattern that cannot be turned into a matcher; RegexNode throws it when a named
 * character class is unknown.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.RegularExpressions
{
    [Serializable]
    [SuppressMessage("Microsoft.Design", "CA1058:TypesShouldNotExtendCertainBaseTypes")]
    public class InvalidRegexPatternException : ApplicationException
    {
        public InvalidRegexPatternException()
        {
        }

        public InvalidRegexPatternException(string message) : base(message)
        {
        }

        public InvalidRegexPatternException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Serialization constructor, letting the Serializable exception be rebuilt from stored
        /// data.
        /// </summary>
        protected InvalidRegexPatternException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
