using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Calendar;

namespace QuaneniaSoftware.Windows.Controls.Calendar {
	/// <summary>
	/// Represents a repeating push button that moves a <see cref="MonthCalendar"/> date back one month.
	/// </summary>
	[DesignTimeVisible(false)]
	public class PreviousMonthButton : System.Windows.Controls.Primitives.RepeatButton {
		/// <summary>
		/// Initializes the <see cref="PreviousMonthButton"/> class.
		/// </summary>
		static PreviousMonthButton() {
			// This class only sets the style key and raises RepeatButton's repeated Click while
			// held; nothing here changes the month.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(PreviousMonthButton), new FrameworkPropertyMetadata(typeof(PreviousMonthButton)));
			
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PreviousMonthButton"/> class.
		/// </summary>
		public PreviousMonthButton() {
		}
	}
}
