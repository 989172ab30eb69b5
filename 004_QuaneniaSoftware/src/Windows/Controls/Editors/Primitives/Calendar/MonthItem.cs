namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar
{
    using System.ComponentModel;
    using System.Windows;

    /// <summary>
    /// Represents a month in the calendar.
    /// </summary>
    [DesignTimeVisible(false)]
    public class MonthItem : ViewItemBase {

		static MonthItem() {
			MonthItem.DefaultStyleKeyProperty.OverrideMetadata(typeof(MonthItem), new FrameworkPropertyMetadata(typeof(MonthItem)));
		}

		/// <summary>
        /// Gets the default <see cref="ViewMode"/> used by the item.
        /// </summary>
        protected override CalendarViewMode DefaultViewMode {
            // A month cell belongs to the year-level view.
            get { return CalendarViewMode.Year; }
        }

    }
}
