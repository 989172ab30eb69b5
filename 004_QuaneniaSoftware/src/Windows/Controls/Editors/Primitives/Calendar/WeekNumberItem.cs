namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {
	using QuaneniaSoftware.Windows.Controls.Editors;
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Automation.Peers;
	using System.Windows.Controls;

	/// <summary>
	/// Represents an element that can be clicked to select a week in a month calendar.
	/// </summary>
	[DesignTimeVisible(false)]
	public class WeekNumberItem : ViewItemBase {
		
		/// <summary>
		/// The private modifiable Week property.
		/// </summary>
		private static readonly DependencyPropertyKey WeekPropertyKey = DependencyProperty.RegisterReadOnly(
			"Week",
			typeof(int),
			typeof(WeekNumberItem),
			new FrameworkPropertyMetadata(0));

		/// <summary>
		/// Identifies the <see cref="WeekNumberItem.CalendarWeekRule"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty CalendarWeekRuleProperty = MonthCalendar.CalendarWeekRuleProperty.AddOwner(
			typeof(WeekNumberItem),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, OnCalendarWeekRuleChanged));

		/// <summary>
		/// Identifies the <see cref="WeekNumberItem.FirstDayOfWeek"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty FirstDayOfWeekProperty = MonthCalendar.FirstDayOfWeekProperty.AddOwner(
			typeof(WeekNumberItem),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, OnFirstDayOfWeekChanged));

		/// <summary>
		/// Identifies the <see cref="WeekNumberItem.IsWeekNumberSelectionEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsWeekNumberSelectionEnabledProperty = MonthCalendar.IsWeekNumberSelectionEnabledProperty.AddOwner(
			typeof(WeekNumberItem),
			new FrameworkPropertyMetadata(MonthCalendar.IsWeekNumberSelectionEnabledProperty.DefaultMetadata.DefaultValue, FrameworkPropertyMetadataOptions.Inherits, OnIsWeekNumberSelectionEnabledChanged));

		/// <summary>
		/// Identifies the <see cref="WeekNumberItem.Week"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty WeekProperty = WeekNumberItem.WeekPropertyKey.DependencyProperty;

		/// <summary>
		/// Called when the value of the <see cref="WeekNumberItem.CalendarWeekRuleProperty"/> property changes.
		/// </summary>
		/// <param name="d">The object containing the dependency property.</param>
		/// <param name="e">An object that contains the old and new values of the property.</param>
		private static void OnCalendarWeekRuleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			WeekNumberItem item = d as WeekNumberItem;
			if (item == null)
				return;
			
			// CalendarWeekRule inherits from the calendar, so changing it there recomputes Week on
			// every week item below.
			item.UpdateWeek();
		}
		
		/// <summary>
		/// Called when the value of the <see cref="WeekNumberItem.FirstDayOfWeekProperty"/> property changes.
		/// </summary>
		/// <param name="d">The object containing the dependency property.</param>
		/// <param name="e">An object that contains the old and new values of the property.</param>
		private static void OnFirstDayOfWeekChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			WeekNumberItem item = d as WeekNumberItem;
			if (item == null)
				return;
			
			// FirstDayOfWeek inherits from the calendar, so changing it there recomputes Week on
			// every week item below.
			item.UpdateWeek();
		}
		
		/// <summary>
		/// Called when the value of the <see cref="WeekNumberItem.IsWeekNumberSelectionEnabled"/> property changes.
		/// </summary>
		/// <param name="d">The object containing the dependency property.</param>
		/// <param name="e">An object that contains the old and new values of the property.</param>
		private static void OnIsWeekNumberSelectionEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			WeekNumberItem item = d as WeekNumberItem;
			if (item == null)
				return;
			
			// Re-coerces enabled, selected and today state after the setting changes.
			item.UpdateState();
		}

		/// <summary>
		/// Static constructor.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static WeekNumberItem() {
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(WeekNumberItem), new FrameworkPropertyMetadata(typeof(WeekNumberItem)));
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="WeekNumberItem"/> class.
		/// </summary>
		public WeekNumberItem() {
			// Computed at construction because Date and the inherited settings may keep their
			// defaults, and then no change callback would ever fire.
			this.UpdateWeek();
		}
		
		/// <summary>
		/// Updates the <see cref="Week"/> value.
		/// </summary>
		private void UpdateWeek() {
			// Null settings are resolved by the MonthCalendar helpers to concrete values before
			// GetWeekOfYear is called.
			CalendarWeekRule weekRule = MonthCalendar.GetCalendarWeekRule(this.CalendarWeekRule);
			DayOfWeek firstDayOfWeek = MonthCalendar.GetFirstDayOfWeek(this.FirstDayOfWeek);
			// Uses the current culture's calendar. With FirstDay and Sunday, 1 January is always
			// week 1. If 1 January is a Friday, Sunday 3 January gives week 2.
			this.Week = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(this.Date, weekRule, firstDayOfWeek);
		}

		/// <summary>
		/// Gets or sets a value that indicates how to determine the first week of the year.
		/// </summary>
		/// <value>The <see cref="CalendarWeekRule"/> value that indicates how to determine the first week of the year.</value>
		public CalendarWeekRule? CalendarWeekRule {
			get { return (CalendarWeekRule?)this.GetValue(WeekNumberItem.CalendarWeekRuleProperty); }
			set { this.SetValue(WeekNumberItem.CalendarWeekRuleProperty, value); }
		}
	
		/// <summary>
		/// Gets the default view mode for the implementing view element.
		/// </summary>
		/// <value>A <see cref="CalendarViewMode"/> that indicates the default view mode.</value>
		protected override CalendarViewMode DefaultViewMode {
			// Week items take focus only while the calendar is in Month mode.
			get { return CalendarViewMode.Month; }
		}

		/// <summary>
		/// Gets or sets the first day of the week.
		/// </summary>
		/// <value>The first day of the week.</value>
		public DayOfWeek? FirstDayOfWeek {
			get { return (DayOfWeek?)this.GetValue(WeekNumberItem.FirstDayOfWeekProperty); }
			set { this.SetValue(WeekNumberItem.FirstDayOfWeekProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether <see cref="WeekNumberItem"/> elements are selectable.
		/// </summary>
		/// <value>Whether <see cref="WeekNumberItem"/> elements are selectable.</value>
		public bool IsWeekNumberSelectionEnabled {
			get { return (bool)this.GetValue(WeekNumberItem.IsWeekNumberSelectionEnabledProperty); }
			set { this.SetValue(WeekNumberItem.IsWeekNumberSelectionEnabledProperty, value); }
		}

		/// <summary>
		/// Called when the value of the Date property changes.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected override void OnDateChanged(DateTime oldValue, DateTime newValue) {
			// Week is recomputed before the base re-queries the state provider, so the new value
			// is already in place then.
			this.UpdateWeek();
			
			base.OnDateChanged(oldValue, newValue);
		}

		/// <summary>
		/// Gets the week number.
		/// </summary>
		/// <value>The week number.</value>
		public int Week {
			get { return (int)this.GetValue(WeekNumberItem.WeekProperty); }
			private set { this.SetValue(WeekNumberItem.WeekPropertyKey, value); }
		}
	}
}
