/*
 * Checks the mask engine end to end: MatcherCache.GetMatcher turns a pattern into a cached
 * matcher, whose Match reports a MaskMatchState for text typed so far, MatchAll returns one cell
 * per position, and MaskedText builds and edits text against a pattern. The expected states
 * separate a valid prefix still waiting for input (Continue), a match of a fixed-length pattern
 * (Complete), a match a repetition could still extend (Succeed) and a rejected character (Fail).
 */
using System.Linq;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives.RegularExpressions;
using Xunit;

namespace Editors.Tests {

	// Patterns here use literals, character classes, \s and operators only: the named classes and escape sets of the
	// engine come from the hidden string table, which this repository has only as placeholders.
	public class MaskEngineTests {

		[Theory]
		[InlineData("[0-9][0-9]-[a-z]", "", "Continue")]
		[InlineData("[0-9][0-9]-[a-z]", "12-", "Continue")]
		[InlineData("[0-9][0-9]-[a-z]", "12-q", "Complete")]
		[InlineData("[0-9][0-9]-[a-z]", "1a", "Fail")]
		[InlineData("ab|cd", "c", "Complete")]
		[InlineData("ab|cd", "b", "Fail")]
		[InlineData("a?b", "b", "Complete")]
		[InlineData("(ab)*c", "abab", "Continue")]
		[InlineData("(ab)*c", "ababc", "Complete")]
		[InlineData("x{2}", "xx", "Complete")]
		[InlineData("[0-9]+", "123", "Succeed")]
		[InlineData("([0-9]+-?)+", "1-2", "Succeed")]
		[InlineData("([0-9]+-?)+", "12-34-5", "Succeed")]
		[InlineData("[a-]x", "-x", "Complete")]
		[InlineData(@"a\s", "a\n", "Complete")]
		public void MatchStates(string pattern, string text, string expected) {
			// Every case passes true as the second argument, so case matters. Comparing the
			// ToString() text lets the data name states as strings. The cases also show that a
			// trailing hyphen in [a-] is a literal member of the class, and that \s accepts a
			// newline.
			Assert.Equal(expected, MatcherCache.GetMatcher(pattern).Match(text, true).ToString());
		}

		[Fact]
		public void MatchAllGivesOneCellPerPosition() {
			var matcher = MatcherCache.GetMatcher("[0-9][0-9]-[a-z]");
			var cells = matcher.MatchAll("12-q", true, false);
			Assert.Equal("12-q", new string(cells.Select(c => c.GetLiteralChar()).ToArray()));
			// The literal hyphen cell is the only one that is not editable.
			Assert.Equal(new[] { true, true, false, true }, cells.Select(c => c.IsEditable));
			// A rejected character makes MatchAll return null instead of a shorter list of cells.
			Assert.Null(matcher.MatchAll("1a", true, false));
			// A second request for the same pattern returns the same instance from the cache.
			Assert.Same(matcher, MatcherCache.GetMatcher("[0-9][0-9]-[a-z]"));
		}

		[Fact]
		public void CaseSensitivityAndNormalization() {
			var matcher = MatcherCache.GetMatcher("[a-c]x");
			// The second argument of Match is case sensitivity: with true, "B" is outside [a-c];
			// with false, it matches.
			Assert.Equal(MaskMatchState.Fail, matcher.Match("Bx", true));
			Assert.Equal(MaskMatchState.Complete, matcher.Match("Bx", false));
			Assert.True(matcher.CanMatchChar('B', false) && !matcher.CanMatchChar('B', true) && !matcher.CanMatchChar('d', false));
			// With the third argument true, 'B' is lowercased to fit [a-c] and the literal x is
			// filled in, which gives "bx".
			var normalized = new MaskedText("[a-c]x").CreateInstance("B", true, true, "B");
			Assert.Equal("bx", normalized.Text);
			Assert.Equal(MaskMatchState.Fail, new MaskedText("[a-c]x").CreateInstance("B", true, false, "B").GetStatus());
			// "B" already fits the [A-C] alternative as typed, so it is neither lowercased nor
			// extended with x.
			Assert.Equal("B", new MaskedText("[A-C]|[a-c]x").CreateInstance("B", true, true, "B").Text);
		}

		[Fact]
		public void InsertTextFillsLiteralsAndStopsAtFirstRejectedCharacter() {
			var mask = new MaskedText("[0-9][0-9]-[a-z]");
			// Typing "12q" at caret 0 inserts the literal hyphen before q, and the caret lands
			// after the last character, at 4.
			var typed = mask.InsertText(0, 0, "12q", false, false, out int caret);
			Assert.Equal("12-q", typed.Text);
			Assert.Equal(4, caret);
			Assert.Equal(MaskMatchState.Complete, typed.GetStatus());
			// Start 0 with length 1 replaces only the first digit, and the caret ends after it, at
			// 1.
			var replaced = typed.InsertText(0, 1, "9", false, false, out caret);
			Assert.Equal("92-q", replaced.Text);
			Assert.Equal(1, caret);
			// Insertion stops at the rejected 'a' and keeps the accepted prefix; if the first
			// character is rejected, the result is null.
			var partial = mask.InsertText(0, 0, "1a", false, false, out caret);
			Assert.Equal("1", partial.Text);
			Assert.Null(new MaskedText("abc").InsertText(0, 0, "x", false, false, out caret));
		}

		[Theory]
		[InlineData(@"a\")]
		[InlineData("x{2")]
		public void UnfinishedPatternIsReportedAsInvalid(string pattern) {
			// A trailing backslash and an unclosed brace both make GetMatcher throw
			// InvalidRegexPatternException.
			Assert.Throws<InvalidRegexPatternException>(() => MatcherCache.GetMatcher(pattern));
		}

		[Fact]
		public void EscapingSpecialCharacters() {
			// EscapeRegex puts a backslash before each special character. IsSpecialChar counts '('
			// as special but not ']'. Once escaped, the dot in "1.5" matches only a literal dot,
			// so "125" fails.
			Assert.Equal(@"a\.b\*c", RegexParser.EscapeRegex("a.b*c"));
			Assert.True(RegexParser.IsSpecialChar('('));
			Assert.False(RegexParser.IsSpecialChar(']'));
			Assert.Equal(MaskMatchState.Complete, MatcherCache.GetMatcher(RegexParser.EscapeRegex("1.5")).Match("1.5", true));
			Assert.Equal(MaskMatchState.Fail, MatcherCache.GetMatcher(RegexParser.EscapeRegex("1.5")).Match("125", true));
		}
	}
}
