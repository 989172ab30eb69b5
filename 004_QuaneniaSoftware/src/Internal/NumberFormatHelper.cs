using QuaneniaSoftware.Properties;
using QuaneniaSoftware.Windows.Controls.Editors;
using System;
using System.Globalization;
using System.Text.RegularExpressions;

#pragma warning disable 1570, 1574, 1584, 1591
namespace QuaneniaSoftware.Internal
{
  /// <summary>
  /// Provides methods for working with number formats.
  /// </summary>
  internal static class NumberFormatHelper
  {
    /// <summary>
    /// Matches only empty or whitespace text, or an optional colon followed by one specifier of
    /// either case, at most two precision digits and at most one more non-space character. Any
    /// other text fails the match.
    /// </summary>
    private static readonly Regex _numberFormatRegex = new Regex(
        @"^
             (?:
                # Matches a myriad of formatting options.
                :? \s*
                (?<formatSpecifier> [cdefgnpr]) \s*
                (?<formatPrecision>\d{0,2})
                (?<formatDetail>[^\s]{0,1})
             )?
             \s*$",
        RegexOptions.IgnorePatternWhitespace | RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant | RegexOptions.ExplicitCapture | RegexOptions.Singleline
    );

    /// <summary>
    /// Builds the edit pattern for the specified number format.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    private static void BuildNumberFormatPattern(string sourceFormat, bool allowNegative, bool allowNaN, bool allowInfinity, out string destinationFormat, out PercentageMode percentageMode) {
      // Both outputs are set first, so a failed match or an unlisted specifier still returns
      // Default and a null pattern. The null then concatenates as empty when the pattern is
      // wrapped at the end.
      destinationFormat = null;
      percentageMode = PercentageMode.Default;

