using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Calendar;
using QuaneniaSoftware.Windows.Controls.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Calendar {
	/// <summary>
	/// Represents the control that displays the content of the <see cref="MonthCalendar"/> week numbers items.
	/// </summary>
	[DesignTimeVisible(false)]
	public class MonthCalendarWeekNumbersPresenter : ItemsControl {
		/// <summary>
		/// Initializes the <see cref="MonthCalendarWeekNumbersPresenter"/> class.
		/// </summary>
		static MonthCalendarWeekNumbersPresenter() {
			// The week number column cannot take focus, so keyboard navigation passes over it.
			UIElement.FocusableProperty.OverrideMetadata(typeof(MonthCalendarWeekNumbersPresenter), new FrameworkPropertyMetadata(false));
			// Week numbers are centred within their cells by default.
			HorizontalContentAlignmentProperty.OverrideMetadata(typeof(MonthCalendarWeekNumbersPresenter), new FrameworkPropertyMetadata(HorizontalAlignment.Center));
			// Cells are arranged by MonthCalendarWeekNumberGrid; the one panel template is shared
			// by every instance.
			ItemsPanelProperty.OverrideMetadata(typeof(MonthCalendarWeekNumbersPresenter), new FrameworkPropertyMetadata(new ItemsPanelTemplate(new FrameworkElementFactory(typeof(MonthCalendarWeekNumberGrid)))));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MonthCalendarWeekNumbersPresenter"/> class.
		/// </summary>
		public MonthCalendarWeekNumbersPresenter() {
		}

		/// <summary>
		/// Creates and returns a new container for use in the <see cref="MonthCalendarWeekNumbersPresenter"/>.
		/// </summary>
		/// <returns>
		/// A new <see cref="WeekNumberPresenter"/> container.
		/// </returns>
		protected override DependencyObject GetContainerForItemOverride() {
			return new WeekNumberPresenter();
		}

		/// <summary>
		/// Returns a value indicating whether the specified object is its own container.
		/// </summary>
		/// <param name="item">The object to check.</param>
		/// <returns>
		///   <c>true</c> if the specified object is its own container; otherwise, <c>false</c>.
		/// </returns>
		protected override Boolean IsItemItsOwnContainerOverride(Object item) {
			// A WeekNumberPresenter added directly is used as is; any other item is wrapped in a
			// new one.
			return (item is WeekNumberPresenter);
		}
	}
}
