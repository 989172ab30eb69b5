// The format-kind enumeration is exchanged under several names through out parameters; these aliases make the names one type.
global using FormatMode = QuaneniaSoftware.Internal.PercentageMode;
global using FormatStyle = QuaneniaSoftware.Internal.MaskType;

namespace QuaneniaSoftware.Internal {

	// The internal enumerations and constant holders of the editors, which the first commit lacks.

	/// <summary>Specifies the notation of a colour component.</summary>
	internal enum FormatKind {
		Default,
		Hex,
		Percent,
	}

	/// <summary>Specifies the notation of an integer.</summary>
	internal enum NumericFormatKind {
		Default,
		Hexadecimal,
		Percent,
	}

	/// <summary>Specifies the notation of a 64-bit integer (also named <c>FormatStyle</c>).</summary>
	internal enum MaskType {
		Default,
		Hexadecimal,
		Percentage,
		Percent = Percentage,
	}

	/// <summary>Specifies whether a floating-point number is edited as a percentage (also named <c>FormatMode</c>).</summary>
	internal enum PercentageMode {
		Default,
		Percentage,
		Percent = Percentage,
	}

	/// <summary>Specifies the kind of a node of a parsed mask pattern.</summary>
	internal enum RegexNodeKind {
		Alternation,
		Concatenation,
		Optional,
		ZeroOrMore,
		Character,
		NegatedCharacter,
		CharacterClass,
		NamedClass,
		MacroReference,
		AnyChar,
		AnyCharacterExcept,
		AlphaChar,
		NonAlphaChar,
		DigitChar,
		Digit = DigitChar,
		NonDigitChar,
		NonDigit = NonDigitChar,
		HexDigitChar,
		NonHexDigitChar,
		WhitespaceChar,
		Whitespace = WhitespaceChar,
		NonWhitespaceChar,
		NonWhitespace = NonWhitespaceChar,
		WordChar,
		Word = WordChar,
		NonWordChar,
		NonWord = NonWordChar,
		EndMarker,
	}

	/// <summary>Specifies the state of matching text against a mask.</summary>
	internal enum MaskMatchState {
		Invalid,
		Fail,
		Continue,
		Complete,
		Succeed,
		Matched,
		MatchedTerminally,
	}

	/// <summary>Provides shared boxed values.</summary>
	internal static class ValueBoxes {
		public static readonly object FalseBox = false;
		public static readonly object EmptyStringBox = string.Empty;
		public static readonly object _Char_0_Box = (char)0;
	}

	/// <summary>Provides shared boxed enumeration values, indexed by value.</summary>
	internal static class EnumBoxes {
		public static readonly object[] MaskTypeBoxes = { QuaneniaSoftware.Windows.Controls.Editors.MaskType.Standard, QuaneniaSoftware.Windows.Controls.Editors.MaskType.Wildcard };
		public static readonly object[] IndicatorTypeBoxes = { QuaneniaSoftware.Windows.Controls.Editors.IndicatorType.Char, QuaneniaSoftware.Windows.Controls.Editors.IndicatorType.Geometry };
		public static readonly object[] IndicatorVisibilityBoxes = { QuaneniaSoftware.Windows.Controls.Editors.IndicatorVisibility.Always, QuaneniaSoftware.Windows.Controls.Editors.IndicatorVisibility.IfFocused, QuaneniaSoftware.Windows.Controls.Editors.IndicatorVisibility.Never };
	}

	/// <summary>Provides constants of the part editors.</summary>
	internal static class Constants {
		public const char DefaultPartSeparatorCharacter = ' ';
		public const string EditablePartsPropertyPath = "EditableParts";
	}

}

namespace QuaneniaSoftware {

	/// <summary>Provides the pieces of the default enumeration mask.</summary>
	internal static partial class Utility {
		public const string DefaultMinMaskCharacter = @"\w";
		public const string DefaultMaskSeparator = "(,";
		public const string DefaultMaskSpace = " ?";
		public const string DefaultOptionalCharacter = @"\w+)";
	}

	/// <summary>Provides the trust level of the process.</summary>
	internal static class SecurityHelper {
		/// <summary>Gets whether the code runs with full trust, which is always so on .NET.</summary>
		public static bool IsFullTrust {
			get { return true; }
		}
	}
}