      var firstMatch = _numberFormatRegex.Match(sourceFormat ?? string.Empty);
      if (firstMatch.Success) {
        var specifier = firstMatch.Groups["formatSpecifier"];
        if ((specifier != null) && !string.IsNullOrEmpty(specifier.Value)) {
          char ch = specifier.Value[0];
          // -1 means no precision was given, and each specifier then substitutes its own default.
          int numDecimals = -1;

          var precision = firstMatch.Groups["formatPrecision"];
          // The group holds at most two digits, so this parse cannot fail and yields 0 to 99; for
          // example "07" gives 7.
          if ((precision != null) && !string.IsNullOrEmpty(precision.Value))
            numDecimals = int.Parse(precision.Value, CultureInfo.InvariantCulture);

          switch (ch) {
          case 'c':
          case 'C':
            // Set the currency format to use the culture settings
            if (numDecimals == -1)
              numDecimals = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalDigits;

            // Currency and percent turn off NaN and infinity whatever the caller passed. These are
            // by-value parameters, and the appending at the end of the method reads them after
            // this change.
            allowNaN = false;
            allowInfinity = false;

            // .NET defines only positive patterns 0 to 3, so one of the two branches always runs.
            switch (CultureInfo.CurrentCulture.NumberFormat.CurrencyPositivePattern) {
            case 0: // $n
            case 2: // $ n
              destinationFormat = ResourceStrings.oHi(31114);
              break;

            case 1: // n$
            case 3: // n $
              destinationFormat = ResourceStrings.oHi(31142);
              break;
            }

            if (allowNegative) {
              // Following the .NET pattern table, the first group holds the negative patterns with
              // the currency symbol before the number, and the second those with it after.
              switch (CultureInfo.CurrentCulture.NumberFormat.CurrencyNegativePattern) {
              case 0:
              case 1:
              case 2:
              case 3:
              case 9:
              case 11:
              case 12:
              case 14:
                destinationFormat = destinationFormat + ResourceStrings.oHi(31170);
                break;

              case 4:
              case 5:
              case 6:
              case 7:
              case 8:
              case 10:
              case 13:
              case 15:
                destinationFormat = destinationFormat + ResourceStrings.oHi(31298);
                break;
              }
            }
            else {
              // Without negatives, this appends the same fragment that closes the whole pattern at
              // the end.
              destinationFormat = destinationFormat + ResourceStrings.oHi(17164);
            }

            // {0} is the decimal part, {1} the currency symbol and {2} the negative sign. Culture
            // symbols such as "$" or "." are regex metacharacters, so they are escaped. The
            // invariant culture keeps the template itself from being localized.
            destinationFormat =
                String.Format
                (CultureInfo.InvariantCulture,
                    destinationFormat, BuildCurrencyDecimalPart(numDecimals), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
            break;

          case 'e':
          case 'E':
            // Scientific notation.
            if (numDecimals == -1)
              numDecimals = 6;

            // The default of 6 is the .NET default precision for "E". {0} is the digit count, {1}
            // the decimal separator, {2} the negative sign and {3} the positive sign.
            destinationFormat =
                String.Format
                (CultureInfo.InvariantCulture,
                     allowNegative ? ResourceStrings.oHi(31426) : ResourceStrings.oHi(31574), numDecimals, RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.PositiveSign));
            break;

          case 'f':
          case 'F':
            if (numDecimals == -1)
              numDecimals = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;

            // With zero decimals, templates without a decimal separator argument are used, so
            // input such as "12." does not fit the pattern.
            if (numDecimals != 0) {
              if (allowNegative)
                destinationFormat = String.Format(CultureInfo.InvariantCulture, ResourceStrings.oHi(31742), numDecimals, RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
              else
                destinationFormat = String.Format(CultureInfo.InvariantCulture, ResourceStrings.oHi(31832), numDecimals, RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
            }
            else {
              // Remove the decimal separator if all decimals are to be removed
              if (allowNegative)
                destinationFormat = String.Format(CultureInfo.InvariantCulture, ResourceStrings.oHi(31710), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
              else
                destinationFormat = String.Format(CultureInfo.InvariantCulture, ResourceStrings.oHi(31732));
            }
            break;

          // General and round-trip formats take no precision here, so captured digits are ignored.
          case 'g':
          case 'G':
          case 'r':
          case 'R':
            destinationFormat =
                String.Format
                (CultureInfo.InvariantCulture,
                     allowNegative ? ResourceStrings.oHi(31910) : ResourceStrings.oHi(32026), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.PositiveSign));
            break;

          case 'n':
          case 'N':
            // Set to numeric format with the correct culture settings.
            if (numDecimals == -1)
              numDecimals = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;

            destinationFormat = BuildNumberDecimalPart(numDecimals);
            if (allowNegative)
              destinationFormat = String.Format(CultureInfo.InvariantCulture, ResourceStrings.oHi(32130), destinationFormat, RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
            break;

          case 'p':
          case 'P':
            // Set to use % symbol based on culture info
            percentageMode = PercentageMode.Percentage;

            if (numDecimals == -1)
              numDecimals = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;

            allowNaN = false;
            allowInfinity = false;

            // In .NET, percent positive patterns 0 and 1 put the symbol after the number and 2 and
            // 3 put it before. The templates chosen are the same ones as the currency cases with
            // the same symbol position.
            switch (CultureInfo.CurrentCulture.NumberFormat.PercentPositivePattern) {
            case 0:
            case 1:
              destinationFormat = ResourceStrings.oHi(31142);
              break;

            case 2:
            case 3:
              destinationFormat = ResourceStrings.oHi(31114);
              break;
            }

            if (allowNegative) {
              // The first group holds the .NET percent negative patterns with the symbol after the
              // number, and the second those with it before.
              switch (CultureInfo.CurrentCulture.NumberFormat.PercentNegativePattern) {
              case 0:
              case 1:
              case 5:
              case 6:
              case 8:
              case 11:
                destinationFormat = destinationFormat + ResourceStrings.oHi(32292);
                break;

              case 2:
              case 3:
              case 4:
              case 7:
              case 9:
              case 10:
                destinationFormat = destinationFormat + ResourceStrings.oHi(32196);
                break;
              }
            }
            else {
              destinationFormat = destinationFormat + ResourceStrings.oHi(17164);
            }

            destinationFormat =
                String.Format
                (CultureInfo.InvariantCulture,
                    destinationFormat, BuildNumberDecimalPart(numDecimals), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
            break;
          }
        }
      }

      // Every result is wrapped, including a null pattern from a failed match.
      destinationFormat = ResourceStrings.oHi(17158) + destinationFormat + ResourceStrings.oHi(17164);

      // Add support for localized Not A Number (NaN) symbol
      if (allowNaN)
        destinationFormat = destinationFormat + ResourceStrings.oHi(32388) + Regex.Escape(CultureInfo.CurrentCulture.NumberFormat.NaNSymbol);

      // Negative infinity is offered only when negatives are allowed.
      if (allowInfinity) {
        destinationFormat = destinationFormat + ResourceStrings.oHi(32388) + Regex.Escape(CultureInfo.CurrentCulture.NumberFormat.PositiveInfinitySymbol);

        if (allowNegative)
          destinationFormat = destinationFormat + ResourceStrings.oHi(32388) + Regex.Escape(CultureInfo.CurrentCulture.NumberFormat.NegativeInfinitySymbol);
      }
    }
    /// <summary>
    /// The group-separator part always comes first. When digits are non-zero, it is embedded with
    /// the digit count and the decimal separator.
    /// </summary>
    private static string BuildCurrencyDecimalPart(int decimalDigitsCount) {
      string result = String.Format(CultureInfo.InvariantCulture, ResourceStrings.oHi(32394), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.CurrencyGroupSeparator));
      if (decimalDigitsCount != 0)
        result = String.Format(CultureInfo.InvariantCulture, ResourceStrings.oHi(32422), result, decimalDigitsCount, RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator));

      return result;
    }
    /// <summary>
    /// A real rounding value is returned unchanged, and NaN means no increment was given. The
    /// fallback step is 1 below magnitude 1e16. For example, 1e20 gives Log10 20 and a step of
    /// 10^5. A current value of 0 gives Log10 of -infinity and a step of 1, and NaN also gives 1.
    /// </summary>
    private static double GetDoubleRoundingUp(double currentValue, double roundingValue) {
      double num;
      double result = roundingValue;
      if (double.IsNaN(result)) {
        // Double Float Rounding.
        // The problem with floating point values is that .1 cannot be sum 10 times, and stay .1)
        //    Floating point error only appears after 15 decimal digits.
        //    So to work around this our calculations are only performed on first 15 significant digits.
        num = Math.Floor(Math.Log10(Math.Abs(currentValue)));

        if (num > 15)
          result = Math.Pow(10, (num - 15)); // skip calculations for VERY big numbers
        else
          result = 1;
      }

      return result;
    }
    private static string BuildNumberDecimalPart(int decimalDigitsCount) {
      string result = String.Format
                          (CultureInfo.InvariantCulture, ResourceStrings.oHi(32394), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator));

      if (decimalDigitsCount != 0)
        result = String.Format
                         (CultureInfo.InvariantCulture, ResourceStrings.oHi(32422), result, decimalDigitsCount, RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));

