using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Windows.Controls.Calendar
{
	/// <summary>
	/// Provides static helper methods for <see cref="DateTime"/> operations.
	/// </summary>
	public abstract class DateTimeHelper
	{
        /// <summary>
        /// These bounds are set once in the static constructor. They are not read-only, so code in
        /// this assembly can still reassign them.
        /// </summary>
        internal static DateTime MaxSupportedDateTime;
        internal static DateTime MinSupportedDateTime;

        #region Constructors
        #region Static

        /// <summary>
        /// Initializes the <see cref="DateTimeHelper"/> class.
        /// </summary>
        static DateTimeHelper()
        {
            MaxSupportedDateTime = new DateTime(9998, 12, 31);
			MinSupportedDateTime = new DateTime(1753, 1, 1);
		}
		#endregion
		#endregion

		#region Methods
		#region Public
		#region Static
		#region ConvertDateTimeToString

		/// <summary>
		/// Converts the specified <see cref="DateTime"/> to its string equivalent using the specified pattern.
		/// </summary>
		/// <param name="dateTime">The <see cref="DateTime"/> to format.</param>
		/// <param name="pattern">An array of the specified patterns.</param>
		/// <returns>The string representation of <paramref name="dateTime"/>.</returns>
		[SuppressMessage("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider", MessageId = "QuaneniaSoftware.Windows.Extensions.DateTimeExtensions.ToString(System.DateTime,QuaneniaSoftware.Windows.DateTimeFormatPattern)")]
		public static string ConvertDateTimeToString(DateTime dateTime, DateTimeFormatPattern pattern)
		{
			return QuaneniaSoftware.Windows.Extensions.DateTimeExtensions.ToString(dateTime, pattern);
		}

		/// <summary>
		/// Converts the specified <see cref="DateTime"/> to its string equivalent using the specified pattern.
		/// </summary>
		/// <param name="dateTime">The <see cref="DateTime"/> to format.</param>
		/// <param name="pattern">An array of the specified patterns.</param>
		/// <returns>The string representation of <paramref name="dateTime"/>.</returns>
		[SuppressMessage("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider", MessageId = "System.DateTime.ToString(System.String)")]
		public static string ConvertDateTimeToString(DateTime dateTime, string pattern)
		{
			// Without a provider, the current thread culture supplies month and day names, so
			// output can differ between machines. An unrecognized pattern throws FormatException.
			return dateTime.ToString(pattern);
		}

		/// <summary>
		/// Converts the specified <see cref="DateTime"/> to its string equivalent using the specified <see cref="DateTimeFormatPattern"/> and <see cref="IFormatProvider"/>.
		/// </summary>
		/// <param name="dateTime">The <see cref="DateTime"/> to format.</param>
		/// <param name="pattern">An array of the specified patterns.</param>
		/// <param name="provider">An <see cref="IFormatProvider"/> that supplies culture-specific formatting information.</param>
		/// <returns>The string representation of <paramref name="dateTime"/>.</returns>
		public static string ConvertDateTimeToString(DateTime dateTime, DateTimeFormatPattern pattern, IFormatProvider provider)
		{
			return QuaneniaSoftware.Windows.Extensions.DateTimeExtensions.ToString(dateTime, pattern, provider);
		}

		/// <summary>
		/// Converts the specified <see cref="DateTime"/> to its string equivalent using the specified pattern and <see cref="IFormatProvider"/>.
		/// </summary>
		/// <param name="dateTime">The <see cref="DateTime"/> to format.</param>
		/// <param name="pattern">An array of the specified patterns.</param>
		/// <param name="provider">An <see cref="IFormatProvider"/> that supplies culture-specific formatting information.</param>
		/// <returns>The string representation of <paramref name="dateTime"/>.</returns>
		public static string ConvertDateTimeToString(DateTime dateTime, string pattern, IFormatProvider provider)
		{
			// A null provider falls back to the current thread culture.
			return dateTime.ToString(pattern, provider);
		}
		#endregion

		#region ConvertDayOfWeekToString

		/// <summary>
		/// Converts the specified <see cref="DayOfWeek"/> to its string equivalent using the specified <see cref="DayOfWeekFormatPattern"/> and <see cref="IFormatProvider"/>.
		/// </summary>
		/// <param name="dayOfWeek">The <see cref="DayOfWeek"/> to format.</param>
		/// <param name="pattern">A <see cref="DayOfWeekFormatPattern"/> value that specifies the format of the return value.</param>
		/// <param name="provider">An <see cref="IFormatProvider"/> that supplies culture-specific formatting information.</param>
		/// <returns>The string representation of <paramref name="dayOfWeek"/>.</returns>
		public static string ConvertDayOfWeekToString(DayOfWeek dayOfWeek, DayOfWeekFormatPattern pattern, IFormatProvider provider)
		{
			return QuaneniaSoftware.Windows.Extensions.DayOfWeekExtensions.ToString(dayOfWeek, pattern, provider);
		}
		#endregion

		#region GetDayDelta
		/// <summary>
		/// Returns the delta in days between one <see cref="DateTime"/> and another.
		/// </summary>
		/// <param name="dateTime1">The <see cref="DateTime"/> to compare.</param>
		/// <param name="dateTime2">The <see cref="DateTime"/> to compare against.</param>
		/// <returns>
		///		<para>An <see cref="Int32"/> that contains the number of days between the two <see cref="DateTime"/> instances.</para>
		///	</returns>
		public static int GetDayDelta(DateTime dateTime1, DateTime dateTime2)
		{
			// Times are removed first so that only calendar days count. 00:01 on one day minus
			// 23:59 on the day before gives 1, not 0. The result is positive when dateTime1 is
			// later, and Kind is not considered.
			var result = TruncateTime(dateTime1) - TruncateTime(dateTime2);
			return result.Days;
		}
		#endregion

		#region GetDayOfWeekSlotIndex

		/// <summary>
		/// Returns the slot index used to display the specified <see cref="DateTime"/> within a week.
		/// </summary>
		/// <param name="dateTime">A <see cref="DateTime"/> structure specifying the day of the week to get the slot index for.</param>
		/// <param name="firstDayOfWeek">A <see cref="DayOfWeek"/> value specifying the first day of the week layout.</param>
		/// <returns>
		///		<para>An Int32 value containing the slot index that should be used to display the specified <paramref name="dateTime"/> parameter.  The value is zero-based and will range between 0 and 6.</para>
		/// </returns>
		public static int GetDayOfWeekSlotIndex(DateTime dateTime, DayOfWeek firstDayOfWeek)
		{
			// Adding 7 keeps the left side non-negative, because C# % keeps the sign of the
			// dividend. With Monday first, Sunday gives (0 - 1 + 7) % 7 = 6, the last slot. The
			// result is always 0 to 6 for defined DayOfWeek values.
			return ((int)dateTime.DayOfWeek - (int)firstDayOfWeek + 7) % 7;
		}
		#endregion

		#region GetFirstDateTimeInMonth

		/// <summary>
		/// Gets the first day in the specified month.
		/// </summary>
		/// <param name="dateTime">The <see cref="DateTime"/> containing the month on which to base the return value.</param>
		/// <returns>A <see cref="DateTime"/> value containing the first day contained within the specified month.</returns>
		public static DateTime GetFirstDateTimeInMonth(DateTime dateTime)
		{
			// The time part is dropped and Kind becomes Unspecified.
			return new DateTime(dateTime.Year, dateTime.Month, 1);
		}
		#endregion

		#region GetLastDateTimeInMonth

		/// <summary>
		/// Gets the last day in the specified month.
		/// </summary>
		/// <param name="dateTime">The <see cref="DateTime"/> containing the month on which to base the return value.</param>
		/// <returns>A <see cref="DateTime"/> value containing the millisecond before the first day of the next month.</returns>
		public static DateTime GetLastDateTimeInMonth(DateTime dateTime)
		{
			// For a March value this gives the first of April minus 1 ms, which is 23:59:59.999 on
			// March 31. Ticks below one millisecond are not included, so a value later in that
			// last millisecond compares greater than the result.
			try {
				var result = GetFirstDateTimeInMonth(dateTime);
				result = result.AddMonths(1);
				result = result.AddMilliseconds(-1);
				return result;
				
			} catch (ArgumentOutOfRangeException) {
				// Only a December 9999 input reaches here, because AddMonths cannot go past
				// DateTime.MaxValue. The result is then MaxValue itself, one tick before the next
				// month rather than one millisecond.
				return DateTime.MaxValue;
			}
		}
		#endregion

		#region GetMonthDelta

		/// <summary>
		/// Returns the delta in months between one <see cref="DateTime"/> and another.
		/// </summary>
		/// <param name="dateTime1">The <see cref="DateTime"/> to compare.</param>
		/// <param name="dateTime2">The <see cref="DateTime"/> to compare against.</param>
		/// <returns>An <see cref="Int32"/> that contains the number of months between the two <see cref="DateTime"/> instances.</returns>
		public static int GetMonthDelta(DateTime dateTime1, DateTime dateTime2)
		{
			// Days and times are ignored, so the last day of January and the first day of February
			// give 1. The result is negative when dateTime1 falls in an earlier month.
			return ((dateTime1.Year - dateTime2.Year) * 12) + (dateTime1.Month - dateTime2.Month);
		}
		#endregion

		#region IsToday
		/// <summary>
		/// Returns a value indicating whether a specified day is the current day.
		/// </summary>
		/// <param name="dateTime">A <see cref="DateTime"/> structure specifying the date to check the value for.</param>
		/// <returns>
		///   <see langword="true"/> if the specified day is the current day; otherwise, <see langword="false"/>.
		/// </returns>
		public static bool IsToday(DateTime dateTime)
		{
			return QuaneniaSoftware.Windows.Extensions.DateTimeExtensions.IsToday(dateTime);
		}
		#endregion

		#region IsWeekend

		/// <summary>
		/// Returns a value indicating whether a <see cref="DateTime"/> value represents a weekend based on the current culture's calendar.
		/// </summary>
		/// <param name="dateTime">A <see cref="DateTime"/> structure specifying the date and/or time to check the value for.</param>
		/// <returns>
		///   <see langword="true"/> if the <see cref="DateTime"/> value represents a weekend day based on the current culture's calendar; otherwise, <see langword="false"/>.
		/// </returns>
		public static bool IsWeekend(DateTime dateTime)
		{
			return QuaneniaSoftware.Windows.Extensions.DateTimeExtensions.IsWeekend(dateTime);
		}

		/// <summary>
		/// Returns a value indicating whether a day value represents a weekend based on the current culture's calendar.
		/// </summary>
		/// <param name="dayOfWeek">A <see cref="DayOfWeek"/> value specifying the day of week to check the value for.</param>
		/// <returns>
		///   <see langword="true"/> if the day value represents a weekend day based on the current culture's calendar; otherwise, <see langword="false"/>.
		/// </returns>
		public static bool IsWeekend(DayOfWeek dayOfWeek)
		{
			return QuaneniaSoftware.Windows.Extensions.DayOfWeekExtensions.IsWeekend(dayOfWeek);
		}
		#endregion

		#region Max
		/// <summary>
		/// Returns the greater of two specified <see cref="DateTime"/> values.
		/// </summary>
		/// <param name="left">A <see cref="DateTime"/> value to compare.</param>
		/// <param name="right">A <see cref="DateTime"/> value to compare.</param>
		/// <returns>The <see cref="DateTime"/> value with the greatest value.</returns>
		public static DateTime Max(DateTime left, DateTime right)
		{
			// Equal values return right. DateTime comparison ignores Kind, so with equal ticks the
			// Kind of right is what comes back.
			return left <= right ? right : left;
		}
		#endregion

		#region Min

		/// <summary>
		/// Returns the lesser of two specified <see cref="DateTime"/> values.
		/// </summary>
		/// <param name="left">A <see cref="DateTime"/> value to compare.</param>
		/// <param name="right">A <see cref="DateTime"/> value to compare.</param>
		/// <returns>The <see cref="DateTime"/> value with the lowest value.</returns>
		public static DateTime Min(DateTime left, DateTime right)
		{
			// Equal values return right, so with equal ticks the Kind of right is what comes back.
			return left >= right ? right : left;
		}
		#endregion

		#region TruncateTime
		/// <summary>
		/// Returns the supplied <see cref="DateTime"/> with the time truncated.
		/// </summary>
		/// <param name="dateTime">The <see cref="DateTime"/> to truncate the time from.</param>
		/// <returns>A new <see cref="DateTime"/> with the time truncated.</returns>
		public static DateTime TruncateTime(DateTime dateTime)
		{
			// Date keeps the Kind of the input.
			return dateTime.Date;
		}
		#endregion
		#endregion
		#endregion
		#endregion
	}
}
