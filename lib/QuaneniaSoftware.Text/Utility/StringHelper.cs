// Stand-in for the text framework's string helpers, which this repository lacks: only the members their callers use.
using System.Text;

namespace QuaneniaSoftware.Text.Utility {

	/// <summary>Helpers for strings.</summary>
	public static class StringHelper {

		/// <summary>
		/// Returns a description made from a key by putting a space before each word of it: an upper-case letter that
		/// follows a lower-case letter or digit, or that starts a word after an acronym ("BinaryOperator" gives
		/// "Binary Operator", "XmlASTNode" gives "Xml AST Node"); underscores become spaces.
		/// </summary>
		public static string CreateDescription(string key) {
			if (string.IsNullOrEmpty(key))
				return key;
			var builder = new StringBuilder(key.Length + 8);
			for (int index = 0; index < key.Length; index++) {
				char c = key[index];
				if (c == '_') {
					if ((builder.Length > 0) && (builder[builder.Length - 1] != ' '))
						builder.Append(' ');
					continue;
				}
				if ((index > 0) && char.IsUpper(c) && (builder.Length > 0) && (builder[builder.Length - 1] != ' ')) {
					char previous = key[index - 1];
					bool nextIsLower = (index + 1 < key.Length) && char.IsLower(key[index + 1]);
					if (char.IsLower(previous) || char.IsDigit(previous) || (char.IsUpper(previous) && nextIsLower))
						builder.Append(' ');
				}
				builder.Append(c);
			}
			return builder.ToString();
		}
	}
}
