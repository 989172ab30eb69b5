namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

	/// <summary>
	/// The custom hour and minute format specifiers the date-time parts recognise (single-letter forms written with <c>%</c>).
	/// </summary>
	internal static class DateTimeFormatInfo {
		public const string Hour12Clock = "hh";
		public const string Hour12Lowercase = "%h";
		public const string Hour24Clock = "HH";
		public const string Hour24Lowercase = "%H";
		public const string MinuteDoubleDigit = "mm";
		public const string MinuteSingleDigit = "%m";
	}
}
