using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Calendar;

namespace QuaneniaSoftware.Windows.Controls.Calendar {
	/// <summary>
	/// Represents a repeating push button that advances a <see cref="MonthCalendar"/> date forward one month.
	/// </summary>
	[DesignTimeVisible(false)]
	public class NextMonthButton : System.Windows.Controls.Primitives.RepeatButton {
		/// <summary>
		/// Initializes the <see cref="NextMonthButton"/> class.
		/// </summary>
		static NextMonthButton() {
			// This class only sets the style key and raises RepeatButton's repeated Click while
			// held; nothing here changes the month.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(NextMonthButton), new FrameworkPropertyMetadata(typeof(NextMonthButton)));
			
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NextMonthButton"/> class.
		/// </summary>
		public NextMonthButton() {
		}
	}
}
