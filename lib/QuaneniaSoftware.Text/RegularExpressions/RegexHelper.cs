// Stand-in for the text framework's lexer regular-expression helper, which this repository lacks: only the members its callers use.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace QuaneniaSoftware.Text.RegularExpressions {

	/// <summary>Checks lexer patterns, which are .NET regular expressions that may name macros as <c>{Key}</c>.</summary>
	public static class RegexHelper {

		/// <summary>
		/// Returns the text as a pattern that matches it literally: pattern characters, macro braces and white space
		/// (which patterns otherwise ignore) are escaped.
		/// </summary>
		public static string Escape(string text) {
			if (text == null)
				return null;
			var builder = new System.Text.StringBuilder(text.Length * 2);
			foreach (char c in text) {
				switch (c) {
					case '\t': builder.Append(@"\t"); break;
					case '\n': builder.Append(@"\n"); break;
					case '\r': builder.Append(@"\r"); break;
					default:
						if ((@"\*+?|{}[]()^$.#-".IndexOf(c) >= 0) || char.IsWhiteSpace(c))
							builder.Append('\\');
						builder.Append(c);
						break;
				}
			}
			return builder.ToString();
		}
		// An escaped character (kept as it is) or a macro reference.
		private static readonly Regex MacroReference = new Regex(@"(\\.)|\{([A-Za-z_][A-Za-z0-9_]*)\}", RegexOptions.Singleline);

		/// <summary>
		/// Throws <see cref="InvalidRegexPatternException"/> when the pattern names a macro that is not among
		/// <paramref name="macroKeys"/> or is not a valid regular expression once its macro references are set aside.
		/// </summary>
		public static void Validate(string pattern, bool ignoreCase, IEnumerable<string> macroKeys) {
			if (pattern == null)
				throw new ArgumentNullException(nameof(pattern));

			var keys = new HashSet<string>(macroKeys ?? Array.Empty<string>());
			var expanded = MacroReference.Replace(pattern, m => {
				if (m.Groups[1].Success)
					return m.Value;
				if (!keys.Contains(m.Groups[2].Value))
					throw new InvalidRegexPatternException(string.Format("The macro '{0}' is not defined.", m.Groups[2].Value));
				return "(?:)";
			});

			try {
				new Regex(expanded, ignoreCase ? RegexOptions.IgnoreCase : RegexOptions.None);
			}
			catch (ArgumentException ex) {
				throw new InvalidRegexPatternException(ex.Message, ex);
			}
		}
	}

	/// <summary>The exception thrown for an invalid lexer pattern.</summary>
	public class InvalidRegexPatternException : Exception {
		public InvalidRegexPatternException(string message) : base(message) { }

		public InvalidRegexPatternException(string message, Exception innerException) : base(message, innerException) { }
	}
}
