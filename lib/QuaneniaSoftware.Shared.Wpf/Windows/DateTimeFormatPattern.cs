// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows {

	/// <summary>
	/// Specifies a standard date and time format pattern.
	/// </summary>
	public enum DateTimeFormatPattern {
		/// <summary>"d"</summary>
		ShortDate,
		/// <summary>"D"</summary>
		LongDate,
		/// <summary>"t"</summary>
		ShortTime,
		/// <summary>"T"</summary>
		LongTime,
		/// <summary>"f"</summary>
		FullDateShortTime,
		/// <summary>"F"</summary>
		FullDateLongTime,
		/// <summary>"g"</summary>
		GeneralDateShortTime,
		/// <summary>"G"</summary>
		GeneralDateLongTime,
		/// <summary>"M"</summary>
		MonthDay,
		/// <summary>"Y"</summary>
		YearMonth,
		/// <summary>"s"</summary>
		SortableDateTime,
		/// <summary>"u"</summary>
		UniversalSortableDateTime,
	}

	/// <summary>
	/// Specifies how a day of the week is written.
	/// </summary>
	public enum DayOfWeekFormatPattern {
		/// <summary>The full day name.</summary>
		Full,
		/// <summary>The abbreviated day name.</summary>
		Abbreviated,
		/// <summary>The shortest day name.</summary>
		Shortest,
	}
}
