using QuaneniaSoftware.Internal;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using QuaneniaSoftware.Windows.Data;
using System.Windows.Threading;
using QuaneniaSoftware.Windows.Media;
using SA = System.Diagnostics.CodeAnalysis.SuppressMessageAttribute;

#pragma warning disable 1591

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {
	///////////////////////////////////////////////////////////////////////////
	// QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.MonthView			     //
	///////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// Represents a control that displays a month as a grid with days and weeks represented by columns and rows.
	/// </summary>
	/// <preliminary/>
	[DesignTimeVisible(false)]
	[StyleTypedProperty(Property = "DayOfWeekItemStyle", StyleTargetType = typeof(DayOfWeekItem))]
	[StyleTypedProperty(Property="WeekNumberItemStyle", StyleTargetType=typeof(WeekNumberItem))]
	[StyleTypedProperty(Property="DayItemStyle", StyleTargetType=typeof(DayItem))]
	public class MonthView : ViewBase  {
		
		/// <summary>Identifies the <see cref="MonthView.CalendarWeekRule"/> dependency property.</summary>
		public static readonly DependencyProperty CalendarWeekRuleProperty = MonthCalendar.CalendarWeekRuleProperty.AddOwner(typeof(MonthView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(OnCalendarWeekRuleChanged)));
		/// <summary>Identifies the <see cref="MonthView.DayItemStyle"/> dependency property.</summary>
		public static readonly DependencyProperty DayItemStyleProperty = MonthCalendar.DayItemStyleProperty.AddOwner(typeof(MonthView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(OnDayItemStyleChanged)));
		/// <summary>Identifies the <see cref="MonthView.DayItemStyleSelector"/> dependency property.</summary>
		public static readonly DependencyProperty DayItemStyleSelectorProperty = MonthCalendar.DayItemStyleSelectorProperty.AddOwner(typeof(MonthView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(OnDayItemStyleSelectorChanged)));
		/// <summary>Identifies the <see cref="MonthView.DayOfWeekItemStyle"/> dependency property.</summary>
		public static readonly DependencyProperty DayOfWeekItemStyleProperty = MonthCalendar.DayOfWeekItemStyleProperty.AddOwner(typeof(MonthView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(OnDayOfWeekItemStyleChanged)));
		/// <summary>Identifies the <see cref="MonthView.DayOfWeekItemStyleSelector"/> dependency property.</summary>
		public static readonly DependencyProperty DayOfWeekItemStyleSelectorProperty = MonthCalendar.DayOfWeekItemStyleSelectorProperty.AddOwner(typeof(MonthView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(OnDayOfWeekItemStyleSelectorChanged)));
		/// <summary>Identifies the <see cref="MonthView.FirstDayOfWeek"/> dependency property.</summary>
		public static readonly DependencyProperty FirstDayOfWeekProperty = MonthCalendar.FirstDayOfWeekProperty.AddOwner(typeof(MonthView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(OnFirstDayOfWeekChanged)));
		/// <summary>Identifies the <see cref="MonthView.IsDayOfWeekHeaderVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsDayOfWeekHeaderVisibleProperty = MonthCalendar.IsDayOfWeekHeaderVisibleProperty.AddOwner(typeof(MonthView));
		/// <summary>Identifies the <see cref="MonthView.IsWeekNumberColumnVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsWeekNumberColumnVisibleProperty = MonthCalendar.IsWeekNumberColumnVisibleProperty.AddOwner(typeof(MonthView));
		/// <summary>Identifies the <see cref="MonthView.WeekNumberItemStyle"/> dependency property.</summary>
		public static readonly DependencyProperty WeekNumberItemStyleProperty = MonthCalendar.WeekNumberItemStyleProperty.AddOwner(typeof(MonthView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(OnWeekNumberItemStyleChanged)));
		/// <summary>Identifies the <see cref="MonthView.WeekNumberItemStyleSelector"/> dependency property.</summary>
		public static readonly DependencyProperty WeekNumberItemStyleSelectorProperty = MonthCalendar.WeekNumberItemStyleSelectorProperty.AddOwner(typeof(MonthView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(OnWeekNumberItemStyleSelectorChanged)));

		/// <summary>Initializes the <see cref="MonthView"/> class.</summary>
		/// <preliminary/>
		[SA("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static MonthView() {
			// Points the default style key at MonthView so the theme style for this type is used
			// rather than the one for ViewBase.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(MonthView), new FrameworkPropertyMetadata(typeof(MonthView)));
		}

		/// <summary>Initializes a new instance of the <see cref="MonthView"/> class.</summary>
		/// <preliminary/>
		public MonthView() {
			// The first build is queued on the dispatcher so values set after construction,
			// including inherited ones, are in place when the grid is made. Content is still null
			// then, so the month check in UpdateContent cannot skip it, and no transition
			// animation plays.
			this.Dispatcher.BeginInvoke(DispatcherPriority.Send, (Action)(() => this.UpdateContent(false, true)));
		}

		/// <summary>Called when the value of the CalendarWeekRule property changes.</summary>
		/// <param name="e">The <see cref="DependencyObject"/> that owns the dependency property.</param>
		/// <param name="o">Data that describes the dependency property that changed, as well as old and new values that are stored as an <see cref="object"/>.</param>
		private static void OnCalendarWeekRuleChanged(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			MonthView monthView = e as MonthView;
			// Style, selector and week-rule changes leave the month unchanged, so the update must
			// be forced or the same-month check would skip it. All items are rebuilt without
			// animation.
			if (monthView != null) monthView.UpdateContent(true, true);
		}

		/// <summary>Called when the value of the DayItemStyle property changes.</summary>
		/// <param name="e">The <see cref="DependencyObject"/> that owns the dependency property.</param>
		/// <param name="o">Data that describes the dependency property that changed, as well as old and new values that are stored as an <see cref="object"/>.</param>
		private static void OnDayItemStyleChanged(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			MonthView monthView = e as MonthView;
			if (monthView != null) monthView.UpdateContent(true, true);
		}

		/// <summary>Called when the value of the DayItemStyleSelector property changes.</summary>
		/// <param name="e">The <see cref="DependencyObject"/> that owns the dependency property.</param>
		/// <param name="o">Data that describes the dependency property that changed, as well as old and new values that are stored as an <see cref="object"/>.</param>
		private static void OnDayItemStyleSelectorChanged(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			MonthView monthView = e as MonthView;
			if (monthView != null) monthView.UpdateContent(true, true);
		}

		/// <summary>Called when the value of the DayOfWeekItemStyle property changes.</summary>
		/// <param name="e">The <see cref="DependencyObject"/> that owns the dependency property.</param>
		/// <param name="o">Data that describes the dependency property that changed, as well as old and new values that are stored as an <see cref="object"/>.</param>
		private static void OnDayOfWeekItemStyleChanged(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			MonthView monthView = e as MonthView;
			if (monthView != null) monthView.UpdateContent(true, true);
		}

		/// <summary>Called when the value of the DayOfWeekItemStyleSelector property changes.</summary>
		/// <param name="e">The <see cref="DependencyObject"/> that owns the dependency property.</param>
		/// <param name="o">Data that describes the dependency property that changed, as well as old and new values that are stored as an <see cref="object"/>.</param>
		private static void OnDayOfWeekItemStyleSelectorChanged(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			MonthView monthView = e as MonthView;
			if (monthView != null) monthView.UpdateContent(true, true);
		}

		/// <summary>Called when the value of the FirstDayOfWeek property changes.</summary>
		/// <param name="e">The <see cref="DependencyObject"/> that owns the dependency property.</param>
		/// <param name="o">Data that describes the dependency property that changed, as well as old and new values that are stored as an <see cref="object"/>.</param>
		private static void OnFirstDayOfWeekChanged(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			MonthView monthView = e as MonthView;
			// The column order of the header and the day cells depends on the first day of the
			// week, so the whole grid is rebuilt.
			if (monthView != null) monthView.UpdateContent(true, true);
		}

		/// <summary>Called when the value of the WeekNumberItemStyle property changes.</summary>
		/// <param name="e">The <see cref="DependencyObject"/> that owns the dependency property.</param>
		/// <param name="o">Data that describes the dependency property that changed, as well as old and new values that are stored as an <see cref="object"/>.</param>
		private static void OnWeekNumberItemStyleChanged(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			MonthView monthView = e as MonthView;
			if (monthView != null) monthView.UpdateContent(true, true);
		}

		/// <summary>Called when the value of the WeekNumberItemStyleSelector property changes.</summary>
		/// <param name="e">The <see cref="DependencyObject"/> that owns the dependency property.</param>
		/// <param name="o">Data that describes the dependency property that changed, as well as old and new values that are stored as an <see cref="object"/>.</param>
		private static void OnWeekNumberItemStyleSelectorChanged(DependencyObject e, DependencyPropertyChangedEventArgs o) {
			MonthView monthView = e as MonthView;
			if (monthView != null) monthView.UpdateContent(true, true);
		}

		/// <summary>Gets or sets the rule used to determine the first week of the year.</summary>
		/// <preliminary/>
		public Nullable<CalendarWeekRule> CalendarWeekRule {
			get { return (Nullable<CalendarWeekRule>)GetValue(CalendarWeekRuleProperty); }
			set { SetValue(CalendarWeekRuleProperty, value); }
		}
		
		/// <summary>Gets or sets the style used to display the days displayed by the control.</summary>
		/// <preliminary/>
		public Style DayItemStyle {
			get { return (Style)GetValue(DayItemStyleProperty); }
			set { SetValue(DayItemStyleProperty, value); }
		}

		/// <summary>Gets or sets the selector that will provide a style for the days displayed by the control.</summary>
		/// <preliminary/>
		public StyleSelector DayItemStyleSelector {
			get { return (StyleSelector)GetValue(DayItemStyleSelectorProperty); }
			set { SetValue(DayItemStyleSelectorProperty, value); }
		}

		/// <summary>Gets or sets the style used to display the days of the week displayed by the control.</summary>
		/// <preliminary/>
		public Style DayOfWeekItemStyle {
			get { return (Style)GetValue(DayOfWeekItemStyleProperty); }
			set { SetValue(DayOfWeekItemStyleProperty, value); }
		}

		/// <summary>Gets or sets the selector that will provide a style for the days of the week displayed by the control.</summary>
		/// <preliminary/>
		public StyleSelector DayOfWeekItemStyleSelector {
			get { return (StyleSelector)GetValue(DayOfWeekItemStyleSelectorProperty); }
			set { SetValue(DayOfWeekItemStyleSelectorProperty, value); }
		}

		/// <summary>Gets or sets the first day of the week that is displayed by the control.</summary>
		/// <preliminary/>
		public Nullable<DayOfWeek> FirstDayOfWeek {
			get { return (Nullable<DayOfWeek>)GetValue(FirstDayOfWeekProperty); }
			set { SetValue(FirstDayOfWeekProperty, value); }
		}

		/// <summary>Gets or sets a value indicating whether the days of the week header is visible.</summary>
		/// <preliminary/>
		public bool IsDayOfWeekHeaderVisible {
			get { return (bool)GetValue(IsDayOfWeekHeaderVisibleProperty); }
			set { SetValue(IsDayOfWeekHeaderVisibleProperty, value); }
		}

		/// <summary>Gets or sets a value indicating whether the week number column is visible.</summary>
		/// <preliminary/>
		public bool IsWeekNumberColumnVisible {
			get { return (bool)GetValue(IsWeekNumberColumnVisibleProperty); }
			set { SetValue(IsWeekNumberColumnVisibleProperty, value); }
		}

		/// <summary>Called whenever the value of the Date property changes.</summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		/// <preliminary/>
		protected override void OnDateChanged(DateTime oldValue, DateTime newValue) {
			base.OnDateChanged(oldValue, newValue);
			// Not forced, so the grid is rebuilt only when the year or month changes; moving
			// within the same month keeps the current cells. Animations stay enabled so a month
			// change can transition.
			this.UpdateContent(false, false);
		}

		/// <summary>Forces a refresh of the visual state of the <see cref="MonthView"/>.</summary>
		/// <preliminary/>
		public override void Refresh() {
			this.UpdateContent(true, true);
		}

		/// <summary>Updates the appearance of the <see cref="MonthView"/>.</summary>
		/// <preliminary/>
		[SA("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		[SA("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		protected void UpdateContent(bool forceUpdate, bool suppressAnimations) {
			// Get the dates we need
			DateTime date = this.Date;
			// Any build when Content is null goes ahead, even if the month is the same.
			DateTime previousDate = this.PreviousDate;

			// Bypass if years and months are the same and we aren't forcing
			if (!forceUpdate && (base.Content != null) && (date.Year == previousDate.Year) && (date.Month == previousDate.Month))
				return;

			// Suppress animations, if requested
			if (suppressAnimations)
				this.AreTransitionAnimationsEnabled = false;

			// The finally block clears the local animation setting even if the build throws.
			// ClearValue brings back the styled or inherited value rather than forcing true.
			try {
				// Get the first and last dates in the month
				DateTime firstDateInMonth = DateTimeHelper.GetFirstDateTimeInMonth(date);
				DateTime lastDateInMonth = DateTimeHelper.GetLastDateTimeInMonth(date);

				// Get the first overall date in the month display
				DateTime firstOverallDateInMonth = firstDateInMonth;
				DayOfWeek firstDayOfWeek = MonthCalendar.GetFirstDayOfWeek(this.FirstDayOfWeek);
				try {
					// Steps back from the 1st by its slot index so the 1st lands under its weekday
					// column. For example, an index of 3 makes the grid start three days before
					// the 1st. Near DateTime.MinValue the subtraction throws, and the grid then
					// starts at MinValue.
					firstOverallDateInMonth = firstDateInMonth.AddDays(-DateTimeHelper.GetDayOfWeekSlotIndex(firstOverallDateInMonth, firstDayOfWeek));
				}
				catch (ArgumentOutOfRangeException) {
					// Just forget about it, we can ignore the adjustment
					firstOverallDateInMonth = DateTime.MinValue;
				}

				// Create the grid that defines the MonthView
				Grid layoutGrid = new Grid();

				// Add columns
				ColumnDefinition columnDefinition = new ColumnDefinition();
				// Column 0 holds the week numbers. Its width is bound, not set, because
				// IsWeekNumberColumnVisible has no change callback; toggling it resizes the column
				// without a rebuild. When hidden, the width is 0.
				columnDefinition.SetBinding(ColumnDefinition.WidthProperty, new Binding("IsWeekNumberColumnVisible") { Source = this, Converter = new DelegateConverter() { ConvertCallback = delegate(object value, System.Type targetType, object parameter, CultureInfo culture) { return ((bool)value ? GridLength.Auto : new GridLength(0)); } } });
				layoutGrid.ColumnDefinitions.Add(columnDefinition);
				columnDefinition = new ColumnDefinition();
				// Column 1 is a 3-pixel gap that holds the vertical separator. It collapses
				// together with the week-number column.
				columnDefinition.SetBinding(ColumnDefinition.WidthProperty, new Binding("IsWeekNumberColumnVisible") { Source = this, Converter = new DelegateConverter() { ConvertCallback = delegate(object value, System.Type targetType, object parameter, CultureInfo culture) { return ((bool)value ? new GridLength(3) : new GridLength(0)); } } });
				layoutGrid.ColumnDefinitions.Add(columnDefinition);
				// Columns 2 to 8 are the seven weekday columns, equal star widths.
				layoutGrid.ColumnDefinitions.Add(new ColumnDefinition());
				layoutGrid.ColumnDefinitions.Add(new ColumnDefinition());
				layoutGrid.ColumnDefinitions.Add(new ColumnDefinition());
				layoutGrid.ColumnDefinitions.Add(new ColumnDefinition());
				layoutGrid.ColumnDefinitions.Add(new ColumnDefinition());
				layoutGrid.ColumnDefinitions.Add(new ColumnDefinition());
				layoutGrid.ColumnDefinitions.Add(new ColumnDefinition());

				// Add rows 
				RowDefinition rowDefinition = new RowDefinition();
				// Row 0 is the weekday header. Like the week column, it collapses through a
				// binding rather than a rebuild.
				rowDefinition.SetBinding(RowDefinition.HeightProperty, new Binding("IsDayOfWeekHeaderVisible") { Source = this, Converter = new DelegateConverter() { ConvertCallback = delegate(object value, System.Type targetType, object parameter, CultureInfo culture) { return ((bool)value ? GridLength.Auto : new GridLength(0)); } } }); // DayOfWeek header
				layoutGrid.RowDefinitions.Add(rowDefinition);
				RowDefinition headerRowDefinition = new RowDefinition(); // Small spacer row
				// Row 1 is a 3-pixel gap that holds the horizontal separator.
				headerRowDefinition.SetBinding(RowDefinition.HeightProperty, new Binding("IsDayOfWeekHeaderVisible") { Source = this, Converter = new DelegateConverter() { ConvertCallback = delegate(object value, System.Type targetType, object parameter, CultureInfo culture) { return ((bool)value ? new GridLength(3) : new GridLength(0)); } } });
				layoutGrid.RowDefinitions.Add(headerRowDefinition);
				// Rows 2 to 7 are six week rows, always present. A 31-day month whose 1st falls in
				// the last column needs six rows.
				layoutGrid.RowDefinitions.Add(new RowDefinition());
				layoutGrid.RowDefinitions.Add(new RowDefinition());
				layoutGrid.RowDefinitions.Add(new RowDefinition());
				layoutGrid.RowDefinitions.Add(new RowDefinition());
				layoutGrid.RowDefinitions.Add(new RowDefinition());
				layoutGrid.RowDefinitions.Add(new RowDefinition());

				////////////////////////////////////////
				// Focus the internal MonthCalendar, if needed

				// Has focus
				if (this.IsKeyboardFocusWithin) {
					// Attempt to focus the MonthCalendar
					MonthCalendar monthCalendar = VisualTreeHelperExtended.GetAncestor(this, typeof(MonthCalendar)) as MonthCalendar;
					// This runs before Content is replaced because the old grid, which may hold
					// the focused item, is about to leave the tree. Keyboard focus moves to the
					// owning MonthCalendar so it is not lost.
					if (monthCalendar != null)
						monthCalendar.Focus();
				}

				// Hook into the layout
				this.Content = layoutGrid;

				////////////////////////////////////////
				// Add and style the column headers

				// Get style stuff
				Style dayOfWeekItemStyle = DayOfWeekItemStyle;
				StyleSelector dayOfWeekItemStyleSelector = DayOfWeekItemStyleSelector;

				int dayOfWeekInteger;
				DayOfWeek dayOfWeek;
				DayOfWeekItem dayOfWeekItem;
				Style evaluatedStyle;
				for (dayOfWeekInteger = 0; dayOfWeekInteger < 7; dayOfWeekInteger++) {
					// Determine the dayOfWeek for the column
					dayOfWeek = (DayOfWeek)(((int)firstDayOfWeek + dayOfWeekInteger) % 7);

					// Create the column header
					dayOfWeekItem = new DayOfWeekItem() { Date = new DateTime(date.Year, date.Month, 1), DayOfWeek = dayOfWeek };
					Grid.SetColumn(dayOfWeekItem, dayOfWeekInteger + 2);
					Grid.SetRow(dayOfWeekItem, 0);
					layoutGrid.Children.Add(dayOfWeekItem);

					// Apply its style
					evaluatedStyle = dayOfWeekItemStyle;
					// An explicit style wins. The selector is asked only when there is no style,
					// and if both are absent the item keeps its default style. Week-number and day
					// items follow the same rule.
					if ((evaluatedStyle == null) && (dayOfWeekItemStyleSelector != null))
						evaluatedStyle = dayOfWeekItemStyleSelector.SelectStyle(dayOfWeekItem, dayOfWeekItem);
					if (evaluatedStyle != null)
						dayOfWeekItem.Style = evaluatedStyle;
				}

				////////////////////////////////////////
				// Insert header separator line

				Border headerSeparatorLine = new Border();
				headerSeparatorLine.SetBinding(Border.BorderBrushProperty, new Binding("BorderBrush") { Source = this });
				headerSeparatorLine.BorderThickness = new Thickness(0, 1, 0, 0);
				headerSeparatorLine.VerticalAlignment = VerticalAlignment.Center;
				headerSeparatorLine.Margin = new Thickness(1, 0, 1, 0);
				Grid.SetColumn(headerSeparatorLine, 1);
				// Spans columns 1 to 8 so the header line also crosses the gap column where it
				// meets the vertical separator.
				Grid.SetColumnSpan(headerSeparatorLine, 8);
				Grid.SetRow(headerSeparatorLine, 1);
				layoutGrid.Children.Add(headerSeparatorLine);

				////////////////////////////////////////
				// Add and style the week numbers column

				// Get calendar values
				System.Globalization.Calendar calendar = CultureInfo.CurrentCulture.Calendar;
				DateTime calendarFirstDateTime = calendar.MinSupportedDateTime;
				DateTime calendarLastDateTime = calendar.MaxSupportedDateTime;

				// Get style stuff
				Style weekNumberItemStyle = WeekNumberItemStyle;
				StyleSelector weekNumberItemStyleSelector = WeekNumberItemStyleSelector;

				int visibleWeekInteger;
				DateTime firstDateInWeek;
				WeekNumberItem weekNumberItem;
				try {
					for (visibleWeekInteger = 0; visibleWeekInteger < 6; visibleWeekInteger++) {
						// Skip invalid dates
						firstDateInWeek = (visibleWeekInteger == 0 ? firstDateInMonth : firstOverallDateInMonth.AddDays(7 * visibleWeekInteger));
						// Weeks outside the range supported by the current culture's calendar get
						// no number, but later weeks are still tried.
						if ((firstDateInWeek < calendarFirstDateTime) || (firstDateInWeek > calendarLastDateTime))
							continue;

						// Create the week number header
						weekNumberItem = new WeekNumberItem() { Date = firstDateInWeek };
						Grid.SetColumn(weekNumberItem, 0);
						Grid.SetRow(weekNumberItem, visibleWeekInteger + 2);
						layoutGrid.Children.Add(weekNumberItem);

						// Apply its style
						evaluatedStyle = weekNumberItemStyle;
						if ((evaluatedStyle == null) && (weekNumberItemStyleSelector != null))
							evaluatedStyle = weekNumberItemStyleSelector.SelectStyle(weekNumberItem, weekNumberItem);
						if (evaluatedStyle != null)
							weekNumberItem.Style = evaluatedStyle;
					}
				}
				catch (ArgumentOutOfRangeException) {
					// This cannot be checked in advance, so be forgiving
				}

				////////////////////////////////////////
				// Insert right border line

				Border rightSeparatorLine = new Border();
				rightSeparatorLine.SetBinding(Border.BorderBrushProperty, new Binding("BorderBrush") { Source = this });
				rightSeparatorLine.BorderThickness = new Thickness(1, 0, 0, 0);
				rightSeparatorLine.HorizontalAlignment = HorizontalAlignment.Center;
				rightSeparatorLine.Margin = new Thickness(0, 1, 0, 1);
				Grid.SetColumn(rightSeparatorLine, 1);
				Grid.SetRow(rightSeparatorLine, 1);
				// Rows 1 to 7 cover the spacer row and all six week rows, so the vertical line
				// meets the header line.
				Grid.SetRowSpan(rightSeparatorLine, 7);
				layoutGrid.Children.Add(rightSeparatorLine);

				////////////////////////////////////////
				// Add and style the individual dates

				try {
					// Get style stuff
					Style dayItemStyle = DayItemStyle;
					StyleSelector dayItemStyleSelector = DayItemStyleSelector;

					int weekIndex;
					int dayInWeekIndex;
					int dayIndex;
					DateTime currentDate;
					bool isOverflowAtStart;
					bool isOverflowAtEnd;
					DayItem dayItem;
					for (weekIndex = 0; weekIndex < 6; weekIndex++) {
						for (dayInWeekIndex = 0; dayInWeekIndex < 7; dayInWeekIndex++) {
							// Skip invalid dates
							dayIndex = (weekIndex * 7) + dayInWeekIndex;
							// Cells are numbered 0 to 41 in reading order; for example, week 2,
							// column 3 is day 17. If AddDays passes DateTime.MaxValue, the
							// exception ends the whole loop, so every later cell is left out.
							currentDate = firstOverallDateInMonth.AddDays(dayIndex);
							isOverflowAtStart = (currentDate < firstDateInMonth);
							isOverflowAtEnd = (currentDate > lastDateInMonth);
							// Overflow items are the days of the neighbouring months that fill the
							// first and last rows.
							dayItem = new DayItem() { Date = currentDate, IsOverflowItem = (isOverflowAtStart || isOverflowAtEnd) };
							// Cells outside the culture calendar's supported range are left empty,
							// and their items are never added.
							if ((dayItem.Date < calendarFirstDateTime) || (dayItem.Date > calendarLastDateTime))
								continue;

							// Hook up the data items
							Grid.SetColumn(dayItem, dayInWeekIndex + 2);
							Grid.SetRow(dayItem, weekIndex + 2);
							layoutGrid.Children.Add(dayItem);

							// Apply its style
							evaluatedStyle = dayItemStyle;
							if ((evaluatedStyle == null) && (dayItemStyleSelector != null))
								evaluatedStyle = dayItemStyleSelector.SelectStyle(dayItem, dayItem);
							if (evaluatedStyle != null)
								dayItem.Style = evaluatedStyle;
						}
					}
				}
				catch (ArgumentOutOfRangeException) {
					// This cannot be checked in advance, so be forgiving
				}
			}
			finally {
				// Restore animations, if needed
				if (suppressAnimations)
					this.ClearValue(AreTransitionAnimationsEnabledProperty);
			}
		}

		/// <summary>Gets or sets the style used to display the week numbers displayed by the control.</summary>
		/// <preliminary/>
		public Style WeekNumberItemStyle {
			get { return (Style)GetValue(WeekNumberItemStyleProperty); }
			set { SetValue(WeekNumberItemStyleProperty, value); }
		}

		/// <summary>Gets or sets the selector that will provide a style for the week numbers displayed by the control.</summary>
		/// <preliminary/>
		public StyleSelector WeekNumberItemStyleSelector {
			get { return (StyleSelector)GetValue(WeekNumberItemStyleSelectorProperty); }
			set { SetValue(WeekNumberItemStyleSelectorProperty, value); }
		}
	}
}
