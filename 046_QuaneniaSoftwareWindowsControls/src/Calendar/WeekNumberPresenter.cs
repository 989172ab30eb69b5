using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Calendar;
using QuaneniaSoftware.Windows.Controls.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Calendar {
	/// <summary>
	/// Represents the control that displays the content of a <see cref="MonthCalendar"/> week number item.
	/// </summary>
	[DesignTimeVisible(false)]
	public class WeekNumberPresenter : ContentControl {
		/// <summary>
		/// Initializes the <see cref="WeekNumberPresenter"/> class.
		/// </summary>
		static WeekNumberPresenter() {
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(WeekNumberPresenter), new FrameworkPropertyMetadata(typeof(WeekNumberPresenter)));
			// Each week number cell is at least 22 device-independent units wide, about 5.8 mm at
			// 96 DPI, even when its content is narrower.
			FrameworkElement.MinWidthProperty.OverrideMetadata(typeof(WeekNumberPresenter), new FrameworkPropertyMetadata(22.0));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="WeekNumberPresenter"/> class.
		/// </summary>
		public WeekNumberPresenter() {
		}
	}
}
