namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {
	using QuaneniaSoftware.Windows.Controls.Editors;
	using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
	using QuaneniaSoftware.Windows.Media;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Automation.Peers;
	using System.Windows.Controls;
	using System.Windows.Threading;

	/// <summary>
	/// Represents an element that can be clicked to filter a view to month mode and specific year in a month calendar.
	/// </summary>
	[DesignTimeVisible(false)]
	public class YearItem : ViewItemBase {

		/// <summary>
		/// Gets the default view mode for the implementing view element.
		/// </summary>
		/// <value>A <see cref="CalendarViewMode"/> that indicates the default view mode.</value>
		protected override CalendarViewMode DefaultViewMode {
			// Year items take focus only while the calendar is in Decade mode. In other modes
			// AcquireFocus leaves them alone.
			get { return CalendarViewMode.Decade; }
		}

		/// <summary>
		/// Static constructor.
		/// </summary>
		static YearItem() {
			// Makes the item use the style keyed on YearItem instead of one inherited from its
			// base types.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(YearItem), new FrameworkPropertyMetadata(typeof(YearItem)));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="YearItem"/> class.
		/// </summary>
		public YearItem() {}
	}
}
