// Stand-in for the text framework's character class, which this repository lacks: a set of characters, ranges (a-z) and a leading ^ for negation.
namespace QuaneniaSoftware.Text.RegularExpressions {

	/// <summary>A set of characters written as in a regular expression's [...] without the brackets.</summary>
	public class CharClass {
		private readonly string pattern;
		private readonly bool negated;

		public CharClass(string pattern) {
			pattern = pattern ?? string.Empty;
			this.negated = pattern.StartsWith("^");
			this.pattern = negated ? pattern.Substring(1) : pattern;
		}

		public bool Contains(char c) {
			bool found = false;
			for (int i = 0; (i < pattern.Length) && !found; i++) {
				if ((i + 2 < pattern.Length) && (pattern[i + 1] == '-')) {
					found = (c >= pattern[i]) && (c <= pattern[i + 2]);
					i += 2;
				}
				else
					found = (c == pattern[i]);
			}
			return found != negated;
		}
	}
}