      return result;
    }

    /// <summary>
    /// Gets the <see cref="PercentageMode"/> that matches the specified display format.
    /// </summary>
    /// <param name="displayFormat">The display format.</param>
    /// <returns>The <see cref="PercentageMode"/> found in the display format or <see cref="PercentageMode"/>.<see cref="PercentageMode.Default"/> if not found.</returns>
    private static PercentageMode GetPercentageModeForDisplayFormat(string displayFormat) {
      // Only the first character is examined, so ":p2" or " P" yields Default.
      if (!string.IsNullOrEmpty(displayFormat)) {
        if (displayFormat[0] == 'P')
          return PercentageMode.Percentage;
        if (displayFormat[0] == 'p')
          return PercentageMode.Percentage;
      }

      return PercentageMode.Default;
    }

    #region DoubleEditFormat

    /// <summary>
    /// Converts the string representation of a number to its double-precision floating-point number equivalent.
    /// </summary>
    /// <param name="textValue">The text value to convert.</param>
    /// <param name="displayFormat">The display format.</param>
    /// <returns>The number represented in the <paramref name="textValue"/> using the current culture info.</returns>
    public static double? ParseNullableDouble(string textValue, string displayFormat) {
      // Empty text means no value, not zero.
      if (string.IsNullOrEmpty(textValue))
        return null;

      textValue = NumberFormatter.NormalizeDigits(textValue);

      PercentageMode mode = GetPercentageModeForDisplayFormat(displayFormat);

      switch (mode) {
      case PercentageMode.Percentage:
        // The percent symbol is stripped and the value is scaled, so "12.5 %" gives 0.125.
        // NumberStyles.Any also allows group separators, exponents and parentheses. Text that
        // still fails to parse throws FormatException to the caller.
        textValue = textValue.Replace(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol, "");
        return (double.Parse(textValue, NumberStyles.Any, CultureInfo.CurrentCulture)) / 100;

      default:
        return double.Parse(textValue, NumberStyles.Any, CultureInfo.CurrentCulture);
      }
    }

