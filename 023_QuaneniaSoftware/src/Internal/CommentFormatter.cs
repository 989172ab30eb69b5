using System;
using System.Linq;
using System.CodeDom;
using System.Globalization;
using System.Text;

namespace QuaneniaSoftware.Internal
{
	/// <summary>
	/// Provides utility members for code comment statement generation.
	/// </summary>
	internal abstract class CommentFormatter
	{
		/// <summary>
		/// Creates an XML doc comment for a member.
		/// </summary>
		/// <param name="text"></param>
		internal static string FormatComment(string text) => FormatDocumentation(text, null);

		/// <summary>
		/// Creates an XML doc comment for a member that can be read and written.
		/// </summary>
		/// <param name="text"></param>
		/// <param name="args">An object array that contains zero or more objects to format.</param>
		internal static string FormatDocComment(string text, params object[] args) => FormatMessageWithArgs(StringTable.GetString(31192) + text, args) + Environment.NewLine + StringTable.GetString(4186) + Value(StringTable.GetString(31230) + text, args);

		/// <summary>
		/// Creates an XML doc comment tag with a name and a comment.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="comment"></param>
		internal static string FormatPairComment(string name, string comment) => FormatNamedComment(name, comment, null);

		/// <summary>
		/// Creates an XML doc comment tag with a name and a comment.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="comment"></param>
		/// <param name="args">An object array that contains zero or more objects to format.</param>
		internal static string FormatNamedComment(string name, string comment, params object[] args) {
			// Without args, the comment is never passed through string.Format, so its braces stay
			// literal. With args, its braces must be doubled.
			if (args != null)
				comment = string.Format(CultureInfo.InvariantCulture, comment, args);
			return string.Format(CultureInfo.InvariantCulture, StringTable.GetString(31242), name, comment);
		}

		/// <summary>
		/// Creates an XML doc comment block.
		/// </summary>
		/// <param name="text"></param>
		internal static string FormatBlock(string text) => FormatBlockWithArgs(text, null);

		/// <summary>
		/// Creates an XML doc comment block.
		/// </summary>
		/// <param name="text"></param>
		/// <param name="args">An object array that contains zero or more objects to format.</param>
		internal static string FormatBlockWithArgs(string text, params object[] args) {
			// The invariant culture makes formatted numbers and dates the same on every machine.
			if (args != null)
				text = string.Format(CultureInfo.InvariantCulture, text, args);
			return string.Format(CultureInfo.InvariantCulture, StringTable.GetString(31304), Environment.NewLine, text);
		}

		/// <summary>
		/// Creates a wrapped XML doc comment.
		/// </summary>
		/// <param name="text"></param>
		internal static string FormatString(string text) => FormatWrapped(text, null);

		/// <summary>
		/// Creates a wrapped XML doc comment.
		/// </summary>
		/// <param name="text"></param>
		/// <param name="args">An object array that contains zero or more objects to format.</param>
		internal static string FormatWrapped(string text, params object[] args) {
			if (args != null)
				text = string.Format(CultureInfo.InvariantCulture, text, args);
			return string.Format(CultureInfo.InvariantCulture, StringTable.GetString(31368), text);
		}

		/// <summary>
		/// Creates an XML doc comment for a member.
		/// </summary>
		/// <param name="text"></param>
		/// <param name="args">An object array that contains zero or more objects to format.</param>
		internal static string FormatTagged(string text, params object[] args) => FormatMessageWithArgs(StringTable.GetString(31416) + text, args);

		/// <summary>
		/// Creates an XML doc comment for a member.
		/// </summary>
		/// <param name="text"></param>
		internal static string FormatTaggedComment(string text) => FormatDocumentation(text, null);

		/// <summary>
		/// Creates an XML doc comment for a member, including its value.
		/// </summary>
		/// <param name="text"></param>
		/// <param name="args">An object array that contains zero or more objects to format.</param>
		internal static string FormatDocumentation(string text, params object[] args) => FormatMessageWithArgs(StringTable.GetString(31416) + text, args) + Environment.NewLine + StringTable.GetString(4186) + Value(StringTable.GetString(31230) + text, args);

		/// <summary>
		/// Creates a doc comment statement from the specified lines.
		/// </summary>
		/// <param name="lines">The comment lines.</param>
		/// <returns>A new <see cref="CodeCommentStatement"/> instance.</returns>
		internal static CodeCommentStatement ToCommentStatement(params string[] lines) {
			// The first line is appended bare. Each later line follows a newline and the
			// continuation prefix. For example, {"a", "b"} gives "a", a newline, the prefix, then
			// "b". Null or empty input yields an empty doc comment, and a null entry adds nothing
			// but still triggers the separator for later lines.
			StringBuilder builder = new StringBuilder();
			if (lines != null) {
				foreach (string line in lines) {
					if (builder.Length > 0) {
						builder.Append(Environment.NewLine);
						builder.Append(StringTable.GetString(4186));
					}
					builder.Append(line);
				}
			}
			// True marks the statement as a documentation comment rather than a plain comment.
			return new CodeCommentStatement(builder.ToString(), true);
		}

		/// <summary>
		/// Creates an XML doc comment message.
		/// </summary>
		/// <param name="text"></param>
		internal static string FormatMessage(string text) => FormatMessageWithArgs(text, null);

		/// <summary>
		/// Creates an XML doc comment message.
		/// </summary>
		/// <param name="text"></param>
		/// <param name="args">An object array that contains zero or more objects to format.</param>
		internal static string FormatMessageWithArgs(string text, params object[] args) {
			// FormatDocumentation and FormatDocComment pass the same args to both their summary
			// and value parts, so one placeholder fills both parts.
			if (args != null)
				text = string.Format(CultureInfo.InvariantCulture, text, args);
			return string.Format(CultureInfo.InvariantCulture, StringTable.GetString(31438), Environment.NewLine, text);
		}

		/// <summary>
		/// Creates an XML doc comment tag with a name and a comment.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="comment"></param>
		internal static string FormatPair(string name, string comment) => FormatPairWithArgs(name, comment, null);

		/// <summary>
		/// Creates an XML doc comment tag with a name and a comment.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="comment"></param>
		/// <param name="args">An object array that contains zero or more objects to format.</param>
		internal static string FormatPairWithArgs(string name, string comment, params object[] args) {
			if (args != null)
				comment = string.Format(CultureInfo.InvariantCulture, comment, args);
			return string.Format(CultureInfo.InvariantCulture, StringTable.GetString(31502), name, comment);
		}

		/// <summary>
		/// Creates an XML doc comment for the value of a member.
		/// </summary>
		/// <param name="comment"></param>
		internal static string Value(string comment) => Value(comment, (object[])null);

		/// <summary>
		/// Creates an XML doc comment for the value of a member.
		/// </summary>
		/// <param name="comment"></param>
		/// <param name="args">An object array that contains zero or more objects to format.</param>
		internal static string Value(string comment, params object[] args) {
			if (args != null)
				comment = string.Format(CultureInfo.InvariantCulture, comment, args);
			// Callers put this value part on a following line, after a newline and the
			// continuation prefix.
			return string.Format(CultureInfo.InvariantCulture, StringTable.GetString(31580), comment);
		}
	}
}
