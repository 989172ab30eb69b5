using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Calendar;
using QuaneniaSoftware.Windows.Controls.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Calendar {
	/// <summary>
	/// Represents the control that displays the content of a <see cref="MonthCalendar"/> day of week item.
	/// </summary>
	[DesignTimeVisible(false)]
	public class MonthCalendarDayOfWeekItemsPresenter : ItemsControl {
		/// <summary>
		/// Initializes the <see cref="MonthCalendarDayOfWeekItemsPresenter"/> class.
		/// </summary>
		static MonthCalendarDayOfWeekItemsPresenter() {
			// The header row cannot take focus, so keyboard navigation passes over the weekday
			// names.
			UIElement.FocusableProperty.OverrideMetadata(typeof(MonthCalendarDayOfWeekItemsPresenter), new FrameworkPropertyMetadata(false));
			// Weekday names are centred within their cells by default.
			HorizontalContentAlignmentProperty.OverrideMetadata(typeof(MonthCalendarDayOfWeekItemsPresenter), new FrameworkPropertyMetadata(HorizontalAlignment.Center));
			// Header cells are arranged by MonthCalendarDayOfWeekGrid; the one panel template is
			// shared by every instance.
			ItemsPanelProperty.OverrideMetadata(typeof(MonthCalendarDayOfWeekItemsPresenter), new FrameworkPropertyMetadata(new ItemsPanelTemplate(new FrameworkElementFactory(typeof(MonthCalendarDayOfWeekGrid)))));

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MonthCalendarDayOfWeekItemsPresenter"/> class.
		/// </summary>
		public MonthCalendarDayOfWeekItemsPresenter() {
		}

		/// <summary>
		/// Creates and returns a new container for use in the <see cref="MonthCalendarDayOfWeekItemsPresenter"/>.
		/// </summary>
		/// <returns>
		/// A new <see cref="DayOfWeekItemPresenter"/> container.
		/// </returns>
		protected override DependencyObject GetContainerForItemOverride() {
			return new DayOfWeekItemPresenter();
		}

		/// <summary>
		/// Returns a value indicating whether the specified object is its own container.
		/// </summary>
		/// <param name="item">The object to check.</param>
		/// <returns>
		///   <c>true</c> if the specified object is its own container; otherwise, <c>false</c>.
		/// </returns>
		protected override Boolean IsItemItsOwnContainerOverride(Object item) {
			// A DayOfWeekItemPresenter added directly is used as is; any other item is wrapped in
			// a new one.
			return (item is DayOfWeekItemPresenter);
		}

	}
}
