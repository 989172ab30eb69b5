using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Calendar;
using QuaneniaSoftware.Windows.Controls.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Calendar {
	/// <summary>
	/// Represents the control that displays the content of a <see cref="MonthCalendar"/> day item.
	/// </summary>
	[DesignTimeVisible(false)]
	public class MonthCalendarDayItemsPresenter : ListBox {
		/// <summary>
		/// Initializes the <see cref="MonthCalendarDayItemsPresenter"/> class.
		/// </summary>
		static MonthCalendarDayItemsPresenter() {
			// Registers this type as its own default style key, so theme styles must target
			// MonthCalendarDayItemsPresenter and not ListBox.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(MonthCalendarDayItemsPresenter), new FrameworkPropertyMetadata(typeof(MonthCalendarDayItemsPresenter)));
			BorderThicknessProperty.OverrideMetadata(typeof(MonthCalendarDayItemsPresenter), new FrameworkPropertyMetadata(new Thickness(0)));
			HorizontalContentAlignmentProperty.OverrideMetadata(typeof(MonthCalendarDayItemsPresenter), new FrameworkPropertyMetadata(HorizontalAlignment.Stretch));
			// Scroll bars are hidden in both directions so the day grid shows no scrolling chrome.
			ScrollViewer.VerticalScrollBarVisibilityProperty.OverrideMetadata(typeof(MonthCalendarDayItemsPresenter), new FrameworkPropertyMetadata(ScrollBarVisibility.Hidden));
			ScrollViewer.HorizontalScrollBarVisibilityProperty.OverrideMetadata(typeof(MonthCalendarDayItemsPresenter), new FrameworkPropertyMetadata(ScrollBarVisibility.Hidden));
			// With text search off, typing a character does not move the selection to a day whose
			// text starts with it.
			ItemsControl.IsTextSearchEnabledProperty.OverrideMetadata(typeof(MonthCalendarDayItemsPresenter), new FrameworkPropertyMetadata(false));
			// Single mode keeps at most one day selected at a time.
			ListBox.SelectionModeProperty.OverrideMetadata(typeof(MonthCalendarDayItemsPresenter), new FrameworkPropertyMetadata(SelectionMode.Single));
			// Days are laid out by MonthCalendarDayGrid; the one panel template is shared by every
			// instance.
			ItemsPanelProperty.OverrideMetadata(typeof(MonthCalendarDayItemsPresenter), new FrameworkPropertyMetadata(new ItemsPanelTemplate(new FrameworkElementFactory(typeof(MonthCalendarDayGrid)))));

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MonthCalendarDayItemsPresenter"/> class.
		/// </summary>
		public MonthCalendarDayItemsPresenter() {
		}

		/// <summary>
		/// Creates and returns a new container for use in the <see cref="MonthCalendarDayItemsPresenter"/>.
		/// </summary>
		/// <returns>
		/// A new <see cref="DayItemPresenter"/> container.
		/// </returns>
		protected override DependencyObject GetContainerForItemOverride() {
			return new DayItemPresenter();
		}

		/// <summary>
		/// Returns a value indicating whether the specified object is its own container.
		/// </summary>
		/// <param name="item">The object to check.</param>
		/// <returns>
		///   <c>true</c> if the specified object is its own container; otherwise, <c>false</c>.
		/// </returns>
		protected override Boolean IsItemItsOwnContainerOverride(Object item) {
			// A DayItemPresenter added directly is used as is; any other item is wrapped in a new
			// one.
			return (item is DayItemPresenter);
		}

		/// <summary>
		/// Raises the SelectionChanged event when the selection changes.
		/// </summary>
		/// <param name="e">A <see cref="SelectionChangedEventArgs"/> that contains the event data.</param>
		protected override void OnSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs e) {
			// The base call raises this list's own SelectionChanged before the owning calendar is
			// told.
			base.OnSelectionChanged(e);
			// The change is forwarded only when this presenter lives in a MonthCalendar template;
			// otherwise only the ListBox event fires.
			var monthCalendar = this.TemplatedParent as MonthCalendar;
			if (monthCalendar != null)
				monthCalendar.LocalSelectionChanged(e);
		}

	}
}
