// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Extensions {
	using System;
	using System.Globalization;

	/// <summary>
	/// Provides extension methods for <see cref="DateTime"/>.
	/// </summary>
	public static class DateTimeExtensions {

		private static readonly string[] formats = { "d", "D", "t", "T", "f", "F", "g", "G", "M", "Y", "s", "u" };

		/// <summary>
		/// Returns whether the date is today's date.
		/// </summary>
		public static bool IsToday(this DateTime dateTime) {
			return dateTime.Date == DateTime.Today;
		}

		/// <summary>
		/// Returns whether the date falls on Saturday or Sunday.
		/// </summary>
		public static bool IsWeekend(this DateTime dateTime) {
			return dateTime.DayOfWeek.IsWeekend();
		}

		/// <summary>
		/// Formats the date with the standard format that <paramref name="pattern"/> names, in the current culture.
		/// </summary>
		public static string ToString(this DateTime dateTime, DateTimeFormatPattern pattern) {
			return ToString(dateTime, pattern, CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Formats the date with the standard format that <paramref name="pattern"/> names.
		/// </summary>
		public static string ToString(this DateTime dateTime, DateTimeFormatPattern pattern, IFormatProvider provider) {
			return dateTime.ToString(formats[(int)pattern], provider);
		}
	}

	/// <summary>
	/// Provides extension methods for <see cref="DayOfWeek"/>.
	/// </summary>
	public static class DayOfWeekExtensions {

		/// <summary>
		/// Returns whether the day is Saturday or Sunday.
		/// </summary>
		public static bool IsWeekend(this DayOfWeek dayOfWeek) {
			return (dayOfWeek == DayOfWeek.Saturday) || (dayOfWeek == DayOfWeek.Sunday);
		}

		/// <summary>
		/// Returns the name of the day in the form <paramref name="pattern"/> names.
		/// </summary>
		public static string ToString(this DayOfWeek dayOfWeek, DayOfWeekFormatPattern pattern, IFormatProvider provider) {
			DateTimeFormatInfo info = DateTimeFormatInfo.GetInstance(provider);
			switch (pattern) {
				case DayOfWeekFormatPattern.Abbreviated:
					return info.GetAbbreviatedDayName(dayOfWeek);
				case DayOfWeekFormatPattern.Shortest:
					return info.GetShortestDayName(dayOfWeek);
				default:
					return info.GetDayName(dayOfWeek);
			}
		}
	}
}
