// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Data {
	using System;
	using System.Globalization;
	using System.Windows.Data;
	using QuaneniaSoftware.Windows.Extensions;

	/// <summary>
	/// Converts a <see cref="DateTime"/> to text in the <see cref="DateTimeFormatPattern"/> given as the parameter, and text back to a date.
	/// </summary>
	public class DateTimeFormatPatternConverter : IValueConverter {

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			if (!(value is DateTime))
				return null;
			DateTimeFormatPattern pattern = (parameter is DateTimeFormatPattern ? (DateTimeFormatPattern)parameter : DateTimeFormatPattern.ShortDate);
			return ((DateTime)value).ToString(pattern, culture);
		}

		/// <summary>
		/// Parses text as a date in the culture; empty or unreadable text gives <see langword="null"/>.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
			DateTime result;
			string text = value as string;
			if (!string.IsNullOrWhiteSpace(text) && DateTime.TryParse(text, culture, DateTimeStyles.AllowWhiteSpaces, out result))
				return result;
			return null;
		}
	}
}
