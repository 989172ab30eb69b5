namespace QuaneniaSoftware.Internal {
	using QuaneniaSoftware.Windows;
	using QuaneniaSoftware.Windows.Controls.Editors;
	using QuaneniaSoftware.Windows.Data;
	using System;
	using System.Globalization;
	using System.Text.RegularExpressions;
#if !SILVERLIGHT
		using System.Windows;
#endif

	///////////////////////////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Represents a collection of text helper methods.
	/// </summary>
	internal abstract class NumberFormatter {
		static private Regex _formatExpression = new Regex(@"\A\s*(?<fmtspecifier>N|n|D|d|E|e|F|f|P|p|C|c|X|x)(?<decspecifier>\d{0,1})\s*\Z", RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace | RegexOptions.CultureInvariant);
		static private readonly string _validFmtChars = "NnDdEeFfPpCcXx";

		/// <summary>
		/// Returns the pattern fragment for a currency value with the specified number of decimal digits.
		/// </summary>
		/// <param name="decimalDigits">The precision.</param>
		/// <returns>The pattern fragment for a currency value.</returns>
		static string FormatCurrency(int decimalDigits) {
			string textValue = String.Empty;
			string groupSeparator = RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.CurrencyGroupSeparator);
			textValue = String.Format(CultureInfo.InvariantCulture, "{0}", groupSeparator);
			if (decimalDigits != 0)
				textValue += String.Format(CultureInfo.InvariantCulture, "{0}{1}", decimalDigits, RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator));
			return textValue;
		}

		/// <summary>
		/// Returns the pattern fragment for a number with the specified number of decimal digits.
		/// </summary>
		/// <param name="decimalDigits">The precision.</param>
		/// <returns>The pattern fragment for a number.</returns>
		static string FormatNumber(int decimalDigits) {
			string textValue = string.Empty;
			string groupSeparator = RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator);
			textValue = String.Format(CultureInfo.InvariantCulture, "{0}", groupSeparator);
			if (decimalDigits != 0)
				textValue += String.Format(CultureInfo.InvariantCulture, "{0}{1}", decimalDigits, RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
			return textValue;
		}

		/// <summary>
		/// Parses floating point format expression.
		/// </summary>
		/// <param name="fmt">The format.</param>
		/// <param name="isNegative">If set to <c>true</c> is negative.</param>
		/// <param name="parsedFormat">The parsed format.</param>
		/// <param name="scaling">The scaling.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		static private void ParseFormatExpression(string fmt, bool isNegative, out string parsedFormat, out NumericFormatKind scaling) {
			parsedFormat = null;
			scaling = NumericFormatKind.Default;
			Match match = _formatExpression.Match(fmt);
		
			if (match.Success) {
				// Try to match with format specifier syntax
				Group fmtSpecifier = match.Groups["fmtspecifier"];
				if ((fmtSpecifier != null) && (!String.IsNullOrEmpty(fmtSpecifier.Value))) {
					char fmtChar = fmtSpecifier.Value[0];	// 'N', 'n', 'D', 'd', 'E', 'e', 'F', 'f', 'P', 'p', 'C', 'c', 'X', 'x'
					// get number of decimal digits in format string if format spec contains it
					int decimalDigits = -1;
					Group decSpecifier = match.Groups["decspecifier"];
					if ((decSpecifier != null) && (!String.IsNullOrEmpty(decSpecifier.Value)))
						decimalDigits = Int32.Parse(decSpecifier.Value, System.Globalization.CultureInfo.InvariantCulture);

					switch (fmtChar) {
						// c or C
					case 'c':
					case 'C':
						// if unspecified, use culture settings decimal digits
						if (-1 == decimalDigits) decimalDigits = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalDigits;
						int currentCurrencyPositiveValueFormat = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyPositivePattern;
						switch (currentCurrencyPositiveValueFormat) {
						case 0:	// $n
						case 2:	// $ n
							parsedFormat = "{1}{2}"; 
							break;
						case 1: // n$
						case 3: // n $
							parsedFormat = "{2}{1}";
							break;
						}
						if (isNegative) {
							int currentCurrencyNegativeValueFormat = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyNegativePattern;
							switch (currentCurrencyNegativeValueFormat) {
							case 0:	// ($n)
							case 1:	// -$n
							case 2:	// $-n
							case 3:	// $n-
							case 9:	// -$ n
							case 11:	// $ n-
							case 12:	// $ -n
							case 14:	// ($ n)
							 	parsedFormat = parsedFormat + "{0}";
								break;
							case 4:	// (n$)
							case 5:	// -n$
							case 6:	// n-$
							case 7:	// n$-
							case 8:	// -n $
							case 10:	// n $-
							case 13:	// n- $
							case 15:	// (n $)
								parsedFormat = parsedFormat + "{0}";
								break;
							}
						}
						else {
							parsedFormat = parsedFormat + "{0}";
						}
						// $nn.dd
						parsedFormat = string.Format(CultureInfo.InvariantCulture, parsedFormat, FormatCurrency(decimalDigits), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol), RegexParser.EscapeRegex(CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
						break;
			
						// digits
					case 'd':
					case 'D':
					case 'g':
					case 'G':
						if (isNegative) parsedFormat = String.Format(CultureInfo.InvariantCulture, "{{1}}{{0}}{0}", RegexParser.EscapeRegex(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
						else parsedFormat = "{1}{0}";
						break;
			
						// scientific format - E, e
					case 'E':
					case 'e':
						if (-1 == decimalDigits) decimalDigits = 6;
						if (isNegative) parsedFormat = string.Format(CultureInfo.InvariantCulture, "{{1}}{{0}}{0}{{2}}{{{{1}}}}{{3}}{0}{{4}}{{5}}{0}{{0}}{{2}}{{{{2}}}}{{3}}{0}{{6}}{{7}}{0}{{0}}{{2}}{{{{3}}}}{{3}}{0}{{8}}{{9}}{0}{{0}}{1}{2}{{{{4}}}}{2}{0}{{8}}{{9}}{0}{{0}}{1}{2}{{{{5}}}}{2}{{0}}{2}{0}{1}{2}{{{{1}}}}{2}{0}{{5}}{{6}}{{7}}{{{{4}}}}{2}{{0}}{2}{0}{3}{{6}}{{7}}{2}{0}{{6}}{{6}}{{7}}{0}{{{{5}}}}", decimalDigits, RegexParser.EscapeRegex(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), RegexParser.EscapeRegex(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NegativeSign), RegexParser.EscapeRegex(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.PositiveSign));
						else parsedFormat = string.Format(CultureInfo.InvariantCulture, "{{1}}{{{{1}}}}{1}{{0}}{{2}}{0}{{0}}{{3}}{{4}}{{5}}{{{{2}}}}{0}{{0}}{{2}}{{{{3}}}}{0}{{6}}{{7}}{{{{4}}}}{0}{{0}}{{2}}{{{{5}}}}{0}{{8}}{{9}}{{{{1}}}}{0}{{8}}{{9}}{0}{{0}}{{3}}{{4}}{{5}}{{{{2}}}}{0}{{0}}{{2}}{{{{3}}}}{0}{{6}}{{7}}{{{{4}}}}{0}{{0}}{{2}}{{{{5}}}}", decimalDigits, RegexParser.EscapeRegex(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), RegexParser.EscapeRegex(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NegativeSign), RegexParser.EscapeRegex(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.PositiveSign));
									
						break;
			
						// floating point[-]ddd.ddd
					case 'F':
					case 'f':
						if (-1 == decimalDigits) decimalDigits = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;
						if (0 == decimalDigits) {
							if (isNegative) parsedFormat = String.Format(CultureInfo.InvariantCulture, "{{1}}{{0}}{0}", RegexParser.EscapeRegex(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
							else parsedFormat =  String.Format(CultureInfo.InvariantCulture, "{{1}}{{0}}", new object[0]);
						}
						else {
							if (isNegative) parsedFormat = String.Format(CultureInfo.InvariantCulture, "{{1}}{{0}}{1}{{0}}{{2}}{{3}}{{2}}{{0}}{2}{{4}}{2}{{{{2}}}}", decimalDigits, RegexParser.EscapeRegex(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), RegexParser.EscapeRegex(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
							else parsedFormat = String.Format(CultureInfo.InvariantCulture, "{{1}}{{0}}{1}{{0}}{{2}}{{3}}{{{{1}}}}", decimalDigits, RegexParser.EscapeRegex(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
						}
						break;
			
						// n or N
					case 'N':
					case 'n':
						if (-1 == decimalDigits) decimalDigits = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;
						parsedFormat = FormatNumber(decimalDigits);
						if (isNegative) parsedFormat = string.Format(CultureInfo.InvariantCulture, "({0}{1})", parsedFormat, RegexParser.EscapeRegex(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
						break;
			
						// Percent
					case 'P':
					case 'p':
						scaling = NumericFormatKind.Percent;
						if (-1 == decimalDigits) decimalDigits = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalDigits;
						int currentPercentPositiveValueFormat = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.PercentPositivePattern;
						switch (currentPercentPositiveValueFormat) {
						case 0:
						case 1:
							parsedFormat = "{2}{1}";
							break;
						case 2:
						case 3:
							parsedFormat = "{1}{2}";
							break;
						}
						if (isNegative) {
							int currentPercentNegativeValueFormat = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.PercentNegativePattern;
							switch (currentPercentNegativeValueFormat) {
							case 0:
							case 1:
							case 5:
							case 6:
							case 8:
							case 11:
								parsedFormat = parsedFormat + "{0}";
								break;
							case 2:
							case 3:
							case 4:
							case 7:
							case 9:
							case 10:
								parsedFormat = parsedFormat + "{0}";
								break;
							}
						}
						else {
							parsedFormat = parsedFormat + "{0}";
						}
						// -0.00 %
						parsedFormat = string.Format(CultureInfo.InvariantCulture, parsedFormat, FormatNumber(decimalDigits), RegexParser.EscapeRegex(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.PercentSymbol), RegexParser.EscapeRegex(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NegativeSign));
						break;
			
						// Hex Format
					case 'X':
					case 'x':
						scaling = NumericFormatKind.Hexadecimal;
						parsedFormat = "{0:X}";
						break;
					}
				}
			}
		}
	
		/// <summary>
		/// return numeric scaling enum based on fmt
		/// </summary>
		/// <param name="fmt">format</param>
		/// <returns>NumericFormatKind</returns>
		static private NumericFormatKind ParseNumericFormatTypeEnum(string fmt) {
			if (string.IsNullOrEmpty(fmt)) return NumericFormatKind.Default;
			if ('p' == fmt[0]) return NumericFormatKind.Percent;
			if ('P' == fmt[0]) return NumericFormatKind.Percent;
			if ('x' == fmt[0]) return NumericFormatKind.Hexadecimal;
			if ('X' == fmt[0]) return NumericFormatKind.Hexadecimal;
			return NumericFormatKind.Default;
		}
	
		/// <summary>
		/// parses an input text value and converts it to an <see cref="System.Int32"/> integer value.
		/// </summary>
		/// <param name="value">The input value.</param>
		/// <param name="format">The format.</param>
		/// <returns> A <see cref="System.Int32"/> value.</returns>
		static public int? ParseNullableInt(string value, string format) {
			// Validate
			if (String.IsNullOrEmpty(value)) return null;

			// Convert native digits to Latin digits
			value = NormalizeDigits(value);

			// Get the specified format
			NumericFormatKind scaling = ParseNumericFormatTypeEnum(format);

			switch (scaling) {
				// A Hexadecimal value
				case NumericFormatKind.Hexadecimal: {
					// Convert Hexadecimal
					return Int32.Parse(value, NumberStyles.HexNumber, CultureInfo.CurrentCulture);
				}
				case NumericFormatKind.Percent: {
					// Convert Percent
					value = value.Replace(CultureInfo.CurrentCulture.NumberFormat.PercentSymbol, "");
					break;
				}
			}

			// Convert the text to a number and clamp
			double result;
			if (Double.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out result)) return (int)MathHelper.Range(Math.Floor(result), Int32.MinValue, Int32.MaxValue);
			return Int32.Parse(value, NumberStyles.Any, CultureInfo.CurrentCulture);
		}


		// Look for non-Latin decimal digits
		// and convert to latin digits 0 to 9
		static public string NormalizeDigits(string value) {
			if (!string.IsNullOrEmpty(value)) {
				for (int i = value.Length - 1; i >= 0; --i) {
					char c = value[i];
					// if char is a numeral, 
					if (Char.IsNumber(c)) {
						// if the numeral is not a latin digit, convert to latin
						if ((c < '0') || (c > '9')) {
							// convert to 0 - 9 digit
							int i1 = (int)char.GetNumericValue(c);
							// if numeral is one of the latin numbers 0 - 9, replace with same index
							if(i1 >= 0 && i1 <= 9) {							
								value = value.Substring(0, i) + i1.ToString() + value.Substring(i + 1);
							}
						}
					}
				}
			}
			return value;
		}
	
		/// <summary>
		/// Converts the specified integer value to it's equivalent string representation using the specified format.
		/// </summary>
		/// <param name="value">The input value.</param>
		/// <param name="format">The format.</param>
		/// <returns>A string representation of this instance that displays the integer value.</returns>
		static public string FormatNullableInt(int? value, string format) {
			if (value == null) return null;

			// Determine the formatting scaling flag
			NumericFormatKind scaling = ParseNumericFormatTypeEnum(format);

			switch (scaling) {
				case NumericFormatKind.Percent: {
					// Convert Percent
					double percentValue = ((double)value / 100.0);
					return percentValue.ToString(format, CultureInfo.CurrentCulture);
				}
				default: {
					// Defaults to an integer
					return value.Value.ToString(format, CultureInfo.CurrentCulture);
				}
			}
		}


		/// <summary>
		/// Calculates the previous value based on a specified step size.
		/// </summary>
		/// <param name="currentValue">The current value.</param>
		/// <param name="minimum">The minimum range value.</param>
		/// <param name="maximum">The maximum range value.</param>
		/// <param name="stepSize">Specifies a stepping size relative to the current value.</param>
		/// <param name="behavior">Specifies the behavior when a range maximum or minimum is passed.</param>
		/// <returns>The previous value based on a specified step size.</returns>
		static public int ComputeSpinDown(int currentValue, int minimum, int maximum, int stepSize, SpinBehavior behavior) {
			// Validate
			if (minimum == currentValue) {
				if (SpinBehavior.Wrap == behavior) return maximum;
				return minimum;
			}

			// Recalc
			return Math.Max(currentValue - stepSize, minimum);
		}

		/// <summary>
		/// Parses the specified format specifier.
		/// </summary>
		/// <param name="format">The format specifier.</param>
		/// <param name="isNegative">If set to <c>true</c> the format is built for a negative value.</param>
		/// <param name="parsedFormat">The parsed format.</param>
		/// <param name="scaling">The scaling.</param>
		static public void ParseFormatSpecifier(string format, bool isNegative, out string parsedFormat, out NumericFormatKind scaling) {
			// Validate
			if(!IsStandardFormat(format)) format = "d";

			// Parse format
			ParseFormatExpression(format, isNegative, out parsedFormat, out scaling);
		}

		/// <summary>
		/// Calculates the next value based on a specified step size.
		/// </summary>
		/// <param name="currentValue">The current value.</param>
		/// <param name="minimum">The minimum range value.</param>
		/// <param name="maximum">The maximum range value.</param>
		/// <param name="stepSize">Specifies a stepping size relative to the current value.</param>
		/// <param name="behavior">Specifies the behavior when a range maximum or minimum is passed.</param>
		/// <returns>The next value based on a specified step size.</returns>
		static public int ComputeSpinUp(int currentValue, int minimum, int maximum, int stepSize, SpinBehavior behavior) {
			// Validate
			if (maximum == currentValue) {
				if (SpinBehavior.Wrap == behavior) return minimum;
				return maximum;
			}

			// Recalc
			return Math.Min(currentValue + stepSize, maximum);
		}

		/// <summary>
		/// Validates the specified value is a valid standard numeric format.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns><c>true</c> if the format is valid; otherwise, <c>false</c>.</returns>
		static public bool IsStandardFormat(string value) {
			if (value == null || value.Length < 1) return false;
			if (_validFmtChars.Contains(value[0].ToString())) {
				if (value.Length < 2) return true;
				if (!Char.IsDigit(value[1])) return false;
				if (value.Length < 3 || (value.Length == 3 && '0' == value[2])) return true;
			}
			return false;
		}
	
		/// <summary>
		/// Returns the character representing the list separator that should be used for the current culture.
		/// </summary>
		/// <returns>A value that represents the list separator that should be used for the current culture.</returns>
		static public char GetListSeparator() {
			char itemSeparator = ',';
			string decimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			if ((!string.IsNullOrEmpty(decimalSeparator)) && (itemSeparator == decimalSeparator[0])) itemSeparator = ';';
			return itemSeparator;
		}

	}

}
