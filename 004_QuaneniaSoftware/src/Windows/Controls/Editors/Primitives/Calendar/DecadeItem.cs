namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar
{
    using System.ComponentModel;
    using System.Windows;

    /// <summary>
    /// Represents a decade in the calendar.
    /// </summary>
    [DesignTimeVisible(false)]
    public class DecadeItem : ViewItemBase {

		static DecadeItem() {
			// Without this, the item would use the base class's default style instead of its own
			// themed style.
			DecadeItem.DefaultStyleKeyProperty.OverrideMetadata(typeof(DecadeItem), new FrameworkPropertyMetadata(typeof(DecadeItem)));
		}

		/// <summary>
        /// Gets the default <see cref="ViewMode"/> used by the item.
        /// </summary>
        protected override CalendarViewMode DefaultViewMode {
            // A decade cell belongs to the century-level view.
            get { return CalendarViewMode.Century; }
        }
    }
}
