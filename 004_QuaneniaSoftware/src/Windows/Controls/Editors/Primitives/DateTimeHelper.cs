using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Data;
using QuaneniaSoftware.Windows.Extensions; 
using QuaneniaSoftware.Windows.Properties;
using DateTimeFormatInfo = System.Globalization.DateTimeFormatInfo;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// Provides helper methods for <see cref="DateTime"/> values.
	/// </summary>
	public abstract class DateTimeHelper {

		/// <summary>
		/// Specifies the default maximum date and time.
		/// </summary>
		/// <remarks>
		/// The return value is December 31, 9998.
		/// </remarks>
		public static readonly DateTime DefaultMaxDateTime;

		/// <summary>
		/// Specifies the default minimum date and time.
		/// </summary>
		/// <remarks>
		/// The return value is January 01, 1753.
		/// </remarks>
		public static readonly DateTime DefaultMinDateTime;

		/// <summary>
		/// This is built once in the static constructor and shared by EnumerateParts,
		/// NormalizeFormat and GetDefaultDropDownContentType.
		/// </summary>
		private static Regex Regex_FormatPatternMatcher;

		/// <summary>
		/// The minimum and maximum depend on the current culture's calendar and need statements, so
		/// they cannot be inline initializers.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static DateTimeHelper() {
			Regex_FormatPatternMatcher = new Regex(@"(?:d\:|dd\:|ddd\:|dddd\:|f|ff|fff|ffff|fffff|ffffff|fffffff|g|gg|h|hh|H|HH|m|mm|M|MM|MMM|MMMM|s|ss|t|tt|y|yyyy|yyyyy|z|zz|zzz)", RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace | RegexOptions.Singleline | RegexOptions.CultureInvariant);

			// Set up default max/min datetimes
			System.Globalization.Calendar _calendar = CultureInfo.CurrentCulture.Calendar;
			DefaultMinDateTime = _calendar.MinSupportedDateTime;
			DefaultMaxDateTime = _calendar.MaxSupportedDateTime;
			// AddYears runs before Date, so the time of day is dropped from the shifted bound.
			// Under Gregorian rules, max 9999-12-31 23:59:59.9999999 becomes 9998-12-31 00:00.
			DefaultMinDateTime = DefaultMinDateTime.AddYears(1).Date;	//  Accounts for some overhead in parsing first and last dates in different cultures
			DefaultMaxDateTime = DefaultMaxDateTime.AddYears(-1).Date;	//  Accounts for some overhead in parsing first and last dates in different cultures
			// This must come after the AddYears line so the fixed 1753 minimum replaces the
			// shifted one. The maximum is left as computed.
			if (_calendar is GregorianCalendar) {
				DefaultMinDateTime = new DateTime(1753, 1, 1);
			}
		}

		/// <summary>
		/// Returns whether a <see cref="DaysOfWeek"/> flags value contains a specific <see cref="DayOfWeek"/> enumeration value.
		/// </summary>
		/// <param name="daysOfWeek">A <see cref="DaysOfWeek"/> flags value.</param>
		/// <param name="dayOfWeek">The day of week.</param>
		/// <returns>
		/// <see langword="true"/> if the specified day of week value is contained in the <see cref="DaysOfWeek"/> flags; otherwise <see langword="false"/>.
		/// </returns>
		public static bool Contains(DaysOfWeek daysOfWeek, DayOfWeek dayOfWeek) {
			// Each case tests one flag. A DayOfWeek value outside Sunday..Saturday gives false.
			switch (dayOfWeek) {
				case DayOfWeek.Sunday:
					return (int)DaysOfWeek.Sunday == ((int)daysOfWeek & (int)DaysOfWeek.Sunday);
				case DayOfWeek.Monday:
					return (int)DaysOfWeek.Monday == ((int)daysOfWeek & (int)DaysOfWeek.Monday);
				case DayOfWeek.Tuesday:
					return (int)DaysOfWeek.Tuesday == ((int)daysOfWeek & (int)DaysOfWeek.Tuesday);
				case DayOfWeek.Wednesday:
					return (int)DaysOfWeek.Wednesday == ((int)daysOfWeek & (int)DaysOfWeek.Wednesday);
				case DayOfWeek.Thursday:
					return (int)DaysOfWeek.Thursday == ((int)daysOfWeek & (int)DaysOfWeek.Thursday);
				case DayOfWeek.Friday:
					return (int)DaysOfWeek.Friday == ((int)daysOfWeek & (int)DaysOfWeek.Friday);
				case DayOfWeek.Saturday:
					return (int)DaysOfWeek.Saturday == ((int)daysOfWeek & (int)DaysOfWeek.Saturday);
				default:
					return false;
			}
		}

		/// <summary>
		/// Converts a specified <see cref="DayOfWeek"/> to a text representation given a specified pattern and format provider.
		/// </summary>
		/// <param name="dayOfWeek">The day of week.</param>
		/// <param name="pattern">The pattern.</param>
		/// <param name="provider">The format provider.</param>
		/// <returns>A new string instance that contains the text representation unique to the specified <see cref="DayOfWeek"/> and format provider.</returns>
		public static string ConvertDayOfWeekToString(DayOfWeek dayOfWeek, DayOfWeekFormatPattern pattern, IFormatProvider provider) {
			return dayOfWeek.ToString(pattern, provider);
		}

		/// <summary>
		/// Returns the slot index of the day of week.
		/// </summary>
		/// <param name="dateTime">A <see cref="DateTime"/> instance.</param>
		/// <returns>
		/// The slot index that is based on the <see cref="DateTime.DayOfWeek"/> value and offset by the <see cref="DateTimeFormatInfo.FirstDayOfWeek"/> value.
		/// </returns>
		/// <remarks>
		/// The slot indexes returned begin with a value of 0 (zero), according to the <see cref="DateTimeFormatInfo.FirstDayOfWeek"/>,
		/// and incrementally reach a maximum value of 6 according to the number of days in a week.
		/// </remarks>
		public static int GetDayOfWeekSlotIndex(DateTime dateTime, DayOfWeek firstDayOfWeek) {
			// Adding 7 keeps the dividend non-negative, because C# % keeps the sign of the
			// dividend. For example, Sunday (0) with Monday (1) first gives (7 - 1) % 7 = 6, the
			// last slot.
			return (7 + ((int)dateTime.DayOfWeek - (int)firstDayOfWeek)) % 7;
		}

		/// <summary>
		/// Creates a new <see cref="DateTime"/> that represents the first instance in the month of a specified <see cref="DateTime"/>.
		/// </summary>
		/// <param name="dateTime">A date.</param>
		/// <returns>
		/// A new <see cref="DateTime"/> that represents the first instance in the month.
		/// </returns>
		public static DateTime GetFirstDateTimeInMonth(DateTime dateTime) {
			// The result has no time part, whatever the time of the input.
			return new DateTime(dateTime.Year, dateTime.Month, 1);
		}

		/// <summary>
		/// Creates a new <see cref="DateTime"/> that represents the last instance in the month of a specified <see cref="DateTime"/>.
		/// </summary>
		/// <param name="dateTime">A date.</param>
		/// <returns>
		/// A new <see cref="DateTime"/> that represents the last instance in the month.
		/// </returns>
		public static DateTime GetLastDateTimeInMonth(DateTime dateTime) {
			DateTime _lastDayOfMonth;

			try {
				// Stepping to the next month's first day and back one day handles month lengths
				// and leap years. For example, February 2024 gives March 1 minus one day, which is
				// February 29. December 9999 has no next month, so AddMonths throws.
				_lastDayOfMonth = GetFirstDateTimeInMonth(dateTime).AddMonths(1).AddDays(-1);
			} catch (ArgumentOutOfRangeException) {
				// Unlike the normal result, this value keeps its 23:59:59.9999999 time part.
				_lastDayOfMonth = DateTime.MaxValue;
			}

			return _lastDayOfMonth;
		}

		/// <summary>
		/// Returns whether a day of week is Saturday or Sunday.
		/// </summary>
		/// <param name="dateTime">A <see cref="DateTime"/> instance.</param>
		/// <returns>
		/// <see langword="true"/> if the day of week is <see cref="DayOfWeek.Saturday"/> or <see cref="DayOfWeek.Sunday"/>; otherwise <see langword="false"/>.
		/// </returns>
		public static bool IsWeekend(DateTime dateTime) {
			return dateTime.IsWeekend();
		}

		/// <summary>
		/// Returns whether a day of week is Saturday or Sunday.
		/// </summary>
		/// <param name="dayOfWeek">A <see cref="DayOfWeek"/> enumeration value.</param>
		/// <returns>
		/// <see langword="true"/> if the day of week is <see cref="DayOfWeek.Saturday"/> or <see cref="DayOfWeek.Sunday"/>; otherwise <see langword="false"/>.
		/// </returns>
		public static bool IsWeekend(DayOfWeek dayOfWeek) {
			return dayOfWeek.IsWeekend();
		}

		/// <summary>
		/// Returns the maximum value from two <see cref="DateTime"/> structures.
		/// </summary>
		/// <param name="left">The first <see cref="DateTime"/>.</param>
		/// <param name="right">The second <see cref="DateTime"/>.</param>
		public static DateTime Max(DateTime left, DateTime right) {
			// On equal values right is returned. The comparison ignores DateTime.Kind.
			if (left > right)
				return left;
			else
				return right;
		}

		/// <summary>
		/// Returns the minimum value from two <see cref="DateTime"/> structures.
		/// </summary>
		/// <param name="left">The first <see cref="DateTime"/>.</param>
		/// <param name="right">The second <see cref="DateTime"/>.</param>
		public static DateTime Min(DateTime left, DateTime right) {
			if (left < right)
				return left;
			else
				return right;
		}

		/// <summary>
		/// Returns a <see cref="DateTime"/> value that represents the value if it falls within the specified range
		/// or the minimum or maximum bound that the value falls outside of. 
		/// </summary>
		/// <param name="value">The value to range.</param>
		/// <param name="min">The minimum value.</param>
		/// <param name="max">The maximum value.</param>
		/// <returns>
		/// A <see cref="DateTime"/> that represents the value if it falls within the specified range
		/// or the minimum or maximum bound that the value falls outside of.
		/// </returns>
		public static DateTime Range(DateTime value, DateTime min, DateTime max) {
			// Max is applied last, so when min is later than max the result is always min.
			return Max(min, Min(value, max));
		}

		/// <summary>
		/// Adjusts a target date based on editable parts of a source date.
		/// </summary>
		/// <param name="editableParts">An enumeration of flags that indicate the editable parts.</param>
		/// <param name="source">The source date.</param>
		/// <param name="target">The target date to update.</param>
		public static DateTime? UpdateDateTime(DateTimeEditableParts editableParts, DateTime? source, DateTime? target) {
			// With every part editable the target is taken whole. A null target is returned as is
			// and never merged.
			if ((editableParts == DateTimeEditableParts.All) || (target == null))
				return target;

			// Each field starts from source, or 0 when source is null, and is replaced by the
			// target's field only when its flag is set in editableParts.
			int _dateYear = (source != null ? source.Value.Year : 0);
			if ((editableParts & DateTimeEditableParts.Year) != 0)
				_dateYear = target.Value.Year;

			int _dateMonth = (source != null ? source.Value.Month : 0);
			if ((editableParts & DateTimeEditableParts.Month) != 0)
				_dateMonth = target.Value.Month;

			int _dateDay = (source != null ? source.Value.Day : 0);
			if ((editableParts & DateTimeEditableParts.Day) != 0)
				_dateDay = target.Value.Day;

			int _dateHour = (source != null ? source.Value.Hour : 0);
			if ((editableParts & DateTimeEditableParts.Hour) != 0)
				_dateHour = target.Value.Hour;
			else if ((editableParts & DateTimeEditableParts.AMPMDesignator) != 0) {
				// Only the AM/PM half of the hour is taken from target, and the hour within the
				// half stays from source. For example, source 15:00 with target 09:10 gives 03:00,
				// and source 08:00 with target 14:00 gives 20:00.
				if ((target.Value.Hour <= 11) && (_dateHour > 11))
				  _dateHour -= 12;
				else if ((target.Value.Hour > 11) && (_dateHour <= 11))
				  _dateHour += 12;
			}

			int _dateMinute = (source != null ? source.Value.Minute : 0);
			if ((editableParts & DateTimeEditableParts.Minute) != 0)
				_dateMinute = target.Value.Minute;

			int _dateSecond = (source != null ? source.Value.Second : 0);
			if ((editableParts & DateTimeEditableParts.Second) != 0)
				_dateSecond = target.Value.Second;

			// Ticks % TicksPerSecond lies in 0..9,999,999, so it fits in an int. For example,
			// 12:00:00.5 gives 5,000,000. It is added after construction because the six-argument
			// constructor takes whole seconds only.
			int _dateSubSecondTicksTime10000000 = (source != null ? (int)(source.Value.Ticks % TimeSpan.TicksPerSecond) : 0);
			if ((editableParts & DateTimeEditableParts.Ticks) != 0)
				_dateSubSecondTicksTime10000000 = (int)(target.Value.Ticks % TimeSpan.TicksPerSecond);

			DateTime _result = new DateTime(_dateYear, _dateMonth, _dateDay, _dateHour, _dateMinute, _dateSecond);
			if (_dateSubSecondTicksTime10000000 != 0)
				_result = _result.AddTicks(_dateSubSecondTicksTime10000000);

			return _result;
		}

		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		[SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
		private static UIElement CreateTextFormatPart(string textFormat, string formatPart, DateTimePartGroup parentGroup, UIElement itemToAddLiteralTo, DateTimeFormatInfo dateTimeFormatInfo) {
			// A non-null TextBlock means the previous item was literal text, so further literal
			// text is appended to it instead of making a new element.
			TextBlock _partToAddLiteralTo = itemToAddLiteralTo as TextBlock;
			Part _parentAsPart = itemToAddLiteralTo as Part;

			if (textFormat != null) {
				switch (textFormat) {
					case @"d": {
						DateTimeDayPart _part = new DateTimeDayPart();
						_part.ParentGroup = parentGroup;
						_part.Format = formatPart;

						// InitialValue and Value are synchronized with the group in both
						// directions, and IsEditable follows the group's EditableParts through the
						// flag given as ConverterParameter.
						SyncBinding.CreateBinding(parentGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, _part, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
						_part.SetBinding(Part.IsEditableProperty, new Binding(nameof(DateTimePartGroup.EditableParts)) { Source = parentGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.Day });
						SyncBinding.CreateBinding(parentGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, _part, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
						return _part;
					}
					case @"dd": {
						DateTimeDayOfWeekPart _part = new DateTimeDayOfWeekPart();
						_part.ParentGroup = parentGroup;
						_part.Format = formatPart;

						SyncBinding.CreateBinding(parentGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, _part, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
						_part.SetBinding(Part.IsEditableProperty, new Binding(nameof(DateTimePartGroup.EditableParts)) { Source = parentGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.DayOfWeek });
						SyncBinding.CreateBinding(parentGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, _part, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
						return _part;
					}
					case @"tz": {
						DateTimeAMPMDesignatorPart _part = new DateTimeAMPMDesignatorPart();
						_part.ParentGroup = parentGroup;
						_part.Format = formatPart;

						SyncBinding.CreateBinding(parentGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, _part, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
						_part.SetBinding(Part.IsEditableProperty, new Binding(nameof(DateTimePartGroup.EditableParts)) { Source = parentGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.AMPMDesignator });
						SyncBinding.CreateBinding(parentGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, _part, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
						return _part;
					}
					case @"g": {
						// The era part gets no IsEditable binding, unlike the other value parts.
						DateTimeEraPart _part = new DateTimeEraPart();
						_part.ParentGroup = parentGroup;
						_part.Format = formatPart;

						SyncBinding.CreateBinding(parentGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, _part, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
						SyncBinding.CreateBinding(parentGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, _part, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
						return _part;
					}
					case @"HH": {
						DateTimeHourPart _part = new DateTimeHourPart();
						_part.ParentGroup = parentGroup;
						_part.Format = formatPart;

						SyncBinding.CreateBinding(parentGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, _part, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
						_part.SetBinding(Part.IsEditableProperty, new Binding(nameof(DateTimePartGroup.EditableParts)) { Source = parentGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.Hour });
						SyncBinding.CreateBinding(parentGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, _part, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
						return _part;
					}
					case @"tm": {
						DateTimeMinutePart _part = new DateTimeMinutePart();
						_part.ParentGroup = parentGroup;
						_part.Format = formatPart;

						SyncBinding.CreateBinding(parentGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, _part, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
						_part.SetBinding(Part.IsEditableProperty, new Binding(nameof(DateTimePartGroup.EditableParts)) { Source = parentGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.Minute });
						SyncBinding.CreateBinding(parentGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, _part, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
						return _part;
					}
					case @"MM": {
						DateTimeMonthPart _part = new DateTimeMonthPart();
						_part.ParentGroup = parentGroup;
						_part.Format = formatPart;

						SyncBinding.CreateBinding(parentGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, _part, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
						_part.SetBinding(Part.IsEditableProperty, new Binding(nameof(DateTimePartGroup.EditableParts)) { Source = parentGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.Month });
						SyncBinding.CreateBinding(parentGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, _part, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
						return _part;
					}
					case @"tss": {
						DateTimeSecondPart _part = new DateTimeSecondPart();
						_part.ParentGroup = parentGroup;
						_part.Format = formatPart;

						SyncBinding.CreateBinding(parentGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, _part, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
						_part.SetBinding(Part.IsEditableProperty, new Binding(nameof(DateTimePartGroup.EditableParts)) { Source = parentGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.Second });
						SyncBinding.CreateBinding(parentGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, _part, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);

						return _part;
					}
					case @"TTTTTTTTT": {
						DateTimeTicksPart _part = new DateTimeTicksPart();
						_part.ParentGroup = parentGroup;
						_part.Format = formatPart;

						SyncBinding.CreateBinding(parentGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, _part, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
						_part.SetBinding(Part.IsEditableProperty, new Binding(nameof(DateTimePartGroup.EditableParts)) { Source = parentGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.Ticks });
						SyncBinding.CreateBinding(parentGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, _part, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
						return _part;
					}
					case @"mmmmmmmmmmmm": {
						// The time zone part gets no IsEditable binding.
						DateTimeTimeZonePart _part = new DateTimeTimeZonePart();
						_part.ParentGroup = parentGroup;
						_part.Format = formatPart;

						SyncBinding.CreateBinding(parentGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, _part, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
						SyncBinding.CreateBinding(parentGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, _part, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);

						return _part;
					}
					case @"y": {
						DateTimeYearPart _part = new DateTimeYearPart();
						_part.ParentGroup = parentGroup;
						_part.Format = formatPart;

						SyncBinding.CreateBinding(parentGroup, TypeSpecificPartGroupBase<DateTime?>.InitialValueProperty, _part, TypeSpecificPartBase<DateTime?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
						_part.SetBinding(Part.IsEditableProperty, new Binding(nameof(DateTimePartGroup.EditableParts)) { Source = parentGroup, Converter = IsEnumFlagSetConverter.Instance, ConverterParameter = DateTimeEditableParts.Year });
						SyncBinding.CreateBinding(parentGroup, TypeSpecificPartGroupBase<DateTime?>.ValueProperty, _part, TypeSpecificPartBase<DateTime?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
						return _part;
					}
					case @"'":
					case @"zzzzzzzzzzzzzzzzzzz":
						if (textFormat == @"zzzzzzzzzzzzzzzzzzz") formatPart = BracketOutCharacterGroups(formatPart);

						if (_partToAddLiteralTo != null) {
							_partToAddLiteralTo.Text += formatPart;
							// The caller yields nothing for a null result and keeps the same
							// TextBlock as the last item, so runs of literals stay merged.
							return null;	//	Literal text added, return null
						} else {
							_partToAddLiteralTo = new TextBlock();
							_partToAddLiteralTo.Padding = _partToAddLiteralTo.Margin = new Thickness(0);
							_partToAddLiteralTo.Background = Brushes.Transparent;
							_partToAddLiteralTo.Text = formatPart;

							// The preceding editable part gets the first character of the literal
							// as its MoveFocusCharacters.
							if (_parentAsPart != null && !string.IsNullOrEmpty(_partToAddLiteralTo.Text)) _parentAsPart.MoveFocusCharacters = _partToAddLiteralTo.Text[0].ToString();

							return _partToAddLiteralTo;
						}
					case "/":
						if (_partToAddLiteralTo != null) {
							// "/" is replaced by the culture's date separator rather than copied,
							// matching how .NET formatting treats it.
							_partToAddLiteralTo.Text += dateTimeFormatInfo.DateSeparator;
							return null;	//	Literal text added, return null
						} else {
							_partToAddLiteralTo = new TextBlock();
							_partToAddLiteralTo.Padding = _partToAddLiteralTo.Margin = new Thickness(0);
							_partToAddLiteralTo.Background = Brushes.Transparent;
							_partToAddLiteralTo.Text = dateTimeFormatInfo.DateSeparator;

							if (_parentAsPart != null && !string.IsNullOrEmpty(_partToAddLiteralTo.Text)) _parentAsPart.MoveFocusCharacters = _partToAddLiteralTo.Text[0].ToString();

							return _partToAddLiteralTo;
						}
					case ":":
						if (_partToAddLiteralTo != null) {
							// ":" is replaced by the culture's time separator rather than copied.
							_partToAddLiteralTo.Text += dateTimeFormatInfo.TimeSeparator;
							return null;	//	Literal text added, return null
						} else {
							_partToAddLiteralTo = new TextBlock();
							_partToAddLiteralTo.Padding = _partToAddLiteralTo.Margin = new Thickness(0);
							_partToAddLiteralTo.Background = Brushes.Transparent;
							_partToAddLiteralTo.Text = dateTimeFormatInfo.TimeSeparator;

							if (_parentAsPart != null && !string.IsNullOrEmpty(_partToAddLiteralTo.Text)) _parentAsPart.MoveFocusCharacters = _partToAddLiteralTo.Text[0].ToString();

							return _partToAddLiteralTo;
						}
					default:
						break;
				}
			}

			// A null or unmatched name yields no element.
			return null;
		}

		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private static string GetResolvedFormat(char format, ref DateTimeFormatInfo formatInfo) {
			switch (format) {
				case 'd':
					return formatInfo.ShortDatePattern;
				case 'D':
					return formatInfo.LongDatePattern;
				case 'f':
					return formatInfo.LongDatePattern + " " + formatInfo.ShortTimePattern;
				case 'F':
					return formatInfo.FullDateTimePattern;
				case 'g':
					return formatInfo.ShortDatePattern + " " + formatInfo.ShortTimePattern;
				case 'G':
					return formatInfo.ShortDatePattern + " " + formatInfo.LongTimePattern;
				case 'M':
				case 'm':
					return formatInfo.MonthDayPattern;
				case 'O':
				case 'o':
					// The round-trip, RFC1123, sortable and universal forms switch formatInfo to
					// the invariant culture. This is why it is passed by ref: the caller then
					// resolves separators invariantly.
					formatInfo = DateTimeFormatInfo.InvariantInfo;
					return @"yyyy-MM-ddTHH:mm:ss.fffffffzzz";
				case 'R':
				case 'r':
					formatInfo = DateTimeFormatInfo.InvariantInfo;
					return formatInfo.RFC1123Pattern;
				case 's':
					formatInfo = DateTimeFormatInfo.InvariantInfo;
					return formatInfo.SortableDateTimePattern;
				case 't':
					return formatInfo.ShortTimePattern;
				case 'T':
					return formatInfo.LongTimePattern;
				case 'u':
					formatInfo = DateTimeFormatInfo.InvariantInfo;
					return formatInfo.UniversalSortableDateTimePattern;
				case 'U':
					formatInfo = DateTimeFormatInfo.InvariantInfo;
					// The invariant full pattern is returned as is. No conversion to universal
					// time happens here.
					return formatInfo.FullDateTimePattern;
				case 'Y':
				case 'y':
					return formatInfo.YearMonthPattern;
				default:
					// Any character outside the standard specifiers throws FormatException.
					// Callers call this only for one-character formats.
					throw new FormatException(ExceptionStrings.InvalidDateTimePattern);
			}
		}

		internal static DateTime? ParseDateTime(string text, string format) {
			// Null or empty text means no value, not a parse failure.
			if (String.IsNullOrEmpty(text))
				return null;

			else {
				// The patterns are tried in order with the caller's format first. In ParseExact,
				// "/" matches the current culture's date separator. For example, "1-2-2024"
				// matches d-M-yyyy as 1 February 2024. Text matching no pattern throws
				// FormatException.
				return DateTime.ParseExact(text, new String[] {
					format,
					@"ddMMyy",
					@"ddMMyyy",
					@"ddMMyyyy",
					@"ddMMyyyyy",
					@"d-M-yy",
					@"d-M-yyy",
					@"d-M-yyyy",
					@"d-M-yyyyy",
					@"d/M/yy",
					@"d/M/yyy",
					@"d/M/yyyy",
					@"d/M/yyyyy",
					@"dd/MM/yy",
					@"dd/MM/yyy",
					@"dd/MM/yyyy",
					@"dd/MM/yyyyy",
				}, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces);
			}
		}

		internal static string FormatDateTime(DateTime? dateTime, string format) {
			// A null value gives a null string, not an empty one.
			if (dateTime == null)
				return null;
			else
				return dateTime.Value.ToString(format, CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// This is an iterator, so the culture and format are read only when the sequence is
		/// enumerated, and again on each enumeration.
		/// </summary>
		internal static IEnumerable<object> EnumerateParts(DateTimePartGroup parentGroup, string format) {
			// A null format falls back to the current culture's short date pattern, as in
			// NormalizeFormat and GetDefaultDropDownContentType.
			if (format == null)
				format = DateTimeFormatInfo.CurrentInfo.ShortDatePattern;

			DateTimeFormatInfo _dateTimeFormatInfo = CultureInfo.CurrentCulture.DateTimeFormat;
			// A single character is a standard format specifier and is expanded to a full pattern
			// first.
			if (format.Length == 1)
				format = GetResolvedFormat(format[0], ref _dateTimeFormatInfo);

			UIElement _lastUsedTextFormatItem = null;

			MatchCollection _matches = Regex_FormatPatternMatcher.Matches(format);

			foreach (Match _match in _matches) {
				int _groupIndex = 0;
				foreach (Group _group in _match.Groups) {
					// Group 0 is the whole match and is skipped, and only groups that took part in
					// the match are used.
					if (_group.Success && (_groupIndex != 0)) {
						string _groupName = Regex_FormatPatternMatcher.GroupNameFromNumber(_groupIndex);

						UIElement _item = CreateTextFormatPart(_groupName, _group.Value, parentGroup, _lastUsedTextFormatItem, _dateTimeFormatInfo);
						if (_item != null) {
							yield return _item;
							// This changes only when an element was yielded, so a literal appended
							// to an earlier TextBlock keeps that block as the merge target.
							_lastUsedTextFormatItem = _item;
						}
					}
					_groupIndex++;
				}
			}
		}
	
		internal static string NormalizeFormat(string format) {
			if (format == null)
				format = DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
			
			DateTimeFormatInfo _dateTimeFormatInfo = CultureInfo.CurrentCulture.DateTimeFormat;
			if (format.Length == 1)
				format = GetResolvedFormat(format[0], ref _dateTimeFormatInfo);

			string _resolvedDateFormat = null;
			string _resolvedTimeFormat = null;
			string _resolvedTimeZoneFormat = null;
			string _resolvedSubSecondTicksFormat = null;

			MatchCollection _matches = Regex_FormatPatternMatcher.Matches(format);

			foreach (Match _match in _matches) {
				int _groupIndex = 0;
				foreach (Group _group in _match.Groups) {
					if (_group.Success && (_groupIndex != 0)) {
						string _groupName = Regex_FormatPatternMatcher.GroupNameFromNumber(_groupIndex);

						switch(_groupName) {
							case "HH":
								_resolvedDateFormat = _group.Value;
								break;
							case "tm":
								_resolvedTimeFormat = _group.Value;
								break;
							case "tss":
								_resolvedSubSecondTicksFormat = _group.Value;
								break;
							case "tz":
								_resolvedTimeZoneFormat = _group.Value;
								break;
						}
					}
					_groupIndex++;
				}
			}

			// A date piece is followed by a space. Without one, "d" is used.
			if (_resolvedDateFormat != null)
				_resolvedDateFormat = _resolvedDateFormat + @" ";
			else
				_resolvedDateFormat = @"d";

			if (_resolvedTimeFormat == null)
				_resolvedTimeFormat = @"t";

			// A space is added after the time piece only when a sub-second piece follows.
			if (_resolvedSubSecondTicksFormat == null)
				_resolvedSubSecondTicksFormat = String.Empty;
			else
				_resolvedTimeFormat = _resolvedTimeFormat + @" ";

			// A time zone piece, when present, is preceded by a space.
			if (_resolvedTimeZoneFormat != null)
				_resolvedTimeZoneFormat = @" " + _resolvedTimeZoneFormat;
			else
				_resolvedTimeZoneFormat = String.Empty;

			return _resolvedDateFormat + _resolvedTimeFormat + _resolvedSubSecondTicksFormat + _resolvedTimeZoneFormat;
		}

		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		internal static DateTimeEditBoxDefaultDropDownContentType GetDefaultDropDownContentType(string format) {
			if (format == null)
				format = DateTimeFormatInfo.CurrentInfo.ShortDatePattern;

			DateTimeFormatInfo _dateTimeFormatInfo = CultureInfo.CurrentCulture.DateTimeFormat;
			if (format.Length == 1)
				format = GetResolvedFormat(format[0], ref _dateTimeFormatInfo);

			bool _hasDay = false;
			bool _hasTime = false;

			MatchCollection _matches = Regex_FormatPatternMatcher.Matches(format);

			foreach (Match _match in _matches) {
				int _groupIndex = 0;
				foreach (Group _group in _match.Groups) {
					if (_group.Success && (_groupIndex != 0)) {
						string _groupName = Regex_FormatPatternMatcher.GroupNameFromNumber(_groupIndex);
						if (!_hasDay) {
							if ((_groupName == "d") || (_groupName == "dd") || (_groupName == "MM") || (_groupName == "y")) _hasDay = true;
						}

						if (!_hasTime) {
							if ((_groupName == "tz") || (_groupName == "HH") || (_groupName == "tm") || (_groupName == "tss")) _hasTime = true;
						}
					}
					_groupIndex++;

					// The break leaves only the inner loop. Later matches still run but cannot
					// change either flag.
					if (_hasDay && _hasTime) break;
				}

			}

			// Date parts alone select the calendar, time parts alone select the time editor, both
			// select the combined editor and neither selects none.
			if ((!_hasDay) || (!_hasTime)) {
				if (_hasDay)
					return DateTimeEditBoxDefaultDropDownContentType.MonthCalendar;
				else if (_hasTime)
					return DateTimeEditBoxDefaultDropDownContentType.TimeEditor;
				else
					return DateTimeEditBoxDefaultDropDownContentType.None;
			}
			
			// Default
			return DateTimeEditBoxDefaultDropDownContentType.DateTimeEditor;
		}

		// Brackets out \'.*\' chunks
		private static string BracketOutCharacterGroups(string format) {
			// The lazy .*? pairs each quote with the nearest following quote. A quote without a
			// partner is left unchanged.
			return Regex.Replace(format, @"'(?<gr>.*?)'", @"(?<gr>'$1')");
		}
	}
}