    /// <summary>
    /// Converts the double-precision floating-point number to a string value.
    /// </summary>
    /// <param name="value">The value to convert.</param>
    /// <param name="format">The format to use.</param>
    /// <returns>A string representation of the <paramref name="value"/>.</returns>
    public static string FormatNullableDouble(double? value, string format) {
      if (!value.HasValue)
        return null;

      // The current culture is used, matching ParseNullableDouble.
      return value.Value.ToString(format, CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Gets the new value after decrementing the value based on the spin behavior.
    /// </summary>
    /// <param name="value">The value for which to get the new value.</param>
    /// <param name="minimum">The minimum value allowed.</param>
    /// <param name="maximum">The maximum value allowed.</param>
    /// <param name="minIncrement">The minimum increment allowed.</param>
    /// <param name="spinBehavior">The spin behavior.</param>
    /// <returns>The new value.</returns>
    public static double SpinDown(double value, double minimum, double maximum, double minIncrement, SpinBehavior spinBehavior) {
      // Only a value exactly at the minimum wraps. The default SpinBehavior stays at the minimum
      // and any other value jumps to the maximum. Example: value 0.5, minimum 0, step 1 gives 0,
      // and the next press wraps.
      if (value == minimum)
        return spinBehavior == default(SpinBehavior) ? minimum : maximum;

      return Math.Max(value - GetDoubleRoundingUp(value, minIncrement), minimum);
    }

    /// <summary>
    /// Gets the new value after incrementing the value based on the spin behavior.
    /// </summary>
    /// <param name="value">The value for which to get the new value.</param>
    /// <param name="minimum">The minimum value allowed.</param>
    /// <param name="maximum">The maximum value allowed.</param>
    /// <param name="minIncrement">The minimum increment allowed.</param>
    /// <param name="spinBehavior">The spin behavior.</param>
    /// <returns>The new value.</returns>
    public static double SpinUp(double value, double minimum, double maximum, double minIncrement, SpinBehavior spinBehavior) {
      // This mirrors SpinDown. A value exactly at the maximum either stays there or wraps to the
      // minimum. Otherwise the result is clamped so it never passes the maximum.
      if (value == maximum)
        return spinBehavior == default(SpinBehavior) ? maximum : minimum;

      return Math.Min(value + GetDoubleRoundingUp(value, minIncrement), maximum);
    }

    #endregion DoubleEditFormat

    /// <summary>
    /// Returns a value indicating whether the edit mask characters are valid.
    /// </summary>
    /// <param name="editMask">The edit mask to be tested.</param>
    /// <returns><see langword="true"/> if edit mask characters is valid; otherwise, <see langword="false"/></returns>
    public static bool IsValidFormat(string editMask) {
      // Null or empty masks count as valid and go on to the pattern builder unchanged.
      if (editMask == null)
        return true;

      if (editMask.Length < 1)
        return true;

      if (!Resources.EditFormatSupportedSpecifiers.Contains(editMask[0].ToString()))
        return false;

      if (editMask.Length < 2)
        return true;

      // At most one precision digit is accepted, so "F12" is rejected. Characters after the third
      // are not checked.
      if (!Char.IsDigit(editMask[1]))
        return false;

      if (editMask.Length < 3)
        return true;

      return (!Char.IsDigit(editMask[2]));
    }

    /// <summary>
    /// Builds the edit pattern for the specified number format, falling back to a default format when it is not valid.
    /// </summary>
    public static void ParseNumberFormat(string sourceEditFormat, bool allowNegative, bool allowNaN, bool allowInfinity, out string destinationEditFormat, out PercentageMode percentageMode) {
      // An invalid mask falls back to "F2" rather than throwing.
      if (!IsValidFormat(sourceEditFormat))
        sourceEditFormat = "F2";

      BuildNumberFormatPattern(sourceEditFormat, allowNegative, allowNaN, allowInfinity, out destinationEditFormat, out percentageMode);
    }

    /// <summary>
    /// Gets the delimiter of the current culture.
    /// </summary>
    public static char Delimiter {
      get {
        return NumberFormatter.GetListSeparator();
      }
    }
  }
}
