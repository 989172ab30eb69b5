using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Calendar;
using QuaneniaSoftware.Windows.Controls.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Calendar {
	/// <summary>
	/// Represents a title area for a <see cref="MonthCalendar"/>.
	/// </summary>
	[DesignTimeVisible(false)]
	public class MonthCalendarTitle : ContentControl {
		/// <summary>
		/// Initializes the <see cref="MonthCalendarTitle"/> class.
		/// </summary>
		static MonthCalendarTitle() {
			// Registers this type as its own default style key, so theme styles must target
			// MonthCalendarTitle rather than ContentControl.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(MonthCalendarTitle), new FrameworkPropertyMetadata(typeof(MonthCalendarTitle)));

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MonthCalendarTitle"/> class.
		/// </summary>
		public MonthCalendarTitle() {
		}
	}
}
