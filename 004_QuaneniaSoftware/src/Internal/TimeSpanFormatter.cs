using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Editors;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.Internal {
	/// <summary>
	/// Utility class for managing time span formatting.
	/// </summary>
	internal abstract class TimeSpanFormatter {

		/// <summary>
		/// Shared tokenizer for every format string. Its group names are the keys that the switch
		/// statements below compare against, so renaming a group means changing those case labels
		/// too.
		/// </summary>
		private static Regex mask;

		/// <summary>
		/// Static initialization constructor.
		/// </summary>
		static TimeSpanFormatter() {
			// NOTE:  Including ExplicitCapture prevents results from being offset by +1 because of a group-based Kleene star
			mask = new Regex("(?<Days>D+)|   # Days\r\n(?<Hours>H+)|  # Hours\r\n(?<Minutes>M+)|  # Minutes\r\n(?<Seconds>S+)|  # Seconds\r\n(?<Milliseconds>L+)|  # Milliseconds\r\n(?<Ticks>T+)|  # Ticks",
										RegexOptions.CultureInvariant | RegexOptions.Compiled | RegexOptions.ExplicitCapture | RegexOptions.IgnorePatternWhitespace | RegexOptions.Singleline);
		}

		/// <summary>
		/// Adjusts the <see cref="TimeSpan"/> value by the specified amount of days.
		/// </summary>
		/// <param name="value">The <see cref="TimeSpan"/> value to adjust.</param>
		/// <param name="amount">The amount to adjust by.</param>
		/// <returns>The adjusted <see cref="TimeSpan"/> value.</returns>
		public static TimeSpan AddDaysKeepingSign(TimeSpan value, double amount) {
			// TimeSpan.Add throws OverflowException when the sum falls outside the TimeSpan range.
			var result = value.Add(TimeSpan.FromDays(amount));
			var oldSign = Math.Sign(value.TotalDays);
			var newSign = Math.Sign(result.TotalDays);

			// The sign counts as kept when either side is zero, so an edit may land exactly on
			// zero or start from zero. Only a flip from one non-zero sign to the other is
			// replaced: the result becomes the original value negated. For example, 2 days plus -3
			// days gives -2 days, not -1 day.
			if ((oldSign != newSign) && (newSign != 0) && (oldSign != 0)) {
				result = TimeSpan.FromDays(value.TotalDays * -1);
			}

			return result;
		}

		/// <summary>
		/// Adjusts the <see cref="TimeSpan"/> value by the specified amount of hours.
		/// </summary>
		/// <param name="value">The <see cref="TimeSpan"/> value to adjust.</param>
		/// <param name="amount">The amount to adjust by.</param>
		/// <returns>The adjusted <see cref="TimeSpan"/> value.</returns>
		public static TimeSpan AddHoursKeepingSign(TimeSpan value, double amount) {
			var result = value.Add(TimeSpan.FromHours(amount));
			var newSign = Math.Sign(result.TotalHours);
			var oldSign = Math.Sign(value.TotalHours);

			// Same rule as AddDaysKeepingSign, measured in hours. For example, 5h plus -8h would
			// be -3h, so the result is -5h.
			switch (newSign) {
				case 0:
				case int sign when (sign == oldSign) || (oldSign == 0):
					break;

				default:
					result = TimeSpan.FromHours(value.TotalHours * -1);
					break;
			}

			return result;
		}

		/// <summary>
		/// Adjusts the <see cref="TimeSpan"/> value by the specified amount of milliseconds.
		/// </summary>
		/// <param name="value">The <see cref="TimeSpan"/> value to adjust.</param>
		/// <param name="amount">The amount to adjust by.</param>
		/// <returns>The adjusted <see cref="TimeSpan"/> value.</returns>
		public static TimeSpan AddMillisecondsKeepingSign(TimeSpan value, double amount) {
			var result = value.Add(TimeSpan.FromMilliseconds(amount));
			var newSign = Math.Sign(result.TotalMilliseconds);
			var oldSign = Math.Sign(value.TotalMilliseconds);

			// Same rule, measured in milliseconds.
			switch (newSign) {
				case var _ when ((newSign == oldSign) || (newSign == 0) || (oldSign == 0)):
					break;
				default:
					result = TimeSpan.FromMilliseconds(value.TotalMilliseconds * -1);
					break;
			}

			return result;
		}

		/// <summary>
		/// Adjusts the <see cref="TimeSpan"/> value by the specified amount of minutes.
		/// </summary>
		/// <param name="value">The <see cref="TimeSpan"/> value to adjust.</param>
		/// <param name="amount">The amount to adjust by.</param>
		/// <returns>The adjusted <see cref="TimeSpan"/> value.</returns>
		public static TimeSpan AddMinutesKeepingSign(TimeSpan value, double amount) {
			var result = value.Add(TimeSpan.FromMinutes(amount));
			var newSign = Math.Sign(result.TotalMinutes);
			var oldSign = Math.Sign(value.TotalMinutes);

			// Same rule, measured in minutes.
			switch (newSign) {
				case 0:
				case int sign when (sign == oldSign) || (oldSign == 0):
					break;

				default:
					result = TimeSpan.FromMinutes(value.TotalMinutes * -1);
					break;
			}

			return result;
		}

		/// <summary>
		/// Adjusts the <see cref="TimeSpan"/> value by the specified amount of seconds.
		/// </summary>
		/// <param name="value">The <see cref="TimeSpan"/> value to adjust.</param>
		/// <param name="amount">The amount to adjust by.</param>
		/// <returns>The adjusted <see cref="TimeSpan"/> value.</returns>
		public static TimeSpan AddSecondsKeepingSign(TimeSpan value, double amount) {
			var result = value.Add(TimeSpan.FromSeconds(amount));
			var oldSign = Math.Sign(value.TotalSeconds);
			var newSign = Math.Sign(result.TotalSeconds);

			// Same rule, measured in seconds.
			switch (newSign) {
				case var _ when (oldSign == newSign) || (newSign == 0) || (oldSign == 0):
					break;

				default:
					result = TimeSpan.FromSeconds(value.TotalSeconds * -1);
					break;
			}

			return result;
		}

		/// <summary>
		/// Adjusts the <see cref="TimeSpan"/> value by the specified amount of ticks.
		/// </summary>
		/// <param name="value">The <see cref="TimeSpan"/> value to adjust.</param>
		/// <param name="amount">The amount to adjust by.</param>
		/// <returns>The adjusted <see cref="TimeSpan"/> value.</returns>
		public static TimeSpan AddTicksKeepingSign(TimeSpan value, int amount) {
			var result = value.Add(TimeSpan.FromTicks(amount));
			// Compares whole ticks, so this is exact and does not go through a double.
			var oldSign = Math.Sign(value.Ticks);
			var newSign = Math.Sign(result.Ticks);

			// Same rule: a change that lands on zero or starts from zero is kept as is; a flip
			// between non-zero signs yields the negated original.
			switch (newSign) {
				case var _ when (oldSign == newSign) || (oldSign == 0):
				case 0:
					break;
				default:
					result = TimeSpan.FromTicks(value.Ticks * -1);
					break;
			}

			return result;
		}

		/// <summary>
		/// Parses the specified string using the specified format to produce a <see cref="TimeSpan"/>
		/// instance.
		/// </summary>
		/// <param name="value">The string representation of a time span value.</param>
		/// <param name="formats">The string formats of <paramref name="value"/>.</param>
		/// <returns>The parsed <see cref="TimeSpan"/> value, or <c>null</c>.</returns>
		public static TimeSpan? ParseTimeSpan(string value, params string[] formats) {
			// Null and empty input mean "no value", not zero.
			if (string.IsNullOrEmpty(value))
				return null;

			if ((formats == null) || (formats.Length == 0)) {
				// The leading null resolves to the "General" format through ResolveFormatToken.
				formats = new string[]{
					null,
					"{1}{HH}{0}{mm}{0}{ss}.{t}",
					"{1}{HH}{0}{mm}{0}{ss}",
					"{1}{HH}{0}{mm}"
				};
			}

			// The first format whose pattern matches wins, so the order of the list decides which
			// reading is taken.
			foreach (string format in formats) {
				if (EvaluateDateTime(value, format, out var parsedValue)) {
					return parsedValue;
				}
			}

			// This is the fallback when no format matches. Unlike the attempts above, it throws
			// FormatException or OverflowException instead of returning null.
			return TimeSpan.Parse(value, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Evaluates the specified tick value based on the specified digit rules.
		/// </summary>
		/// <param name="value">The value to format.</param>
		/// <param name="digits">The number of digits to use.</param>
		/// <param name="removeTrailingZeros"><see langword="true" /> if the resulting value should not have trailing zeros; otherwise, <see langword="false" />.</param>
		/// <returns>The formatted value.</returns>
		public static string FormatTicks(long value, int digits, bool removeTrailingZeros) {
			// Keeps only the sub-second part, from 0 to 9,999,999 ticks, because 10,000,000 ticks
			// make one second. The sign is always dropped.
			value = Math.Abs(value) % 10000000;

			// scaleMultiplier counts the leading zeros of the seven-digit fraction. The loop then
			// drops low digits until only the first `digits` fraction digits are left. For
			// example, 1,234,567 ticks with digits 3 become 123, printed "123" (0.123 s). 12,345
			// ticks give scale 2 and reduce to 1, printed "001" (0.001 s).
			long scaleMultiplier = ((long)(7 - Math.Log10(value)));
			while (Math.Log10(value) > digits - scaleMultiplier)
				value /= 10;

			string stringFormat = string.Format(CultureInfo.InvariantCulture, "D{0}", digits);
			string stringValue = value.ToString(stringFormat, CultureInfo.CurrentCulture);

			if (removeTrailingZeros) {
				// A zero fraction would be stripped down to an empty string, so "0" is kept
				// explicitly.
				if (value == 0) {
					stringValue = "0";
				} else {
					// For example, "120" becomes "12".
					while ((stringValue.Length > 0) && (stringValue[stringValue.Length - 1] == '0'))
						stringValue = stringValue.Substring(0, stringValue.Length - 1);
				}
			}

			return stringValue;
		}

		/// <summary>
		/// Resolves the specified format key character to its format.
		/// </summary>
		/// <param name="value">The format key character.</param>
		/// <returns>The format for the specified key.</returns>
		/// <exception cref="FormatException">The key is unrecognized.</exception>
		private static string EvaluateFormatKey(char value) {
			//Explicitly requested a specific style
			switch (value) {
				// Single-character standard format keys. Any other character throws
				// FormatException. EvaluateDateTime catches that exception, but FormatTimeSpan and
				// EnumerateParts let it propagate.
				case 'g':
					return "General";
				case 'G':
					return "GeneralLong";
				case 'h':
				case 't':
					return "hh";
				case 'H':
				case 'T':
					return "HH";
				case 'm':
					return "mm";
				case 'M':
					return "MM";
				case 's':
					return "sss";
				case 'S':
					return "SS";
				default:
					throw new FormatException("Could not parse string format.");
			}
		}

		/// <summary>
		/// Attempts to parse the specified string with the specified TimeSpan string format. 
		/// </summary>
		/// <param name="value">The string value.</param>
		/// <param name="format">The string format.</param>
		/// <param name="timeSpan">The parsed <see cref="TimeSpan"/> value, or <see cref="TimeSpan.Zero" /> if the method returned <see langword="false" />.</param>
		/// <returns><see langword="true" /> if the value could be parsed; otherwise, <see langword="false" />.</returns>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "High complexity required for proper token resolution.")]
		private static bool EvaluateDateTime(string value, string format, out TimeSpan timeSpan) {
			// False results always leave timeSpan at zero.
			timeSpan = TimeSpan.Zero;

			if (!string.IsNullOrEmpty(value)) {
				try {
					// This sits inside the try, so an unknown single-character key just makes this
					// format fail and the caller tries the next one.
					format = ResolveFormatToken(format);

					// The pattern is not anchored, so it may match anywhere inside the input.
					string pattern = ConvertFormatToRegularExpression(format);
					// An empty pattern would match any input, so such a format cannot parse anything.
					if (pattern.Length == 0)
						return false;
					var regex = new Regex(pattern, RegexOptions.ExplicitCapture | RegexOptions.Singleline);
					var matches = regex.Matches(value.ToString());
					if (matches.Count > 0) {
						int days = 0, hours = 0, minutes = 0, seconds = 0, milliseconds = 0, ticks = 0;

						int setSign = 1;

						// When there are several matches, a later one overwrites the fields set by
						// an earlier one.
						foreach (Match match in matches) {
							int groupCounter = 0;
							foreach (Group group in match.Groups) {
								// Group 0 is the whole match. Because of ExplicitCapture, the
								// remaining numbers belong to the named groups only.
								if ((group.Success) && (groupCounter != 0)) {
									string groupName = regex.GroupNameFromNumber(groupCounter);
									switch (groupName) {
										case "Days":
											days = int.Parse(group.Value, CultureInfo.CurrentCulture);
											break;
										case "Hours":
											hours = int.Parse(group.Value, CultureInfo.CurrentCulture);
											break;
										case "Milliseconds":
											milliseconds = int.Parse(group.Value, CultureInfo.CurrentCulture);
											break;
										case "Minutes":
											minutes = int.Parse(group.Value, CultureInfo.CurrentCulture);
											break;
										case "Seconds":
											seconds = int.Parse(group.Value, CultureInfo.CurrentCulture);
											break;
										case "PositiveNegative":
											// Both ASCII signs are accepted along with the current
											// culture's signs. Any other text leaves the value
											// positive.
											if ((group.Value == "+") || (group.Value == CultureInfo.CurrentCulture.NumberFormat.PositiveSign)) {
												setSign = 1;
											} else if ((group.Value == "-") || (group.Value == CultureInfo.CurrentCulture.NumberFormat.NegativeSign)) {
												setSign = -1;
											}
											break;
										case "Ticks":
										case "TTTTTRemoveTrailingZeros":
											// The digits are fraction-of-second digits scaled to
											// ticks and added below, so "5" means 0.5 s.
											ticks = int.Parse(group.Value, CultureInfo.CurrentCulture) * (int)Math.Pow(10, 7 - group.Value.Length);
											break;
									}
								}
								groupCounter++;
							}
						}

						// The fields are magnitudes. Out-of-range parts carry over in the
						// constructor, for example 90 minutes become 1h 30m.
						timeSpan = new TimeSpan(days, hours, minutes, seconds, milliseconds);
						if (ticks != 0) {
							timeSpan = timeSpan.Add(TimeSpan.FromTicks(ticks));
						}

						// The sign is applied last, to the whole value, so the individual fields
						// never carry it.
						if (setSign < 0) {
							timeSpan = timeSpan.Negate();
						}

						return true;
					}
				} catch (FormatException) { }
			}

			return false;
		}

		/// <summary>
		/// Escapes the regular expression characters in the specified literal.
		/// </summary>
		/// <param name="format">The literal.</param>
		/// <returns>The escaped literal.</returns>
		private static string EscapeLiteral(string format) {
			// Puts a backslash in front of each regex metacharacter ($& is the whole match), so
			// "1.5" becomes "1\.5". An existing backslash pair is prefixed as well.
			return Regex.Replace(format, @"\\.|[.^$|()\-+?{}]|\[|\]|\[\^", @"\$&");
		}

		/// <summary>
		/// Formats the specified <see cref="TimeSpan"/> using the specified format string.
		/// </summary>
		/// <param name="value">The <see cref="TimeSpan"/> value.</param>
		/// <param name="format">The format.</param>
		/// <returns>The formatted value, or <c>null</c>.</returns>
		public static string FormatTimeSpan(TimeSpan? value, string format) {
			// A null value gives null, not an empty string.
			if (value == null)
				return null;

			format = ResolveFormatToken(format);

			var result = new StringBuilder();
			foreach (Match match in mask.Matches(format)) {
				int counter = 0;
				foreach (Group group in match.Groups) {
					if (group.Success && (counter != 0)) {
						string groupName = mask.GroupNameFromNumber(counter);
						// A token the switch does not know gives null, and
						// StringBuilder.Append(null) adds nothing.
						result.Append(EvaluateDateTime(value.Value, groupName, group.Value));
					}
					counter++;
				}
			}

			return result.ToString();
		}

		/// <summary>
		/// Merges the editable parts of the new value into the old value.
		/// </summary>
		/// <param name="editableParts">The parts that may be edited.</param>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		/// <returns>The merged value.</returns>
		public static TimeSpan? MergeEditableParts(TimeSpanEditableParts editableParts, TimeSpan? oldValue, TimeSpan? newValue) {
			// With every part editable, the new value is taken unchanged. A null new value is also
			// passed through, even if the old value had one.
			if ((editableParts == TimeSpanEditableParts.All) || (!newValue.HasValue))
				return newValue;

			// A missing or zero old value counts as positive.
			int sign = ((!oldValue.HasValue) || (oldValue.Value.Ticks >= 0)) ? 1 : -1;
			if ((editableParts & TimeSpanEditableParts.Sign) != 0)
				sign = (newValue.Value.Ticks < 0) ? -1 : 1;

			// Every component is kept as a magnitude, and the sign is applied once at the end.
			// Parts that are not editable keep their old value, or 0 when there is no old value.
			int days = oldValue.HasValue ? Math.Abs(oldValue.Value.Days) : 0;
			if ((editableParts & TimeSpanEditableParts.Days) != 0)
				days = Math.Abs(newValue.Value.Days);

			int hours = oldValue.HasValue ? Math.Abs(oldValue.Value.Hours) : 0;
			if ((editableParts & TimeSpanEditableParts.Hours) != 0)
				hours = Math.Abs(newValue.Value.Hours);

			int minutes = oldValue.HasValue ? Math.Abs(oldValue.Value.Minutes) : 0;
			if ((editableParts & TimeSpanEditableParts.Minutes) != 0)
				minutes = Math.Abs(newValue.Value.Minutes);

			int seconds = oldValue.HasValue ? Math.Abs(oldValue.Value.Seconds) : 0;
			if ((editableParts & TimeSpanEditableParts.Seconds) != 0)
				seconds = Math.Abs(newValue.Value.Seconds);

			int milliseconds = oldValue.HasValue ? Math.Abs(oldValue.Value.Milliseconds) : 0;
			int ticks = 0;
			if ((editableParts & TimeSpanEditableParts.Milliseconds) != 0) {
				milliseconds = Math.Abs(newValue.Value.Milliseconds);
				// 10,000 ticks make one millisecond. Here the ticks hold only the part below a
				// millisecond, because the milliseconds are stored on their own. For example, old
				// 1.2345678 s keeps 5,678 ticks.
				ticks = oldValue.HasValue ? (int)(Math.Abs(oldValue.Value.Ticks) % 10000) : 0;
				if ((editableParts & TimeSpanEditableParts.Ticks) != 0)
					ticks = (int)(Math.Abs(newValue.Value.Ticks) % 10000);
			} else {
				// Sub-second portion is carried entirely by the ticks
				milliseconds = 0;
				// Without an editable millisecond part, the old milliseconds survive inside this
				// fraction. For example, old 1.2345678 s keeps 2,345,678 ticks. If ticks are
				// editable, the new value's whole fraction, milliseconds included, replaces the
				// old one.
				ticks = oldValue.HasValue ? (int)(Math.Abs(oldValue.Value.Ticks) % 10000000) : 0;
				if ((editableParts & TimeSpanEditableParts.Ticks) != 0)
					ticks = (int)(Math.Abs(newValue.Value.Ticks) % 10000000);
			}

			// The result is rebuilt from its magnitudes, so the sign has to be applied after the
			// ticks are added.
			var result = new TimeSpan(days, hours, minutes, seconds, milliseconds);
			if (ticks != 0)
				result += TimeSpan.FromTicks(ticks);

			if (sign < 0)
				result = result.Negate();

			return result;
		}

		/// <summary>
		/// Evaluates the specified time span and group configuration to produce a string value.
		/// </summary>
		/// <param name="value">The TimeSpan value.</param>
		/// <param name="timeSpanGroupName">The name of the format group.</param>
		/// <param name="formatFragment">The format value.</param>
		/// <returns>A string value.</returns>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "High complexity required for proper token resolution.")]
		private static string EvaluateDateTime(TimeSpan value, string timeSpanGroupName, string formatFragment) {
			// Each component is written as an absolute value, because the sign comes only from the
			// PositiveNegative token. Padding is the fragment length after escapes are removed.
			// For example, "HH" gives "D2", which prints 7 as "07". An empty fragment gives the
			// general format, with no padding.
			switch (timeSpanGroupName) {
				case "Days": {
						// Do not call Format() on the specifier because it could be "00" which results in "07" becoming a "1" if processed
						formatFragment = formatFragment.Replace(@"\", "");
						string padding = "";
						if (!string.IsNullOrEmpty(formatFragment)) {
							padding = string.Format(CultureInfo.InvariantCulture, "D{0}", formatFragment.Length);
						}
						return Math.Abs(value.Days).ToString(padding, CultureInfo.CurrentCulture);
					}
				case "Hours": {
						// Do not call Format() on the specifier because it could be "00" which results in "07" becoming a "1" if processed
						// Negative values are handled by the Negative Indicator
						formatFragment = formatFragment.Replace(@"\", "");
						string padding = "";
						if (!string.IsNullOrEmpty(formatFragment)) {
							padding = string.Format(CultureInfo.InvariantCulture, "D{0}", formatFragment.Length);
						}
						return Math.Abs(value.Hours).ToString(padding, CultureInfo.CurrentCulture);
					}
				case "Milliseconds": {
						// Do not call Format() on the specifier because it could be "00" which results in "07" becoming a "1" if processed
						formatFragment = formatFragment.Replace(@"\", "");
						string padding = "";
						if (!string.IsNullOrEmpty(formatFragment)) {
							padding = string.Format(CultureInfo.InvariantCulture, "D{0}", formatFragment.Length);
						}
						return Math.Abs(value.Milliseconds).ToString(padding, CultureInfo.CurrentCulture);
					}
				case "Minutes": {
						// Do not call Format() on the specifier because it could be "00" which results in "7" becoming a "07" if processed
						// Negative values are handled by the Negative Indicator
						formatFragment = formatFragment.Replace(@"\", "");
						string padding = "";
						if (!string.IsNullOrEmpty(formatFragment)) {
							padding = string.Format(CultureInfo.InvariantCulture, "D{0}", formatFragment.Length);
						}
						return Math.Abs(value.Minutes).ToString(padding, CultureInfo.CurrentCulture);
					}
				case "Seconds": {
						// Do not call Format() on the specifier because it could be "00" which results in "07" becoming a "1" if processed
						// Negative values are handled by the Negative Indicator
						formatFragment = formatFragment.Replace(@"\", "");
						string padding = "";
						if (!string.IsNullOrEmpty(formatFragment)) {
							padding = string.Format(CultureInfo.InvariantCulture, "D{0}", formatFragment.Length);
						}
						return Math.Abs(value.Seconds).ToString(padding, CultureInfo.CurrentCulture);
					}
				case "PositiveNegative":
					// Zero is shown with the positive sign.
					if (value.TotalMilliseconds < 0) {
						return CultureInfo.CurrentCulture.NumberFormat.NegativeSign;
					} else {
						return CultureInfo.CurrentCulture.NumberFormat.PositiveSign;
					}
				case "Ticks":
					formatFragment = formatFragment.Replace(@"\", "");
					// An empty fragment shows one fraction digit, so 0.25 s shows as "2".
					if (string.IsNullOrEmpty(formatFragment))
						return FormatTicks(Math.Abs(value.Ticks), 1, false);
					return FormatTicks(Math.Abs(value.Ticks), formatFragment.Length, false);
				case "TTTTTRemoveTrailingZeros":
					formatFragment = formatFragment.Replace(@"\", "");
					if (string.IsNullOrEmpty(formatFragment))
						return FormatTicks(Math.Abs(value.Ticks), 1, true);
					return FormatTicks(Math.Abs(value.Ticks), formatFragment.Length, true);
				case "Literal":
					return formatFragment;
				case "DV_Colon":
					// The separator comes from the current culture, not from a fixed ':'.
					return CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator;
				default:
					return null;
			}
		}

		/// <summary>
		/// Resolves the specified format to its full format.
		/// </summary>
		/// <param name="format">The format.</param>
		/// <returns>A string value.</returns>
		private static string ResolveFormatToken(string format) {
			// Null stands for the "General" format.
			if (format == null)
				return "General";

			// A single character is always treated as a standard key and never as a literal, so it
			// may throw FormatException.
			if (format.Length == 1)
				return EvaluateFormatKey(format[0]);

			return format;
		}

		/// <summary>
		/// Returns the <see cref="Part"/> and text elements necessary to represent the specified format.
		/// </summary>
		/// <param name="parentGroup">The parent group.</param>
		/// <param name="format">The time span format string.</param>
		/// <returns>An enumerator of the elements necessary to represent a time span.</returns>
		internal static IEnumerator<object> EnumerateParts(TimeSpanPartGroup parentGroup, string format) {
			// This is a lazy iterator: parts are built and bindings created only as the caller
			// enumerates.
			format = ResolveFormatToken(format);

			UIElement lastInsertedElement = null;
			foreach (Match match in mask.Matches(format)) {
				int counter = 0;
				foreach (Group group in match.Groups) {
					if (group.Success && (counter != 0)) {
						string groupName = mask.GroupNameFromNumber(counter);
						// lastInsertedElement changes only when something is yielded. This lets
						// consecutive literals keep appending to the same TextBlock.
						var element = BuildPartsFromFormat(groupName, group.Value, parentGroup, lastInsertedElement);
						if (element != null) {
							yield return element;
							lastInsertedElement = element;
						}
					}
					counter++;
				}
			}
		}

		/// <summary>
		/// Generates the element for the specified format group.
		/// </summary>
		/// <param name="groupName">The name of the format group.</param>
		/// <param name="formatFragment">The format value.</param>
		/// <param name="parentGroup">The parent group.</param>
		/// <param name="lastInsertedElement">The last inserted element.</param>
		/// <returns>The new element, or <c>null</c> if no new element was created.</returns>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "High complexity required for proper token resolution.")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "High coupling required for proper token resolution.")]
		[SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode", Justification = "Code is still readable.")]
		private static UIElement BuildPartsFromFormat(string groupName, string formatFragment, TimeSpanPartGroup parentGroup, UIElement lastInsertedElement) {
			// begin is set only when the previous element was a TextBlock, and beginPart only when
			// it was a Part. At most one of them is non-null.
			var begin = lastInsertedElement as TextBlock;
			var beginPart = lastInsertedElement as Part;

			switch (groupName) {
				case "Days":
					formatFragment = formatFragment.Replace(@"\", "");

					// Do not call Format() on the specifier because it could be "00" which results in "7" becoming a "07" if processed
					var daysPart = new TimeSpanDaysPart();
					daysPart.ParentGroup = parentGroup;
					// Without a fragment, MinDigits keeps the part's own default.
					if (!string.IsNullOrEmpty(formatFragment))
						daysPart.MinDigits = formatFragment.Length;

					// Bind group's initial value to the time span part's initial value
					SyncBinding.CreateBinding(parentGroup, TimeSpanPartGroup.InitialValueProperty, daysPart, TimeSpanPartBase.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);

					// Bind time part's IsEditable via group's EditableParts property
					daysPart.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") { Source = parentGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = TimeSpanEditableParts.Days });

					// Bind group's value to this time span part's value
					SyncBinding.CreateBinding(parentGroup, TimeSpanPartGroup.ValueProperty, daysPart, TimeSpanPartBase.ValueProperty, UpdateSourceTrigger.PropertyChanged);

					return daysPart;
				case "Hours":
					formatFragment = formatFragment.Replace(@"\", "");

					// Do not call Format() on the specifier because it could be "00" which results in "7" becoming a "07" if processed
					var hoursPart = new TimeSpanHoursPart();
					hoursPart.ParentGroup = parentGroup;
					if (!string.IsNullOrEmpty(formatFragment))
						hoursPart.MinDigits = formatFragment.Length;

					// Bind group's initial value to the time span part's initial value
					SyncBinding.CreateBinding(parentGroup, TimeSpanPartGroup.InitialValueProperty, hoursPart, TimeSpanPartBase.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);

					// Bind time part's IsEditable via group's EditableParts property
					hoursPart.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") { Source = parentGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = TimeSpanEditableParts.Hours });

					// Bind group's value to this time span part's value
					SyncBinding.CreateBinding(parentGroup, TimeSpanPartGroup.ValueProperty, hoursPart, TimeSpanPartBase.ValueProperty, UpdateSourceTrigger.PropertyChanged);

					return hoursPart;
				case "Milliseconds":
					formatFragment = formatFragment.Replace(@"\", "");

					// Do not call Format() on the specifier because it could be "00" which results in "7" becoming a "07" if processed
					var millisecondsPart = new TimeSpanMillisecondsPart();
					millisecondsPart.ParentGroup = parentGroup;
					if (!string.IsNullOrEmpty(formatFragment))
						millisecondsPart.MinDigits = formatFragment.Length;

					// Bind group's initial value to the time span part's initial value
					SyncBinding.CreateBinding(parentGroup, TimeSpanPartGroup.InitialValueProperty, millisecondsPart, TimeSpanPartBase.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);

					// Bind time part's IsEditable via group's EditableParts property
					millisecondsPart.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") { Source = parentGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = TimeSpanEditableParts.Milliseconds });

					// Bind group's value to this time span part's value
					SyncBinding.CreateBinding(parentGroup, TimeSpanPartGroup.ValueProperty, millisecondsPart, TimeSpanPartBase.ValueProperty, UpdateSourceTrigger.PropertyChanged);

					return millisecondsPart;
				case "Minutes":
					formatFragment = formatFragment.Replace(@"\", "");

					// Do not call Format() on the specifier because it could be "00" which results in "7" becoming a "07" if processed
					var minutesPart = new TimeSpanMinutesPart();
					minutesPart.ParentGroup = parentGroup;
					if (!string.IsNullOrEmpty(formatFragment))
						minutesPart.MinDigits = formatFragment.Length;

					// Bind group's initial value to the time span part's initial value
					SyncBinding.CreateBinding(parentGroup, TimeSpanPartGroup.InitialValueProperty, minutesPart, TimeSpanPartBase.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);

					// Bind time part's IsEditable via group's EditableParts property
					minutesPart.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") { Source = parentGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = TimeSpanEditableParts.Minutes });

					// Bind group's value to this time span part's value
					SyncBinding.CreateBinding(parentGroup, TimeSpanPartGroup.ValueProperty, minutesPart, TimeSpanPartBase.ValueProperty, UpdateSourceTrigger.PropertyChanged);

					return minutesPart;
				case "Seconds":
					formatFragment = formatFragment.Replace(@"\", "");

					// Do not call Format() on the specifier because it could be "00" which results in "7" becoming a "07" if processed
					var secondsPart = new TimeSpanSecondsPart();
					secondsPart.ParentGroup = parentGroup;
					if (!string.IsNullOrEmpty(formatFragment))
						secondsPart.MinDigits = formatFragment.Length;

					// Bind group's initial value to the time span part's initial value
					SyncBinding.CreateBinding(parentGroup, TimeSpanPartGroup.InitialValueProperty, secondsPart, TimeSpanPartBase.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);

					// Bind time part's IsEditable via group's EditableParts property
					secondsPart.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") { Source = parentGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = TimeSpanEditableParts.Seconds });

					// Bind group's value to this time span part's value
					SyncBinding.CreateBinding(parentGroup, TimeSpanPartGroup.ValueProperty, secondsPart, TimeSpanPartBase.ValueProperty, UpdateSourceTrigger.PropertyChanged);

					return secondsPart;
				case "PositiveNegative":
					// Positive/Negative sign
					formatFragment = formatFragment.Replace(@"\", "");

					var signPart = new TimeSpanSignPart();
					signPart.ParentGroup = parentGroup;

					// Bind group's initial value to the time span part's initial value
					SyncBinding.CreateBinding(parentGroup, TimeSpanPartGroup.InitialValueProperty, signPart, TimeSpanPartBase.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);

					// Bind time part's IsEditable via group's EditableParts property
					signPart.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") { Source = parentGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = TimeSpanEditableParts.Sign });

					// Bind group's value to this time part's value
					SyncBinding.CreateBinding(parentGroup, TimeSpanPartGroup.ValueProperty, signPart, TimeSpanPartBase.ValueProperty, UpdateSourceTrigger.PropertyChanged);

					return signPart;

				case "Ticks":
					// Ticks
					formatFragment = formatFragment.Replace(@"\", "");

					var ticksPart = new TimeSpanTicksPart();
					ticksPart.ParentGroup = parentGroup;
					// The two tick tokens build the same part type and share the Ticks editable
					// flag. They differ only in AreTrailingZerosRemoved.
					ticksPart.AreTrailingZerosRemoved = false;

					// Ticks limit the number of digits with MaxDigits, while the other parts set
					// MinDigits.
					if (!string.IsNullOrEmpty(formatFragment))
						ticksPart.MaxDigits = formatFragment.Length;

					// Bind group's initial value to the time span part's initial value
					SyncBinding.CreateBinding(parentGroup, TimeSpanPartGroup.InitialValueProperty, ticksPart, TimeSpanPartBase.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);

					// Bind time part's IsEditable via group's EditableParts property
					ticksPart.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") { Source = parentGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = TimeSpanEditableParts.Ticks });

					// Bind group's value to this time part's value
					SyncBinding.CreateBinding(parentGroup, TimeSpanPartGroup.ValueProperty, ticksPart, TimeSpanPartBase.ValueProperty, UpdateSourceTrigger.PropertyChanged);

					return ticksPart;

				case "TTTTTRemoveTrailingZeros":
					// Ticks without trailing zeros
					formatFragment = formatFragment.Replace(@"\", "");

					var ticksNoZerosPart = new TimeSpanTicksPart();
					ticksNoZerosPart.ParentGroup = parentGroup;
					ticksNoZerosPart.AreTrailingZerosRemoved = true;

					if (!string.IsNullOrEmpty(formatFragment))
						ticksNoZerosPart.MaxDigits = formatFragment.Length;

					// Bind group's initial value to the time span part's initial value
					SyncBinding.CreateBinding(parentGroup, TimeSpanPartGroup.InitialValueProperty, ticksNoZerosPart, TimeSpanPartBase.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);

					// Bind time part's IsEditable via group's EditableParts property
					ticksNoZerosPart.SetBinding(Part.IsEditableProperty, new Binding("EditableParts") { Source = parentGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = TimeSpanEditableParts.Ticks });

					// Bind group's value to this time part's value
					SyncBinding.CreateBinding(parentGroup, TimeSpanPartGroup.ValueProperty, ticksNoZerosPart, TimeSpanPartBase.ValueProperty, UpdateSourceTrigger.PropertyChanged);

					return ticksNoZerosPart;

				case "Literal":
				case "EscapedLiteral":
					if (groupName == "EscapedLiteral")
						formatFragment = EscapeLiteral(formatFragment);

					// Literal text that follows a TextBlock is merged into that block. Returning
					// null tells EnumerateParts that no new element was made.
					if (begin != null) {
						// Add to last text block
						begin.Text += formatFragment;
						return null;
					} else {
						// Create new
						begin = new TextBlock();
						begin.Padding = begin.Margin = new Thickness(0);
						begin.Background = Brushes.Transparent;
						begin.Text = formatFragment;

						// A literal right after a part gives its first character to that part as
						// MoveFocusCharacters.
						if ((beginPart != null) && (!string.IsNullOrEmpty(begin.Text))) {
							beginPart.MoveFocusCharacters = begin.Text[0].ToString();
						}

						return begin;
					}
				case "DV_Colon":
					// Time separator
					if (begin != null) {
						// Add to last text block
						begin.Text += CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator;
						return null;
					} else {
						// Create new
						begin = new TextBlock();
						begin.Padding = begin.Margin = new Thickness(0);
						begin.Background = Brushes.Transparent;
						begin.Text = CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator;

						if ((beginPart != null) && (!string.IsNullOrEmpty(begin.Text))) {
							beginPart.MoveFocusCharacters = begin.Text[0].ToString();
						}

						return begin;
					}
				default:
					return null;
			}
		}

		/// <summary>
		/// Converts the specified format group to a regular expression.
		/// </summary>
		/// <param name="groupName">The name of the format group.</param>
		/// <param name="formatFragment">The format value.</param>
		/// <returns>A regular expression string, or <c>null</c>.</returns>
		private static string GetRegularExpressionFromToken(string groupName, string formatFragment) {
			switch (groupName) {
				case "Days":
					// Each field accepts only the digit counts listed here, so parsed days are
					// capped at 99 and hours, minutes and seconds at two digits.
					return "(?<Days>[0-9]{1,2})";
				case "Hours":
					return "(?<Hours>[0-9]{1,2})";
				case "Milliseconds":
					return "(?<Milliseconds>[0-9]{1,3})";
				case "Minutes":
					return "(?<Minutes>[0-9]{1,2})";
				case "Seconds":
					return "(?<Seconds>[0-9]{1,2})";
				// The sign group is optional, so input without a sign still matches.
				case "PositiveNegative":
					// Can be either positive or negative sign and may be present or not
					return string.Format(CultureInfo.CurrentCulture, @"(?<PositiveNegative>\-|\+|{0}|{1})?",
						PatternEscaper.ReplaceDelimiter(PatternEscaper.EscapePattern(CultureInfo.CurrentCulture.NumberFormat.PositiveSign)),
						PatternEscaper.ReplaceDelimiter(PatternEscaper.EscapePattern(CultureInfo.CurrentCulture.NumberFormat.NegativeSign)));
				case "Ticks":
				case "TTTTTRemoveTrailingZeros":
					// Both tick tokens feed the same "Ticks" group, and this group may match zero
					// digits.
					return "(?<Ticks>[0-9]{0,7})";
				case "Literal":
					return PatternEscaper.ReplaceDelimiter(PatternEscaper.EscapePattern(formatFragment));
				case "DV_Colon":
					return PatternEscaper.ReplaceDelimiter(PatternEscaper.EscapePattern(CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator));
				default:
					return null;
			}
		}

		/// <summary>
		/// Converts the specified format to a regular expression.
		/// </summary>
		/// <param name="format">The format.</param>
		/// <returns>A regular expression string.</returns>
		private static string ConvertFormatToRegularExpression(string format) {
			// The token patterns are joined in format order. Tokens that return null add nothing.
			format = ResolveFormatToken(format);

			var result = new StringBuilder();
			foreach (Match match in mask.Matches(format)) {
				int counter = 0;
				foreach (Group group in match.Groups) {
					if (group.Success && (counter != 0)) {
						string groupName = mask.GroupNameFromNumber(counter);
						result.Append(GetRegularExpressionFromToken(groupName, group.Value));
					}
					counter++;
				}
			}

			return result.ToString();
		}
	}
}
