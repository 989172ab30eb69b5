/*
 * Converts between long values and editor text, and builds display masks from .NET standard format
 * specifiers using the current culture. ParseLong and FormatLong choose a mode from the format's
 * first letter through GetNumberFormatMode, so hexadecimal text uses base 16 and percentage values
 * are scaled. ResolveFormat validates a specifier with IsFormatSpecifier, falls back to "d", and
 * passes it to HandleNumberFormatElements. That method reads the letter and precision with the
 * shared static regex and composes a mask from culture separators, symbols and sign patterns.
 * ComputeSpinUp and ComputeSpinDown step a value within a range.
 */
#define CODE_ANALYSIS

using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Xaml;
using QuaneniaSoftware.Windows.Controls.Editors;
using QuaneniaSoftware.Windows.Data;
using System.Text.RegularExpressions;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace QuaneniaSoftware.Internal
{
	internal static class NumericFormatter
	{
		/// <summary>
		/// Created once in the static constructor and shared by every HandleNumberFormatElements
		/// call.
		/// </summary>
		private static Regex regexNumberFormatElement;

		/// <summary>
		/// Formats the resource template with the escaped currency group separator. Unless digits
		/// is 0, it then appends the digit count and the escaped decimal separator, so for 2 the
		/// result is the template output, then "2", then the separator.
		/// </summary>
		private static string GetCurrencyDigits(int digits)
		{
			string currentCurrencyValue = string.Empty;
			currentCurrencyValue = String.Format(CultureInfo.InvariantCulture, ResourceStrings.oHi(32394), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.CurrencyGroupSeparator));
			if (0 != digits)
			{
				currentCurrencyValue += String.Format(CultureInfo.InvariantCulture, "{0}{1}", digits, RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator));
			}

			return currentCurrencyValue;
		}
		/// <summary>
		/// Same as GetCurrencyDigits but with the number separators; used by the 'n' and 'p' masks.
		/// </summary>
		private static string GetNumberDigits(int digits)
		{
			string currentDecimalValue = string.Empty;
			currentDecimalValue = String.Format(CultureInfo.InvariantCulture, ResourceStrings.oHi(32394), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator));
			if (0 != digits)
			{
				currentDecimalValue += String.Format(CultureInfo.InvariantCulture, "{0}{1}", digits, RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
			}

			return currentDecimalValue;
		}
		/// <summary>
		/// The regex takes the first format letter and the text after it up to '}'. The group named
		/// by a resource string is parsed as the precision, or left at -1 to mean none. mode stays
		/// Default except for 'p' and 'x', and formatMask stays null when nothing matches.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private static void HandleNumberFormatElements(string numberFormat, bool wantNegative, out string formatMask, out FormatStyle mode)
		{
			formatMask = null;
			mode = FormatStyle.Default;

			// Look for format elements
			Match match = regexNumberFormatElement.Match(numberFormat);
			if (match.Success)
			{
				Group g = match.Groups["Format"];
				if ((g != null) &&
					(!String.IsNullOrEmpty(g.Value)))
				{
					// Parse the format specifier
					char fc = g.Value[0];
					int frequestedDigits = -1;
					Group gqd = match.Groups[ResourceStrings.oHi(31092)];
					if ((gqd != null) &&
						(!String.IsNullOrEmpty(gqd.Value)))
					{
						frequestedDigits = Int32.Parse(gqd.Value, CultureInfo.InvariantCulture);
					}

					switch (fc)
					{
						case 'c':
						case 'C':
							if (frequestedDigits == -1)
								frequestedDigits = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalDigits;
							// Pattern values outside the listed cases leave formatMask null; the
							// += below still works because null concatenates as an empty string.
							switch (CultureInfo.CurrentCulture.NumberFormat.CurrencyPositivePattern)
							{
								case 0:
								case 2:
									formatMask = "{1}";
									break;
								case 1:
								case 3:
									formatMask = "{0}{1}";
									break;
							}
							if (wantNegative)
							{
								switch (CultureInfo.CurrentCulture.NumberFormat.CurrencyNegativePattern)
								{
									case 0:
									case 1:
									case 2:
									case 3:
									case 9:
									case 11:
									case 12:
									case 14:
										formatMask += "({0})";
										break;
									case 4:
									case 5:
									case 6:
									case 7:
									case 8:
									case 10:
									case 13:
									case 15:
										formatMask += "{1}{0}";
										break;
								}
							}
							else
							{
								formatMask += "{0}";
							}
							// The mask is itself a composite format: {0} becomes the currency
							// digit part, {1} the escaped symbol and {2} the escaped negative
							// sign. Pattern 0 without negative therefore gives "{1}{0}", the
							// symbol followed by the digit part.
							formatMask = String.Format(CultureInfo.InvariantCulture, formatMask, GetCurrencyDigits(frequestedDigits), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
							break;
						case 'd':
						case 'D':
						case 'g':
						case 'G':
							if (wantNegative)
							{
								formatMask = String.Format(CultureInfo.InvariantCulture, "{0}{{0}}", RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
							}
							else
							{
								formatMask = "{0}";
							}
							break;
						case 'e':
						case 'E':
							// Defaults to 6 digits, so 'E' yields "{0:E6" followed by the escaped
							// decimal separator, the negative and positive signs, and "}".
							if (frequestedDigits == -1)
								frequestedDigits = 6;
							if (wantNegative)
							{
								formatMask = String.Format(CultureInfo.InvariantCulture, "{{0:E{0}{1}{2}{3}}}", new object[] {
							frequestedDigits,
							RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
							RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign),
							RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.PositiveSign)
							});
							}
							else
							{
								formatMask = String.Format(CultureInfo.InvariantCulture, "{{0:E{0}{1}{2}{3}}}", new object[] {
							frequestedDigits,
							RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator),
							RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign),
							RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.PositiveSign)
							});
							}
							break;
						case 'f':
						case 'F':
							if (frequestedDigits == -1)
								frequestedDigits = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;

							// Zero digits give the same masks as 'd'. Otherwise 'F2' yields
							// "{0:N2", the escaped decimal separator, the negative sign when
							// wanted, and "}".
							if (frequestedDigits == 0)
							{
								if (wantNegative)
								{
									formatMask = String.Format(CultureInfo.InvariantCulture, "{0}{{0}}", RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
								}
								else
								{
									formatMask = "{0}";
								}
							}
							else if (wantNegative)
							{
								formatMask = String.Format(CultureInfo.InvariantCulture, "{{0:N{0}{1}{2}}}", frequestedDigits, RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
							}
							else
							{
								formatMask = String.Format(CultureInfo.InvariantCulture, "{{0:N{0}{1}}}", frequestedDigits, RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
							}
							break;
						case 'n':
						case 'N':
							if (frequestedDigits == -1)
								frequestedDigits = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;
							formatMask = GetNumberDigits(frequestedDigits);

							if (wantNegative)
							{
								formatMask = String.Format(CultureInfo.InvariantCulture, "({0}{1})", formatMask, RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
							}
							break;
						case 'p':
						case 'P':
							mode = FormatStyle.Percentage;
							if (frequestedDigits == -1)
								frequestedDigits = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;
							// Pattern 2 or 3 starts with a literal percent sign, which
							// String.Format below keeps because it is not a placeholder.
							switch (CultureInfo.CurrentCulture.NumberFormat.PercentPositivePattern)
							{
								case 0:
								case 1:
									formatMask = "{0}";
									break;
								case 2:
								case 3:
									formatMask = "%";
									break;
							}
							if (wantNegative)
							{
								switch (CultureInfo.CurrentCulture.NumberFormat.PercentNegativePattern)
								{
									case 0:
									case 1:
									case 5:
									case 6:
									case 8:
									case 11:
										formatMask += " ";
										break;
									case 2:
									case 3:
									case 4:
									case 7:
									case 9:
									case 10:
										formatMask += ResourceStrings.oHi(32196);
										break;
								}
							}
							else
							{
								formatMask += "{0}";
							}
							formatMask = String.Format(CultureInfo.InvariantCulture, formatMask, GetNumberDigits(frequestedDigits), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
							break;
						case 'x':
						case 'X':
							{
								mode = FormatStyle.Hexadecimal;
								formatMask = "X";
								break;
							}
					}
				}
			}
		}
		/// <summary>
		/// Reads only the first character: "P2" gives Percentage, "x8" gives Hexadecimal, and "N2",
		/// null or "" give Default.
		/// </summary>
		private static FormatStyle GetNumberFormatMode(string numberFormat)
		{
			if (string.IsNullOrEmpty(numberFormat))
				return FormatStyle.Default;

			if (('p' == numberFormat[0]) ||
				('P' == numberFormat[0]))
			{
				return FormatStyle.Percentage;
			}
			else if (('x' == numberFormat[0]) ||
				('X' == numberFormat[0]))
			{
				return FormatStyle.Hexadecimal;
			}

			return FormatStyle.Default;
		}
		/// <summary>
		/// ExplicitCapture keeps only the named groups, so "N2" yields Format "N" and Precision
		/// "2", while "C" yields an empty Precision.
		/// </summary>
		static NumericFormatter()
		{
			regexNumberFormatElement = new Regex(@"((?<Format>[cCdDeEfFgGnNpPxX])(?<Precision>[^\}]*))", RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace | RegexOptions.CultureInvariant);
		}
		/// <summary>
		/// Blank text is null. Other text is parsed as a decimal, so fractions are floored ("12.7"
		/// gives 12 and "-12.3" gives -13) before MathHelper.Range is called with the long limits
		/// as bounds.
		/// </summary>
		public static long? ParseLong(string textBoxText, string format)
		{
			// Blank means null
			if (String.IsNullOrEmpty(textBoxText))
				return null;

			// Determine format mode
			FormatStyle mode = GetNumberFormatMode(format);
			switch (mode)
			{
				case FormatStyle.Hexadecimal:
					// NumberStyles.HexNumber parses "FF" as 255.
					return Int64.Parse(textBoxText, NumberStyles.HexNumber, CultureInfo.CurrentCulture);
				case FormatStyle.Percentage:
					// Only the symbol is removed and no division happens, matching FormatLong,
					// which divides by 100 before "P" multiplies back. As a result, 25 is shown as
					// 25 percent and its text parses back to 25.
					textBoxText = textBoxText.Replace(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol, string.Empty);
					break;
			}

			if (Decimal.TryParse(textBoxText, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal value))
			{
				return (long)MathHelper.Range(Math.Floor(value), new decimal(long.MinValue), new decimal(long.MaxValue));
			}
			else
			{
				// Reached only when decimal parsing fails; Int64.Parse then throws for non-numeric
				// text.
				return Int64.Parse(textBoxText, NumberStyles.Any, CultureInfo.CurrentCulture);
			}
		}
		/// <summary>
		/// Percentage values are divided by 100 because the "P" format multiplies by 100, so 25
		/// with "P0" shows 25 followed by the culture's percent symbol.
		/// </summary>
		public static string FormatLong(long? value, string format)
		{
			if (value == null)
				return null;

			FormatStyle mode = GetNumberFormatMode(format);
			switch (mode)
			{
				case FormatStyle.Percentage:
					double doubleValue = ((double)value.Value / 100);
					return doubleValue.ToString(format, CultureInfo.CurrentCulture);
				case FormatStyle.Hexadecimal:
				default:
					return value.Value.ToString(format, CultureInfo.CurrentCulture);
			}
		}
		/// <summary>
		/// At the maximum the value either stays (StopAtMinMax) or wraps to the minimum. Otherwise
		/// it rises by increment, capped at maximum, so 8 with increment 5 and maximum 10 gives 10.
		/// </summary>
		public static long ComputeSpinUp(long currentValue, long minValue, long maxValue, long increment, SpinBehavior behavior)
		{
			if (maxValue == currentValue)
			{
				if (SpinBehavior.StopAtMinMax == behavior)
					return maxValue;

				return minValue;
			}

			return Math.Min(currentValue + increment, maxValue);
		}
		/// <summary>
		/// Mirror of ComputeSpinUp: 3 with increment 5 and minimum 0 gives 0, and the next call
		/// returns the maximum unless behavior is StopAtMinMax.
		/// </summary>
		public static long ComputeSpinDown(long currentValue, long minValue, long maxValue, long increment, SpinBehavior behavior)
		{
			if (minValue == currentValue)
			{
				if (SpinBehavior.StopAtMinMax == behavior)
					return minValue;

				return maxValue;
			}

			return Math.Max(currentValue - increment, minValue);
		}
		/// <summary>
		/// Null or any rejected string becomes "d". An empty string passes the check, matches no
		/// letter, and yields a null displayFormat with Default mode.
		/// </summary>
		public static void ResolveFormat(string customFormat, bool wantNegative, out string displayFormat, out FormatStyle mode)
		{
			if (!IsFormatSpecifier(customFormat))
				customFormat = "d";

			HandleNumberFormatElements(customFormat, wantNegative, out displayFormat, out mode);
		}
		/// <summary>
		/// Accepts a format letter plus up to two digits, reading only the first three characters:
		/// "N2" and "X10" pass, "Z" and "NX" fail, and "N12abc" passes.
		/// </summary>
		public static bool IsFormatSpecifier(string format)
		{
			if (format == null)
				return false;
			if (format.Length < 1)
				return true;

			if (!"CcDdEeFfGgNnPpXx".Contains(format[0].ToString()))
				return false;
			if (format.Length < 2)
				return true;
			if (!char.IsDigit(format[1]))
				return false;
			if (format.Length < 3)
				return true;

			return char.IsDigit(format[2]);
		}
	}
}
