using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Calendar {
	/// <summary>
	/// Represents a control that allows a user to select a date.
	/// </summary>
	[TemplatePart(Name = "PART_DayItemsPresenter", Type = typeof(MonthCalendarDayItemsPresenter))]
	public class MonthCalendar : DateTimeControlBase {
		
		/// <summary>
		/// Kept so the StatusChanged handler can be detached from the same generator when the
		/// template changes.
		/// </summary>
		private ItemsControl							dayItemsPresenter;
		private DeferrableObservableCollection<DayOfWeekItem> fDayOfWeekHeaders;
		private ReadOnlyObservableCollection<DayOfWeekItem> fDayOfWeekHeadersReadOnly;
		private bool									fIsUpdatingSelectionFromUI;
		/// <summary>
		/// Holds exactly 42 entries after each rebuild. Entry i is the day i days after the first
		/// visible date, or null for a hidden adjacent-month cell.
		/// </summary>
		private DeferrableObservableCollection<DayItem>	fVisibleDays;
		private ReadOnlyObservableCollection<DayItem>	fVisibleDaysReadOnly;
		/// <summary>
		/// Holds five or six entries, one per shown week row.
		/// </summary>
		private DeferrableObservableCollection<int>		fWeekNumbers;
		private ReadOnlyObservableCollection<int>		fWeekNumbersReadOnly;
		
		/// <summary>Identifies the <see cref="SelectedDateChanged"/> routed event.</summary>
		public static readonly RoutedEvent SelectedDateChangedEvent =
			EventManager.RegisterRoutedEvent("SelectedDateChanged", RoutingStrategy.Bubble, typeof(System.EventHandler<NullableDateTimePropertyChangedRoutedEventArgs>), typeof(MonthCalendar));

		/// <summary>Identifies the <see cref="SelectedDateCommitted"/> routed event.</summary>
		public static readonly RoutedEvent SelectedDateCommittedEvent =
			EventManager.RegisterRoutedEvent("SelectedDateCommitted", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(MonthCalendar));

		/// <summary>Occurs after the MonthCalendar's <see cref="SelectedDate"/> property has changed.</summary>
		[Description("Occurs after the MonthCalendar's SelectedDate property has changed.")]
		public event System.EventHandler<NullableDateTimePropertyChangedRoutedEventArgs> SelectedDateChanged {
			add { this.AddHandler(MonthCalendar.SelectedDateChangedEvent, value); }
			remove { this.RemoveHandler(MonthCalendar.SelectedDateChangedEvent, value); }
		}
		/// <summary>Occurs after the MonthCalendar's <see cref="SelectedDate"/> property has been committed, via a click or Enter keypress, etc.</summary>
		[Description("Occurs after the MonthCalendar's SelectedDate property has been committed, via a click or Enter keypress, etc.")]
		public event RoutedEventHandler SelectedDateCommitted {
			add { this.AddHandler(MonthCalendar.SelectedDateCommittedEvent, value); }
			remove { this.RemoveHandler(MonthCalendar.SelectedDateCommittedEvent, value); }
		}
		
		/// <summary>Identifies the <see cref="ClearButtonContent"/> dependency property.</summary>
		public static readonly DependencyProperty ClearButtonContentProperty =
			DependencyProperty.Register("ClearButtonContent", typeof(object), typeof(MonthCalendar), new FrameworkPropertyMetadata("CLEAR"));

		/// <summary>Identifies the <see cref="ClearButtonStyle"/> dependency property.</summary>
		public static readonly DependencyProperty ClearButtonStyleProperty =
			DependencyProperty.Register("ClearButtonStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null));

		/// <summary>Identifies the <see cref="ClearButtonVisible"/> dependency property.</summary>
		public static readonly DependencyProperty ClearButtonVisibleProperty =
			DependencyProperty.Register("ClearButtonVisible", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(false));

		/// <summary>Identifies the <see cref="DayItemPresenterStyle"/> dependency property.</summary>
		public static readonly DependencyProperty DayItemPresenterStyleProperty =
			DependencyProperty.Register("DayItemPresenterStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null));

		/// <summary>Identifies the <see cref="DayItemPresenterStyleSelector"/> dependency property.</summary>
		public static readonly DependencyProperty DayItemPresenterStyleSelectorProperty =
			DependencyProperty.Register("DayItemPresenterStyleSelector", typeof(StyleSelector), typeof(MonthCalendar), new FrameworkPropertyMetadata(null));

		/// <summary>Identifies the <see cref="DayItemsPresenterStyle"/> dependency property.</summary>
		public static readonly DependencyProperty DayItemsPresenterStyleProperty =
			DependencyProperty.Register("DayItemsPresenterStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null));

		/// <summary>Identifies the <see cref="DayItemTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty DayItemTemplateProperty =
			DependencyProperty.Register("DayItemTemplate", typeof(DataTemplate), typeof(MonthCalendar), new FrameworkPropertyMetadata(null));

		/// <summary>Identifies the <see cref="DayOfWeekHeadersVisible"/> dependency property.</summary>
		public static readonly DependencyProperty DayOfWeekHeadersVisibleProperty =
			DependencyProperty.Register("DayOfWeekHeadersVisible", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(true));

		/// <summary>Identifies the <see cref="DayOfWeekItemPresenterStyle"/> dependency property.</summary>
		public static readonly DependencyProperty DayOfWeekItemPresenterStyleProperty =
			DependencyProperty.Register("DayOfWeekItemPresenterStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null));

		/// <summary>Identifies the <see cref="DayOfWeekItemPresenterStyleSelector"/> dependency property.</summary>
		public static readonly DependencyProperty DayOfWeekItemPresenterStyleSelectorProperty =
			DependencyProperty.Register("DayOfWeekItemPresenterStyleSelector", typeof(StyleSelector), typeof(MonthCalendar), new FrameworkPropertyMetadata(null));

		/// <summary>Identifies the <see cref="DayOfWeekItemTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty DayOfWeekItemTemplateProperty =
			DependencyProperty.Register("DayOfWeekItemTemplate", typeof(DataTemplate), typeof(MonthCalendar), new FrameworkPropertyMetadata(null));

		/// <summary>Identifies the <see cref="FirstDayOfWeek"/> dependency property.</summary>
		public static readonly DependencyProperty FirstDayOfWeekProperty =
			DependencyProperty.Register("FirstDayOfWeek", typeof(DayOfWeek), typeof(MonthCalendar), new FrameworkPropertyMetadata(DayOfWeek.Sunday, new PropertyChangedCallback(MonthCalendar.FirstDayOfWeekPropertyChanged)));

		/// <summary>Identifies the <see cref="MaxDate"/> dependency property.</summary>
		public static readonly DependencyProperty MaxDateProperty =
			DependencyProperty.Register("MaxDate", typeof(DateTime), typeof(MonthCalendar), new FrameworkPropertyMetadata(DateTimeHelper.MaxSupportedDateTime, new PropertyChangedCallback(MonthCalendar.MaxDatePropertyChanged), new CoerceValueCallback(MonthCalendar.CoerceMaxDate)));

		/// <summary>Identifies the <see cref="MinDate"/> dependency property.</summary>
		public static readonly DependencyProperty MinDateProperty =
			DependencyProperty.Register("MinDate", typeof(DateTime), typeof(MonthCalendar), new FrameworkPropertyMetadata(DateTimeHelper.MinSupportedDateTime, new PropertyChangedCallback(MonthCalendar.MinDatePropertyChanged), new CoerceValueCallback(MonthCalendar.CoerceMinDate)));

		/// <summary>Identifies the <see cref="NextMonthButtonStyle"/> dependency property.</summary>
		public static readonly DependencyProperty NextMonthButtonStyleProperty =
			DependencyProperty.Register("NextMonthButtonStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null));

		/// <summary>Identifies the <see cref="NextMonthDaysVisible"/> dependency property.</summary>
		public static readonly DependencyProperty NextMonthDaysVisibleProperty =
			DependencyProperty.Register("NextMonthDaysVisible", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(true, new PropertyChangedCallback(MonthCalendar.NextMonthDaysVisiblePropertyChanged)));
		
		/// <summary>Identifies the <see cref="PreviousMonthButtonStyle"/> dependency property.</summary>
		public static readonly DependencyProperty PreviousMonthButtonStyleProperty =
			DependencyProperty.Register("PreviousMonthButtonStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null));

		/// <summary>Identifies the <see cref="PreviousMonthDaysVisible"/> dependency property.</summary>
		public static readonly DependencyProperty PreviousMonthDaysVisibleProperty =
			DependencyProperty.Register("PreviousMonthDaysVisible", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(true, new PropertyChangedCallback(MonthCalendar.PreviousMonthDaysVisiblePropertyChanged)));

		/// <summary>Identifies the <see cref="SelectedDate"/> dependency property.</summary>
		public static readonly DependencyProperty SelectedDateProperty =
			DependencyProperty.Register("SelectedDate", typeof(DateTime?), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(MonthCalendar.SelectedDatePropertyChanged), new CoerceValueCallback(MonthCalendar.CoerceSelectedDate)));

		/// <summary>Identifies the <see cref="TitleStyle"/> dependency property.</summary>
		public static readonly DependencyProperty TitleStyleProperty =
			DependencyProperty.Register("TitleStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null));

		/// <summary>Identifies the <see cref="TitleVisible"/> dependency property.</summary>
		public static readonly DependencyProperty TitleVisibleProperty =
			DependencyProperty.Register("TitleVisible", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(true));

		/// <summary>Identifies the <see cref="TodayButtonContent"/> dependency property.</summary>
		public static readonly DependencyProperty TodayButtonContentProperty =
			DependencyProperty.Register("TodayButtonContent", typeof(object), typeof(MonthCalendar), new FrameworkPropertyMetadata("TODAY"));

		/// <summary>Identifies the <see cref="TodayButtonStyle"/> dependency property.</summary>
		public static readonly DependencyProperty TodayButtonStyleProperty =
			DependencyProperty.Register("TodayButtonStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null));

		/// <summary>Identifies the <see cref="TodayButtonVisible"/> dependency property.</summary>
		public static readonly DependencyProperty TodayButtonVisibleProperty =
			DependencyProperty.Register("TodayButtonVisible", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(false));

		/// <summary>Identifies the <see cref="WeekNumberPresenterStyle"/> dependency property.</summary>
		public static readonly DependencyProperty WeekNumberPresenterStyleProperty =
			DependencyProperty.Register("WeekNumberPresenterStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null));

		/// <summary>Identifies the <see cref="WeekNumberPresenterStyleSelector"/> dependency property.</summary>
		public static readonly DependencyProperty WeekNumberPresenterStyleSelectorProperty =
			DependencyProperty.Register("WeekNumberPresenterStyleSelector", typeof(StyleSelector), typeof(MonthCalendar), new FrameworkPropertyMetadata(null));

		/// <summary>Identifies the <see cref="WeekNumbersVisible"/> dependency property.</summary>
		public static readonly DependencyProperty WeekNumbersVisibleProperty =
			DependencyProperty.Register("WeekNumbersVisible", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(false));

		/// <summary>Identifies the <see cref="WeekNumberTemplate"/> dependency property.</summary>
		public static readonly DependencyProperty WeekNumberTemplateProperty =
			DependencyProperty.Register("WeekNumberTemplate", typeof(DataTemplate), typeof(MonthCalendar), new FrameworkPropertyMetadata(null));

		/// <summary>Identifies the <see cref="YearSelectionEnabled"/> dependency property.</summary>
		public static readonly DependencyProperty YearSelectionEnabledProperty =
			DependencyProperty.RegisterAttached("YearSelectionEnabled", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Class static constructor.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static MonthCalendar() {
			// Points the default style lookup at MonthCalendar so the theme style for this type
			// applies instead of the base class's.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(MonthCalendar), new FrameworkPropertyMetadata(typeof(MonthCalendar)));

			// Register for events
			EventManager.RegisterClassHandler(typeof(MonthCalendar), Keyboard.KeyDownEvent, new KeyEventHandler(MonthCalendar.OnPreviewKeyDownCommittedStatic));
			// Class handlers run before instance handlers and forward these events to the virtual
			// OnSelectedDateChanged and OnSelectedDateCommitted.
			EventManager.RegisterClassHandler(typeof(MonthCalendar), MonthCalendar.SelectedDateChangedEvent, new EventHandler<NullableDateTimePropertyChangedRoutedEventArgs>(MonthCalendar.OnSelectedDateChangedStatic));
			EventManager.RegisterClassHandler(typeof(MonthCalendar), MonthCalendar.SelectedDateCommittedEvent, new RoutedEventHandler(MonthCalendar.OnSelectedDateCommittedStatic));
			EventManager.RegisterClassHandler(typeof(MonthCalendar), Mouse.MouseUpEvent, new MouseButtonEventHandler(MonthCalendar.OnPreviewMouseUpStatic), true);

			// Register for commands
			CommandManager.RegisterClassCommandBinding(typeof(MonthCalendar), new CommandBinding(CalendarCommands.GoToMonth, MonthCalendar.ExecutedGoToMonthStatic, MonthCalendar.CanExecuteGoToMonthStatic));
			// Next and previous commands are disabled at the MaxDate and MinDate boundaries, and
			// their handlers also clamp the target.
			CommandManager.RegisterClassCommandBinding(typeof(MonthCalendar), new CommandBinding(CalendarCommands.GoToNextMonth, MonthCalendar.ExecutedGoToNextMonthStatic, MonthCalendar.CanExecuteGoToNextMonthStatic));
			CommandManager.RegisterClassCommandBinding(typeof(MonthCalendar), new CommandBinding(CalendarCommands.GoToNextYear, MonthCalendar.ExecutedGoToNextYearStatic, MonthCalendar.CanExecuteGoToNextYearStatic));
			CommandManager.RegisterClassCommandBinding(typeof(MonthCalendar), new CommandBinding(CalendarCommands.GoToPreviousMonth, MonthCalendar.ExecutedGoToPreviousMonthStatic, MonthCalendar.CanExecuteGoToPreviousMonthStatic));
			CommandManager.RegisterClassCommandBinding(typeof(MonthCalendar), new CommandBinding(CalendarCommands.GoToPreviousYear, MonthCalendar.ExecutedGoToPreviousYearStatic, MonthCalendar.CanExecuteGoToPreviousYearStatic));
			CommandManager.RegisterClassCommandBinding(typeof(MonthCalendar), new CommandBinding(CalendarCommands.SelectDateTime, MonthCalendar.ExecutedSelectDateTimeStatic, MonthCalendar.CanExecuteSelectDateTimeStatic));
			// Has no CanExecute handler, so WPF treats SelectToday as always executable here.
			// Range limits come only from SelectedDate coercion.
			CommandManager.RegisterClassCommandBinding(typeof(MonthCalendar), new CommandBinding(CalendarCommands.SelectToday, MonthCalendar.ExecutedSelectTodayStatic));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MonthCalendar"/> class.
		/// </summary>
		public MonthCalendar() {
			// Assign collections
			this.fDayOfWeekHeaders = new DeferrableObservableCollection<DayOfWeekItem>();
			// The read-only wrappers are created once over the backing collections, so bound views
			// follow every later rebuild without rebinding.
			this.fDayOfWeekHeadersReadOnly = new ReadOnlyObservableCollection<DayOfWeekItem>(this.fDayOfWeekHeaders);
			this.fVisibleDays = new DeferrableObservableCollection<DayItem>();
			this.fVisibleDaysReadOnly = new ReadOnlyObservableCollection<DayItem>(this.fVisibleDays);
			this.fWeekNumbers = new DeferrableObservableCollection<int>();
			this.fWeekNumbersReadOnly = new ReadOnlyObservableCollection<int>(this.fWeekNumbers);
			
			// Update..
			this.Refresh();
		}
		
		/// <summary>
		/// Updates the <see cref="fDayOfWeekHeaders"/> collection.
		/// </summary>
		private void UpdateDayOfWeekHeaders() {
			// Clear and the seven adds are bracketed by BeginUpdate and EndUpdate, and the bracket
			// is closed in finally even on failure.
			this.fDayOfWeekHeaders.BeginUpdate();
			try {
				this.fDayOfWeekHeaders.Clear();
				// Headers start at FirstDayOfWeek and wrap. With Monday (1), the last index is (1
				// + 6) % 7 = 0, Sunday.
				for (int i = 0; i < 7; i++)
					this.fDayOfWeekHeaders.Add(new DayOfWeekItem((DayOfWeek)(((int)this.FirstDayOfWeek + i) % 7)));
			}
			finally {
				this.fDayOfWeekHeaders.EndUpdate();
			}
		}
		
		/// <summary>
		/// Updates the <see cref="fVisibleDays"/> and <see cref="fWeekNumbers"/> collections.
		/// </summary>
		private void UpdateVisibleDays() {
			// Moves keyboard focus from a day container, which the rebuild below removes, onto the
			// calendar itself.
			if (this.IsKeyboardFocusWithin)
				this.Focus();
			
			// First, get first and last day in page
			DateTime firstDateTimeInMonth = DateTimeHelper.GetFirstDateTimeInMonth(this.DateTime);
			DateTime lastDateTimeInMonth = DateTimeHelper.GetLastDateTimeInMonth(this.DateTime);

			// Now, get first date of the actual viewable calendar, start of the first visible week, which may or may not be from the previous month
			DateTime firstVisibleTime = firstDateTimeInMonth;

			try {
				// Steps back from the 1st to the start of its week. If the slot index of the 1st
				// is 3, the grid starts 3 days earlier, and those cells belong to the previous
				// month.
				firstVisibleTime = firstDateTimeInMonth.AddDays(-DateTimeHelper.GetDayOfWeekSlotIndex(firstVisibleTime, this.FirstDayOfWeek));
			}
			catch (ArgumentOutOfRangeException) {
				// Only the month of DateTime.MinValue can underflow here. Its grid then starts on
				// the 1st itself, whatever weekday that is.
				firstVisibleTime = DateTime.MinValue;
			}

			// Suppresses LocalSelectionChanged while the grid is rebuilt. Clearing and re-adding
			// items can raise selection changes from the presenter, and without this flag they
			// would overwrite or clear SelectedDate.
			this.fIsUpdatingSelectionFromUI = true;

			// Render the 6x7 grid
			this.fVisibleDays.BeginUpdate();
			try {
				this.fVisibleDays.Clear();

				// Always 42 cells (6 rows of 7), so the grid keeps its size in every month. Cell i
				// holds firstVisibleTime plus i days. GetDayItem indexes by that offset, so a
				// hidden cell must still take its slot as null rather than be skipped.
				for (int i = 0; i < 42; i++) {
					DateTime date = firstVisibleTime.AddDays(i);
					bool dateIsInAdjacentMonth = date < firstDateTimeInMonth;
					bool dateIsInNextMonth = date > lastDateTimeInMonth;
					
					// Generate nulls for days that don't have a template applied
					if ((dateIsInAdjacentMonth && !this.PreviousMonthDaysVisible) || (dateIsInNextMonth && !this.NextMonthDaysVisible))
						this.fVisibleDays.Add(null);
					
					// Generate DayItems so we get a fully-full grid
					else {
						// The flag marks days outside the displayed month.
						DayItem dayItem = new DayItem(date, dateIsInAdjacentMonth || dateIsInNextMonth);
						// IsSelectable follows MinDate and MaxDate at build time, so changing
						// either bound needs a rebuild to update it.
						dayItem.IsSelectable = !this.IsSelectedDateOutOfRange(date);
						this.fVisibleDays.Add(dayItem);
					}
				}
			}
			finally {
				this.fVisibleDays.EndUpdate();
				// Reset in finally so that a failure while building the grid does not leave every
				// later UI selection change ignored.
				this.fIsUpdatingSelectionFromUI = false;
			}

			// Update selection
			this.UpdateUISelections();

			// Update week numbers
			this.fWeekNumbers.BeginUpdate();
			try {
				this.fWeekNumbers.Clear();

				// Add the week number of the first row, calendar week 53 is merged with 52
				int firstWeekOfYear = new System.Globalization.GregorianCalendar().GetWeekOfYear(firstVisibleTime, CultureInfo.CurrentCulture.DateTimeFormat.CalendarWeekRule, FirstDayOfWeek);
				// Folds numbers past 52 back to the start: 53 % 52 gives 1, and 54 gives 2.
				if (firstWeekOfYear > 52)
					firstWeekOfYear = firstWeekOfYear % 52;

				// Counts the week-number rows. With next-month days hidden, a sixth row made
				// entirely of next-month cells shows nothing, so its number is dropped. Example:
				// if the month's last day is in cell 34 (the end of row five), the grid ends 42 -
				// 34 = 8 days later. That is at least 7, so 5 numbers are listed.
				int rowsToAdd = 6;
				if (!this.NextMonthDaysVisible) {
					DateTime lastVisibleDateTime = firstVisibleTime.AddDays(42);
					TimeSpan ts = lastVisibleDateTime.Subtract(lastDateTimeInMonth);
					if (ts.Days >= 7)
						rowsToAdd--;
				}

				// Add all 6 weeks
				for (int i = 0; i < rowsToAdd; i++)
					this.fWeekNumbers.Add((firstWeekOfYear + i) == 54 ? 2 : (firstWeekOfYear + i));
			}
			finally {
				this.fWeekNumbers.EndUpdate();
			}
		}
		
		#region CoerceMaxDate
		/// <summary>
		/// Coerces the <see cref="MaxDate"/> property value.
		/// </summary>
		/// <param name="dependencyObject">The <see cref="DependencyObject"/> on which to operate.</param>
		/// <param name="value">The value to coerce.</param>
		/// <returns>The coerced property value.</returns>
		private static object CoerceMaxDate(DependencyObject dependencyObject, object value) {
			MonthCalendar monthCalendar = (MonthCalendar)dependencyObject;
			// MaxDate keeps only the date part and is never below MinDate. A MaxDate set a week
			// before MinDate becomes equal to MinDate.
			DateTime result = DateTimeHelper.TruncateTime((DateTime)value);
			return (result >= monthCalendar.MinDate ? result : monthCalendar.MinDate);
		}
		#endregion

		#region CoerceMinDate
		/// <summary>
		/// Coerces the <see cref="MinDate"/> property value.
		/// </summary>
		/// <param name="dependencyObject">The <see cref="DependencyObject"/> on which to operate.</param>
		/// <param name="value">The value to coerce.</param>
		/// <returns>The coerced property value.</returns>
		private static object CoerceMinDate(DependencyObject dependencyObject, object value) {
			// MinDate has no upper bound of its own. MinDatePropertyChanged re-coerces MaxDate so
			// the pair stays ordered.
			return DateTimeHelper.TruncateTime((DateTime)value);
		}
		#endregion

		#region CoerceSelectedDate
		/// <summary>
		/// Coerces the <see cref="SelectedDate"/> property value.
		/// </summary>
		/// <param name="dependencyObject">The <see cref="DependencyObject"/> on which to operate.</param>
		/// <param name="value">The value to coerce.</param>
		/// <returns>The coerced property value.</returns>
		private static object CoerceSelectedDate(DependencyObject dependencyObject, object value) {
			if (value != null) {
				MonthCalendar monthCalendar = (MonthCalendar)dependencyObject;
				// A non-null selection is clamped by the same rule as DateTime. Null passes
				// through and means no selection.
				return monthCalendar.CoerceDateTimePropertyValue(((DateTime?)value).Value);
			}
			return value;
		}
		#endregion

		#region CoerceDateTimePropertyValue
		/// <summary>
		/// Coerces the <see cref="DateTimeControlBase.DateTime"/> property value so that it falls between <see cref="MinDate"/> and <see cref="MaxDate"/>.
		/// </summary>
		/// <param name="value">The value to coerce.</param>
		/// <returns>The coerced value.</returns>
		protected override DateTime CoerceDateTimePropertyValue(DateTime value) {
			// MinDate and MaxDate are midnight values. A value later on MaxDate's own day is
			// therefore above MaxDate and is clamped to MaxDate's midnight, while a value on
			// MinDate's day keeps its time.
			if (value < this.MinDate)
				return this.MinDate;
			if (value > this.MaxDate)
				return this.MaxDate;
			return value;
		}
		#endregion

		/// <summary>
		/// Gets the instance of the <see cref="ItemsControl"/> used to render the dates.
		/// </summary>
		private ItemsControl PartDayItemsPresenter {
			// Looked up on every access. Returns null when the template has no part of this name
			// or the part is not an ItemsControl.
			get { return this.GetTemplateChild("PART_DayItemsPresenter") as ItemsControl; }
		}

		/// <summary>
		/// Brings focus to the selected date, making it visible first.
		/// </summary>
		internal void FocusSelectedDate() {
			if (!this.SelectedDate.HasValue)
				return;

			// May change the month and rebuild the grid, so the item is looked up afterwards.
			this.EnsureSelectedDateVisible();

			// Find the item
			DayItem dayItem = this.GetDayItem(this.SelectedDate.Value);
			if (dayItem == null)
				return;

			// Focus
			DayItemPresenter presenter = this.GetDayPresenter(dayItem);
			// Null when the template lacks the part or its containers are not generated yet.
			if (presenter != null)
				presenter.Focus();
		}

		/// <summary>
		/// Returns the <see cref="DayItem"/> instance, if the specified date is present in the calendar.
		/// </summary>
		/// <param name="date">The date for which to search.</param>
		/// <returns>The <see cref="DayItem"/> instance, if the specified date is present in the calendar; otherwise null.</returns>
		private DayItem GetDayItem(DateTime date) {
			// Find the date

			DateTime firstDateTimeInMonth = DateTimeHelper.GetFirstDateTimeInMonth(this.DateTime);
			DateTime firstVisibleDateTime = firstDateTimeInMonth;

			try {
				// Must compute the first visible date exactly as UpdateVisibleDays does, or the
				// index below points at the wrong cell.
				firstVisibleDateTime = firstDateTimeInMonth.AddDays(-DateTimeHelper.GetDayOfWeekSlotIndex(firstVisibleDateTime, this.FirstDayOfWeek));
			}
			catch (ArgumentOutOfRangeException) {
				firstVisibleDateTime = DateTime.MinValue;
			}

			// The offset in whole days from the first cell is the index into fVisibleDays. This
			// only works because UpdateVisibleDays adds one entry per day, nulls included. A date
			// before the grid, past its end, or in a hidden cell yields null.
			TimeSpan timeSpan = date - firstVisibleDateTime;
			if (timeSpan.Days < 0)
				return null;

			if (timeSpan.Days < this.fVisibleDays.Count)
				return this.fVisibleDays[timeSpan.Days];

			return null;
		}

		/// <summary>
		/// Returns the day presenter for a <see cref="DayItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="DayItem"/> for which to find the presenter.</param>
		/// <returns>The day presenter for a <see cref="DayItem"/>; otherwise null.</returns>
		private DayItemPresenter GetDayPresenter(DayItem item) {
			if (this.PartDayItemsPresenter != null)
				return this.PartDayItemsPresenter.ItemContainerGenerator.ContainerFromItem(item) as DayItemPresenter;
			return null;
		}

		/// <summary>
		/// Checks if the selected date is out of range.
		/// </summary>
		/// <param name="date">The selected date.</param>
		/// <returns>True, if the date is out of range, else false.</returns>
		private bool IsSelectedDateOutOfRange(DateTime date) {
			// A date is in range when both day deltas are zero or positive, so MinDate and MaxDate
			// themselves count as in range.
			return ((DateTimeHelper.GetDayDelta(this.MaxDate, date) >= 0) && (DateTimeHelper.GetDayDelta(date, this.MinDate) >= 0)) ? false : true;
		}

		/// <summary>
		/// Occurs when the selected date changes.
		/// </summary>
		/// <param name="e">A <see cref="SelectionChangedEventArgs"/> that contains the event data.</param>
		internal void LocalSelectionChanged(SelectionChangedEventArgs e) {
			// Selection changes raised while UpdateVisibleDays rebuilds the grid are not user
			// choices and must not touch SelectedDate.
			if (this.fIsUpdatingSelectionFromUI)
				return;

			if (e.AddedItems.Count > 0) {

				// Only the first added item is used.
				DateTime date = ((DayItem)e.AddedItems[0]).Date;
				// The day comes from the clicked item and the time of day from the current
				// selection. With no selection, DateTime.Today supplies midnight.
				DateTime time = (this.SelectedDate.HasValue ? this.SelectedDate.Value : DateTime.Today);
				// Ticks below a millisecond are not carried over from the previous selection.
				this.SelectedDate = new DateTime(date.Year, date.Month, date.Day, time.Hour, time.Minute, time.Second, time.Millisecond);
			}
			else
				this.SelectedDate = null;
		}

		#region FirstDayOfWeekPropertyChanged
		/// <summary>
		/// Occurs when the <see cref="FirstDayOfWeek"/> dependency property is changed.
		/// </summary>
		/// <param name="dependencyObject">The <see cref="DependencyObject"/> on which to operate.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		private static void FirstDayOfWeekPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e) {
			((MonthCalendar)dependencyObject).Refresh();
		}
		#endregion
		
		#region ExecutedGoToMonthStatic
		/// <summary>
		/// Occurs when the <see cref="CalendarCommands.GoToMonth"/> routed command is executed.
		/// </summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedGoToMonthStatic(object sender, ExecutedRoutedEventArgs e) {
			if (sender is MonthCalendar) {
				e.Handled = true;

				DateTime date = System.DateTime.Today;
				// Parameter forms: null goes to today, and a DateTime is used as is. A string is
				// parsed as a date with the current culture, and failing that as a whole number of
				// months from the current DateTime. Anything else does nothing.
				if (e.Parameter != null) {
					if (e.Parameter is DateTime)
						date = (DateTime)e.Parameter;
					else if (!DateTime.TryParse(e.Parameter.ToString(), out date)) {
						int monthDelta;
						// The date parse is tried first, so a string accepted by both parsers is
						// taken as a date.
						if (Int32.TryParse(e.Parameter.ToString(), out monthDelta))
							date = ((MonthCalendar)sender).DateTime.AddMonths(monthDelta);
						else
							return;
					}
				}
				((MonthCalendar)sender).DateTime = date;
			}
		}
		#endregion
		
		#region CanExecuteGoToMonthStatic
		/// <summary>
		/// Occurs when the <see cref="CalendarCommands.GoToMonth"/> routed command is being queried for its execution status.
		/// </summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs"/> that contains the event data.</param>
		private static void CanExecuteGoToMonthStatic(object sender, CanExecuteRoutedEventArgs e) {
			if (sender is MonthCalendar) {
				e.Handled = true;
				e.CanExecute = true;

				DateTime date = System.DateTime.Today;
				// Mirrors the parse rules of ExecutedGoToMonthStatic; keep the two in step.
				if (e.Parameter != null) {
					if (e.Parameter is DateTime)
						date = (DateTime)e.Parameter;
					else if (!DateTime.TryParse(e.Parameter.ToString(), out date)) {
						int monthDelta;
						if (Int32.TryParse(e.Parameter.ToString(), out monthDelta))
							date = ((MonthCalendar)sender).DateTime.AddMonths(monthDelta);
						else
							e.CanExecute = false;
					}
				}
				// Also disabled when the target day is outside MinDate..MaxDate. For a month
				// offset, the target is the current DateTime moved by that many months.
				if (((MonthCalendar)sender).IsSelectedDateOutOfRange(date))
					e.CanExecute = false;
			}
		}
		#endregion

		#region ExecutedGoToNextMonthStatic
		/// <summary>
		/// Occurs when the <see cref="CalendarCommands.GoToNextMonth"/> routed command is executed.
		/// </summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedGoToNextMonthStatic(object sender, ExecutedRoutedEventArgs e) {
			MonthCalendar monthCalendar = sender as MonthCalendar;
			if (monthCalendar != null) {
				e.Handled = true;
				// AddMonths keeps the day where possible and otherwise uses the month's last day,
				// so the 31st plus one month lands on the 30th, 29th or 28th. The result is capped
				// at MaxDate.
				monthCalendar.DateTime = DateTimeHelper.Min(monthCalendar.MaxDate, monthCalendar.DateTime.AddMonths(1));
			}
		}
		#endregion
		
		#region CanExecuteGoToNextMonthStatic
		/// <summary>
		/// Occurs when the <see cref="CalendarCommands.GoToNextMonth"/> routed command is being queried for its execution status.
		/// </summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs"/> that contains the event data.</param>
		private static void CanExecuteGoToNextMonthStatic(object sender, CanExecuteRoutedEventArgs e) {
			MonthCalendar monthCalendar = sender as MonthCalendar;
			if (monthCalendar != null) {
				e.Handled = true;
				// Stays enabled while DateTime is before MaxDate, even inside MaxDate's own month,
				// where executing lands on MaxDate.
				e.CanExecute = (monthCalendar.DateTime < monthCalendar.MaxDate);
			}
		}
		#endregion
		
		#region ExecutedGoToNextYearStatic
		/// <summary>
		/// Occurs when the <see cref="CalendarCommands.GoToNextYear"/> routed command is executed.
		/// </summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedGoToNextYearStatic(object sender, ExecutedRoutedEventArgs e) {
			MonthCalendar monthCalendar = sender as MonthCalendar;
			if (monthCalendar != null) {
				e.Handled = true;
				monthCalendar.DateTime = DateTimeHelper.Min(monthCalendar.MaxDate, monthCalendar.DateTime.AddYears(1));
			}
		}
		#endregion
		
		#region CanExecuteGoToNextYearStatic
		/// <summary>
		/// Occurs when the <see cref="CalendarCommands.GoToNextYear"/> routed command is being queried for its execution status.
		/// </summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs"/> that contains the event data.</param>
		private static void CanExecuteGoToNextYearStatic(object sender, CanExecuteRoutedEventArgs e) {
			MonthCalendar monthCalendar = sender as MonthCalendar;
			if (monthCalendar != null) {
				e.Handled = true;
				// Uses the same bound as the month step; a year step past MaxDate lands on
				// MaxDate.
				e.CanExecute = (monthCalendar.DateTime < monthCalendar.MaxDate);
			}
		}
		#endregion
		
		#region ExecutedGoToPreviousMonthStatic
		/// <summary>
		/// Occurs when the <see cref="CalendarCommands.GoToPreviousMonth"/> routed command is executed.
		/// </summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedGoToPreviousMonthStatic(object sender, ExecutedRoutedEventArgs e) {
			MonthCalendar monthCalendar = sender as MonthCalendar;
			if (monthCalendar != null) {
				e.Handled = true;
				monthCalendar.DateTime = DateTimeHelper.Max(monthCalendar.MinDate, monthCalendar.DateTime.AddMonths(-1));
			}
		}
		#endregion
		
		#region CanExecuteGoToPreviousMonthStatic
		/// <summary>
		/// Occurs when the <see cref="CalendarCommands.GoToPreviousMonth"/> routed command is being queried for its execution status.
		/// </summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs"/> that contains the event data.</param>
		private static void CanExecuteGoToPreviousMonthStatic(object sender, CanExecuteRoutedEventArgs e) {
			MonthCalendar monthCalendar = sender as MonthCalendar;
			if (monthCalendar != null) {
				e.Handled = true;
				// Enabled while DateTime is after MinDate; executing never goes below MinDate.
				e.CanExecute = (monthCalendar.DateTime > monthCalendar.MinDate);
			}
		}
		#endregion

		#region ExecutedGoToPreviousYearStatic
		/// <summary>
		/// Occurs when the <see cref="CalendarCommands.GoToPreviousYear"/> routed command is executed.
		/// </summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedGoToPreviousYearStatic(object sender, ExecutedRoutedEventArgs e) {
			MonthCalendar monthCalendar = sender as MonthCalendar;
			if (monthCalendar != null) {
				e.Handled = true;
				monthCalendar.DateTime = DateTimeHelper.Max(monthCalendar.MinDate, monthCalendar.DateTime.AddYears(-1));
			}
		}
		#endregion
		
		#region CanExecuteGoToPreviousYearStatic
		/// <summary>
		/// Occurs when the <see cref="CalendarCommands.GoToPreviousYear"/> routed command is being queried for its execution status.
		/// </summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs"/> that contains the event data.</param>
		private static void CanExecuteGoToPreviousYearStatic(object sender, CanExecuteRoutedEventArgs e) {
			MonthCalendar monthCalendar = sender as MonthCalendar;
			if (monthCalendar != null) {
				e.Handled = true;
				e.CanExecute = (monthCalendar.DateTime > monthCalendar.MinDate);
			}
		}
		#endregion

		#region OnApplyTemplate
		/// <summary>
		/// Called when the template changes.
		/// </summary>
		public override void OnApplyTemplate() {
			// Let base know that a new template has been applied
			base.OnApplyTemplate();

			// Detaches from the previous template's generator so an old presenter does not keep
			// calling back into this control.
			if (this.dayItemsPresenter != null)
				this.dayItemsPresenter.ItemContainerGenerator.StatusChanged -= new EventHandler(this.ItemContainerGenerator_StatusChanged);

			this.dayItemsPresenter = this.PartDayItemsPresenter;

			if (this.dayItemsPresenter != null)
				this.dayItemsPresenter.ItemContainerGenerator.StatusChanged += new EventHandler(this.ItemContainerGenerator_StatusChanged);
		}
		#endregion
		
		#region OnDateTimeChanged
		/// <summary>
		/// Called when the <see cref="DateTimeControlBase.DateTime"/> property changes.
		/// </summary>
		/// <param name="e">A <see cref="DateTimePropertyChangedRoutedEventArgs"/> that contains the event data.</param>
		protected override void OnDateTimeChanged(DateTimePropertyChangedRoutedEventArgs e) {
			if (e == null)
				throw new ArgumentNullException("e");

			// Let base handle it
			base.OnDateTimeChanged(e);

			// Changes within the same month keep the current grid; only a month change rebuilds
			// it.
			if (DateTimeHelper.GetMonthDelta(e.OldValue, e.NewValue) != 0)
				this.UpdateVisibleDays();
		}
		#endregion
		
		#region OnPreviewKeyDown
		/// <summary>
		/// Invoked when an unhandled <see cref="Keyboard.PreviewKeyDownEvent"/> attached event reaches an element in its route that is derived from this class.
		/// </summary>
		/// <param name="e">The <see cref="KeyEventArgs"/> that contains the event data.</param>
		protected override void OnPreviewKeyDown(KeyEventArgs e) {
			if (e == null)
				throw new ArgumentNullException("e");

			// Let base handle it
			base.OnPreviewKeyDown(e);

			switch (e.Key) {
				// Key.Prior and Key.Next are Page Up and Page Down.
				case Key.Prior:
					e.Handled = true;
					// The key is consumed even when the command is disabled at a range boundary.
					if (CalendarCommands.GoToPreviousMonth.CanExecute(null, this))
						CalendarCommands.GoToPreviousMonth.Execute(null, this);
					break;
				
				case Key.Next:
					e.Handled = true;
					if (CalendarCommands.GoToNextMonth.CanExecute(null, this))
						CalendarCommands.GoToNextMonth.Execute(null, this);
					break;

				case Key.End:
					e.Handled = true;
					// The last day is cut to midnight before comparing with MaxDate, which is
					// itself a midnight value.
					DateTime lastDateTimeInMonth = DateTimeHelper.TruncateTime(DateTimeHelper.GetLastDateTimeInMonth(this.DateTime));
					if (lastDateTimeInMonth > this.MaxDate)
						lastDateTimeInMonth = this.MaxDate;
					// Changes the selection only; committing is left to Enter or a click.
					this.SelectedDate = lastDateTimeInMonth;
					break;
				
				case Key.Home:
					e.Handled = true;
					DateTime firstDateTimeInMonth = DateTimeHelper.GetFirstDateTimeInMonth(this.DateTime);
					// Clamped to MinDate when the month starts before it.
					if (firstDateTimeInMonth < this.MinDate)
						firstDateTimeInMonth = this.MinDate;
					this.SelectedDate = firstDateTimeInMonth;
					break;
			}
		}
		#endregion
		#region OnPreviewMouseWheel
		/// <summary>
		/// Called before the <see cref="UIElement.MouseWheel"/> event occurs.
		/// </summary>
		/// <param name="e">A <see cref="MouseWheelEventArgs"/> that contains the event data.</param>
		protected override void OnPreviewMouseWheel(MouseWheelEventArgs e) {
			if (e == null)
				throw new ArgumentNullException("e");

			// Let base handle it
			base.OnPreviewMouseWheel(e);
			if (!e.Handled) {
				// A negative delta (wheel turned toward the user) goes back a month and a positive
				// one goes forward. A zero delta does nothing.
				if (e.Delta < 0) {
					if (CalendarCommands.GoToPreviousMonth.CanExecute(null, this))
						CalendarCommands.GoToPreviousMonth.Execute(null, this);
				}
				else if (e.Delta > 0) {
					if (CalendarCommands.GoToNextMonth.CanExecute(null, this))
						CalendarCommands.GoToNextMonth.Execute(null, this);
				}
			}
		}
		#endregion

		#region OnSelectedDateChanged
		/// <summary>
		/// Called when the value of the <see cref="SelectedDate"/> property changes.
		/// </summary>
		/// <param name="e">A <see cref="QuaneniaSoftware.Windows.NullableDateTimePropertyChangedRoutedEventArgs"/> that contains the event data.</param>
		protected virtual void OnSelectedDateChanged(NullableDateTimePropertyChangedRoutedEventArgs e) {
		}
		#endregion
		
		#region OnSelectedDateCommitted
		/// <summary>
		/// Called when the <see cref="SelectedDate"/> property value is committed.
		/// </summary>
		/// <param name="e">A <see cref="RoutedEventArgs"/> that contains the event data.</param>
		protected virtual void OnSelectedDateCommitted(RoutedEventArgs e) {
		}
		
		#endregion
		#region OnSelectedDateChangedStatic
		/// <summary>
		/// Occurs when the <see cref="MonthCalendar.SelectedDateChanged"/> routed event is raised.
		/// </summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">A <see cref="NullableDateTimePropertyChangedRoutedEventArgs"/> that contains the event data.</param>
		private static void OnSelectedDateChangedStatic(object sender, NullableDateTimePropertyChangedRoutedEventArgs e) {
			((MonthCalendar)sender).OnSelectedDateChanged(e);
		}
		#endregion
		#region OnSelectedDateCommittedStatic
		/// <summary>
		/// Occurs when the <see cref="MonthCalendar.SelectedDateCommitted"/> routed event is raised.
		/// </summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">A <see cref="RoutedEventArgs"/> that contains the event data.</param>
		private static void OnSelectedDateCommittedStatic(object sender, RoutedEventArgs e) {
			((MonthCalendar)sender).OnSelectedDateCommitted(e);
		}
		#endregion
		#region OnPreviewKeyDownCommittedStatic
		/// <summary>
		/// Occurs when the <see cref="UIElement.KeyDownEvent"/> routed event is raised.
		/// </summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">A <see cref="KeyEventArgs"/> that contains the event data.</param>
		private static void OnPreviewKeyDownCommittedStatic(object sender, KeyEventArgs e) {
			Key key = e.Key;
			// Alt+Enter arrives as Key.System with SystemKey Return, so it commits as well.
			if (key == Key.System)
				key = e.SystemKey;
			if (key == Key.Return) {
				e.Handled = true;
				((MonthCalendar)sender).RaiseEvent(new RoutedEventArgs(MonthCalendar.SelectedDateCommittedEvent, sender));
			}
		}
		#endregion

		#region PreviousMonthDaysVisiblePropertyChanged
		/// <summary>
		/// Occurs when the <see cref="PreviousMonthDaysVisible"/> property value changes.
		/// </summary>
		/// <param name="dependencyObject">The <see cref="DependencyObject"/> on which to operate.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		private static void PreviousMonthDaysVisiblePropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e) {
			MonthCalendar monthCalendar = (MonthCalendar)dependencyObject;
			monthCalendar.UpdateVisibleDays();
		}
		#endregion

		#region MaxDatePropertyChanged
		/// <summary>
		/// Called when the <see cref="MaxDate"/> dependency property changed.
		/// </summary>
		/// <param name="dependencyObject">The <see cref="DependencyObject"/> on which to operate.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		private static void MaxDatePropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e) {
			MonthCalendar monthCalendar = (MonthCalendar)dependencyObject;

			// Save the old DateTimeProperty value
			DateTime oldDateTimePropertyValue = monthCalendar.DateTime;
			
			// Force the DateTimeProperty to reevaluate its value
			monthCalendar.CoerceValue(MonthCalendar.DateTimeProperty);

			// Rebuilds when DateTime did not change or landed on MaxDate. In those cases
			// OnDateTimeChanged may not rebuild, yet the IsSelectable flags must reflect the new
			// bound.
			if ((monthCalendar.DateTime == oldDateTimePropertyValue) || (monthCalendar.DateTime == monthCalendar.MaxDate))
				monthCalendar.UpdateVisibleDays();
		}
		#endregion

		#region MinDatePropertyChanged
		/// <summary>
		/// Called when the <see cref="MinDate"/> dependency property changed.
		/// </summary>
		/// <param name="dependencyObject">The <see cref="DependencyObject"/> on which to operate.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		private static void MinDatePropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e) {
			MonthCalendar monthCalendar = (MonthCalendar)dependencyObject;

			// Save the old DateTimeProperty value
			DateTime oldDateTimePropertyValue = monthCalendar.DateTime;

			// Force the MaxDateProperty and DateTimeProperty to reevaluate their values
			monthCalendar.CoerceValue(MonthCalendar.MaxDateProperty);
			// Runs after MaxDate is re-coerced, so DateTime is clamped against the updated upper
			// bound.
			monthCalendar.CoerceValue(MonthCalendar.DateTimeProperty);

			// If coercion moved DateTime to another month, OnDateTimeChanged has already rebuilt
			// the grid. Otherwise the rebuild here refreshes each day's IsSelectable for the new
			// bound.
			if ((monthCalendar.DateTime == oldDateTimePropertyValue) || (monthCalendar.DateTime == monthCalendar.MinDate))
				monthCalendar.UpdateVisibleDays();
		}
		#endregion

		#region OnPreviewMouseUpStatic
		/// <summary>
		/// Occurs when the <see cref="UIElement.MouseUpEvent"/> routed event is raised.
		/// </summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">A <see cref="MouseButtonEventArgs"/> that contains the event data.</param>
		private static void OnPreviewMouseUpStatic(object sender, MouseButtonEventArgs e) {
			if (!e.Handled) {

				MonthCalendar monthCalendar = (MonthCalendar)sender;

				#region Determine the selected date
				DateTime selectedDate = (monthCalendar.SelectedDate.HasValue ? monthCalendar.SelectedDate.Value : DateTime.MinValue);
				#endregion

				if (e.ChangedButton == MouseButton.Left) {

					// Left click

					DayItemPresenter source = (DayItemPresenter)QuaneniaSoftware.Windows.Media.VisualTreeHelperExtended.GetAncestor(e.OriginalSource as DependencyObject, typeof(DayItemPresenter));
					if (source != null) {
						// Disabled day presenters never commit.
						if (source.IsEnabled) {

							// Get the date of the DayItem
							DayItem hitDayItem = source.Content as DayItem;

							if (hitDayItem != null) {
								// Commits only when the clicked day is the selected date. With no
								// selection, DateTime.MinValue is compared instead.
								if (DateTimeHelper.GetDayDelta(hitDayItem.Date, selectedDate) == 0)
									monthCalendar.RaiseEvent(new RoutedEventArgs(MonthCalendar.SelectedDateCommittedEvent, sender));
							}
						}
					}
				}
			}
		}
		#endregion

		#region NextMonthDaysVisiblePropertyChanged
		/// <summary>
		/// Occurs when the <see cref="NextMonthDaysVisible"/> property value changes.
		/// </summary>
		/// <param name="dependencyObject">The <see cref="DependencyObject"/> on which to operate.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		private static void NextMonthDaysVisiblePropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e) {
			MonthCalendar monthCalendar = (MonthCalendar)dependencyObject;
			monthCalendar.UpdateVisibleDays();
		}
		#endregion

		#region CanExecuteSelectDateTimeStatic
		/// <summary>
		/// Occurs when the <see cref="CalendarCommands.SelectDateTime"/> routed command is being queried for its execution status.
		/// </summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs"/> that contains the event data.</param>
		private static void CanExecuteSelectDateTimeStatic(object sender, CanExecuteRoutedEventArgs e) {
			if (sender is MonthCalendar) {
				e.CanExecute = true;
				// Null is allowed, since it clears the selection. Any other non-DateTime parameter
				// must parse as a date.
				if (e.Parameter != null) {
					if (!(e.Parameter is DateTime)) {
						DateTime parameterAsDateTime;
						if (!DateTime.TryParse(e.Parameter.ToString(), out parameterAsDateTime))
							e.CanExecute = false;
					}
				}
			}
		}
		#endregion
		#region ExecutedSelectDateTimeStatic
		/// <summary>
		/// Occurs when the <see cref="CalendarCommands.SelectDateTime"/> routed command is executed.
		/// </summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedSelectDateTimeStatic(object sender, ExecutedRoutedEventArgs e) {
			MonthCalendar monthCalendar = sender as MonthCalendar;
			if (monthCalendar != null) {
				DateTime? selectedDate = monthCalendar.SelectedDate;
				// A null parameter clears the selection.
				if (e.Parameter == null)
					selectedDate = null;
				else {
					if (e.Parameter is DateTime)
						selectedDate = (DateTime)e.Parameter;
					else {
						DateTime parameterAsDateTime;
						// An unparsable string leaves the selection as is and raises no commit.
						if (!DateTime.TryParse(e.Parameter.ToString(), out parameterAsDateTime))
							return;
						selectedDate = parameterAsDateTime;
					}
				}
				monthCalendar.SelectedDate = selectedDate;
				// Committed is raised even when the value did not change or was clamped by
				// coercion.
				monthCalendar.RaiseEvent(new RoutedEventArgs(MonthCalendar.SelectedDateCommittedEvent, sender));
			}
		}
		#endregion

		#region SelectedDatePropertyChanged
		/// <summary>
		/// Occurs when the <see cref="SelectedDate"/> property value changes.
		/// </summary>
		/// <param name="dependencyObject">The <see cref="DependencyObject"/> on which to operate.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		private static void SelectedDatePropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e) {
			MonthCalendar monthCalendar = (MonthCalendar)dependencyObject;

			DateTime? newValue = (DateTime?)e.NewValue;

			// If the SelectedDate is changing to a date in another month, move to that month
			if ((newValue.HasValue) && (DateTimeHelper.GetMonthDelta(monthCalendar.DateTime, newValue.Value) != 0)) {
				monthCalendar.DateTime = DateTimeHelper.GetFirstDateTimeInMonth(newValue.Value);

				// The old day containers are replaced by the rebuild, so mouse capture held by the
				// items presenter is released.
				if (monthCalendar.dayItemsPresenter != null)
					monthCalendar.dayItemsPresenter.ReleaseMouseCapture();
			}
			else
				monthCalendar.UpdateUISelections();
			
			// Fire the event
			monthCalendar.RaiseEvent(new NullableDateTimePropertyChangedRoutedEventArgs(MonthCalendar.SelectedDateChangedEvent, (DateTime?)e.OldValue, (DateTime?)e.NewValue));
		}
		#endregion

		#region ExecutedSelectTodayStatic
		/// <summary>
		/// Occurs when the <see cref="CalendarCommands.SelectToday"/> routed command is executed.
		/// </summary>
		/// <param name="sender">The object which raised the event.</param>
		/// <param name="e">A <see cref="ExecutedRoutedEventArgs"/> that contains the event data.</param>
		private static void ExecutedSelectTodayStatic(object sender, ExecutedRoutedEventArgs e) {
			MonthCalendar monthCalendar = sender as MonthCalendar;
			if (monthCalendar != null) {
				// Today is midnight. Coercion may move it into MinDate..MaxDate before the commit
				// is raised.
				monthCalendar.SelectedDate = System.DateTime.Today;
				monthCalendar.RaiseEvent(new RoutedEventArgs(MonthCalendar.SelectedDateCommittedEvent, sender));
			}
		}
		#endregion

		#region UpdateUISelections
		/// <summary>
		/// Updates the visual selections when changes are made to the selected date(s).
		/// </summary>
		private void UpdateUISelections() {
			if (this.SelectedDate.HasValue) {

				// Show the days based on the first day of the week property

				DateTime firstDateTimeInMonth = DateTimeHelper.GetFirstDateTimeInMonth(this.DateTime);
				DateTime firstVisibleDateTime = firstDateTimeInMonth;

				try {
					firstVisibleDateTime = firstDateTimeInMonth.AddDays(-DateTimeHelper.GetDayOfWeekSlotIndex(firstVisibleDateTime, this.FirstDayOfWeek));
				}
				catch (ArgumentOutOfRangeException) {
					firstVisibleDateTime = DateTime.MinValue;
				}

				DateTime lastVisibleDateTime;
				try {
					// This is the exclusive end of the grid. The 42-day step can pass
					// DateTime.MaxValue in the final month, so the end is capped there.
					lastVisibleDateTime = firstVisibleDateTime.AddDays(42);
				}
				catch (ArgumentOutOfRangeException) {
					lastVisibleDateTime = DateTime.MaxValue;
				}

				// Presenters are only searched when the selected date lies in the 42-day window
				// [first cell, first cell + 42).
				if (this.SelectedDate.Value >= firstVisibleDateTime && this.SelectedDate.Value < lastVisibleDateTime) {
					if (this.dayItemsPresenter != null) {

						for (int i = this.dayItemsPresenter.Items.Count - 1; i >= 0; i--) {
							// Returns null for containers not generated yet.
							// ItemContainerGenerator_StatusChanged repeats this pass once they
							// exist.
							DayItemPresenter presenter = this.dayItemsPresenter.ItemContainerGenerator.ContainerFromIndex(i) as DayItemPresenter;
							// Null content marks a hidden adjacent-month cell.
							if (presenter != null && presenter.Content != null) {
								if (DateTimeHelper.GetDayDelta(((DayItem)presenter.Content).Date, this.SelectedDate.Value) == 0) {
									// Focus is deferred through the dispatcher so it runs after
									// the current call returns. The search stops at the first
									// matching day.
									presenter.IsSelected = true;

									// If the control has focus, focus the selected date, so the user can use the keyboard to navigate from there
									if (this.IsKeyboardFocusWithin)
										this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Send, new System.Windows.Threading.DispatcherOperationCallback(delegate(object arg) { presenter.Focus(); return null; }), this);

									break;
								}
							}
						}
					}
				}
			}
			else {

				// If there is no selected date, deselect all selected items

				if (this.dayItemsPresenter != null) {

					for (int i = this.dayItemsPresenter.Items.Count - 1; i >= 0; i--) {
						DayItemPresenter presenter = this.dayItemsPresenter.ItemContainerGenerator.ContainerFromIndex(i) as DayItemPresenter;

						if (presenter != null) {
							if (presenter.IsSelected)
								presenter.IsSelected = false;
						}
					}
				}
			}
		}
		#endregion

		#region ItemContainerGenerator_StatusChanged
		/// <summary>
		/// Occurs when the status of the item container generator changes.
		/// </summary>
		private void ItemContainerGenerator_StatusChanged(object sender, EventArgs e) {
			if (this.dayItemsPresenter != null) {
				// Before the containers exist, UpdateUISelections finds nothing, so the selection
				// is reapplied once generation completes.
				if (this.dayItemsPresenter.ItemContainerGenerator.Status == System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated)
					this.UpdateUISelections();
			}
		}
		#endregion

		#region ClearButtonContent
		/// <summary>
		/// Gets or sets the content of the clear calendar button.
		/// </summary>
		public object ClearButtonContent {
			get { return this.GetValue(MonthCalendar.ClearButtonContentProperty); }
			set { this.SetValue(MonthCalendar.ClearButtonContentProperty, value); }
		}
		#endregion

		#region ClearButtonStyle
		/// <summary>
		/// Gets or sets the style of the clear calendar button.
		/// </summary>
		public Style ClearButtonStyle {
			get { return (Style)this.GetValue(MonthCalendar.ClearButtonStyleProperty); }
			set { this.SetValue(MonthCalendar.ClearButtonStyleProperty, value); }
		}
		#endregion

		#region ClearButtonVisible
		/// <summary>
		/// Gets or sets a value indicating if the clear calendar button is visible.
		/// </summary>
		public bool ClearButtonVisible {
			get { return (bool)this.GetValue(MonthCalendar.ClearButtonVisibleProperty); }
			set { this.SetValue(MonthCalendar.ClearButtonVisibleProperty, value); }
		}
		#endregion

		#region DayItemPresenterStyle
		/// <summary>
		/// Gets or sets the style used by the <see cref="DayItemPresenter"/> instances.
		/// </summary>
		public Style DayItemPresenterStyle {
			get { return (Style)this.GetValue(MonthCalendar.DayItemPresenterStyleProperty); }
			set { this.SetValue(MonthCalendar.DayItemPresenterStyleProperty, value); }
		}
		#endregion
		
		#region DayItemPresenterStyleSelector
		/// <summary>
		/// Gets or sets the style selector used by the <see cref="DayItemPresenter"/> instances.
		/// </summary>
		public StyleSelector DayItemPresenterStyleSelector {
			get { return (StyleSelector)this.GetValue(MonthCalendar.DayItemPresenterStyleSelectorProperty); }
			set { this.SetValue(MonthCalendar.DayItemPresenterStyleSelectorProperty, value); }
		}
		#endregion
		
		#region DayItemsPresenterStyle
		/// <summary>
		/// Gets or sets the style of the item ItemsControl.
		/// </summary>
		public Style DayItemsPresenterStyle {
			get { return (Style)this.GetValue(MonthCalendar.DayItemsPresenterStyleProperty); }
			set { this.SetValue(MonthCalendar.DayItemsPresenterStyleProperty, value); }
		}
		#endregion

		#region DayItemTemplate
		/// <summary>
		/// Gets or sets the template used to render each day.
		/// </summary>
		public DataTemplate DayItemTemplate {
			get { return (DataTemplate)this.GetValue(MonthCalendar.DayItemTemplateProperty); }
			set { this.SetValue(MonthCalendar.DayItemTemplateProperty, value); }
		}
		#endregion

		#region DayOfWeekHeaders
		/// <summary>
		/// Gets the collection of week day headers.
		/// </summary>
		public ReadOnlyObservableCollection<DayOfWeekItem> DayOfWeekHeaders {
			get { return this.fDayOfWeekHeadersReadOnly; }
		}
		#endregion
		#region DayOfWeekHeadersVisible
		/// <summary>
		/// Gets or sets a value indicating if the week day headers are visible.
		/// </summary>
		public bool DayOfWeekHeadersVisible {
			get { return (bool)this.GetValue(MonthCalendar.DayOfWeekHeadersVisibleProperty); }
			set { this.SetValue(MonthCalendar.DayOfWeekHeadersVisibleProperty, value); }
		}
		#endregion
		
		#region DayOfWeekItemPresenterStyle
		/// <summary>
		/// Gets or sets the style of the week day headers.
		/// </summary>
		public Style DayOfWeekItemPresenterStyle {
			get { return (Style)this.GetValue(MonthCalendar.DayOfWeekItemPresenterStyleProperty); }
			set { this.SetValue(MonthCalendar.DayOfWeekItemPresenterStyleProperty, value); }
		}
		#endregion
		
		#region DayOfWeekItemPresenterStyleSelector
		/// <summary>
		/// Gets or sets the style selector of the week day headers.
		/// </summary>
		public StyleSelector DayOfWeekItemPresenterStyleSelector {
			get { return (StyleSelector)this.GetValue(MonthCalendar.DayOfWeekItemPresenterStyleSelectorProperty); }
			set { this.SetValue(MonthCalendar.DayOfWeekItemPresenterStyleSelectorProperty, value); }
		}
		#endregion
		
		#region DayOfWeekItemTemplate
		/// <summary>
		/// Gets or sets the template used to render each day of week.
		/// </summary>
		public DataTemplate DayOfWeekItemTemplate {
			get { return (DataTemplate)this.GetValue(MonthCalendar.DayOfWeekItemTemplateProperty); }
			set { this.SetValue(MonthCalendar.DayOfWeekItemTemplateProperty, value); }
		}
		#endregion
		
		#region EnsureSelectedDateVisible
		/// <summary>
		/// Ensures the <see cref="SelectedDate"/> is visible.
		/// </summary>
		public void EnsureSelectedDateVisible() {
			if (!this.SelectedDate.HasValue)
				return;

			// Optimize
			if (DateTimeHelper.GetMonthDelta(this.DateTime, this.SelectedDate.Value) == 0)
				return;
			
			// Moves the view to the 1st of the selection's month, and that month change rebuilds
			// the grid.
			this.DateTime = DateTimeHelper.GetFirstDateTimeInMonth(this.SelectedDate.Value);
		}
		#endregion

		#region FirstDayOfWeek
		/// <summary>
		/// Gets or sets the first day of the week from which days are ordered in each calendar row.
		/// </summary>
		public DayOfWeek FirstDayOfWeek {
			get { return (DayOfWeek)this.GetValue(MonthCalendar.FirstDayOfWeekProperty); }
			set { this.SetValue(MonthCalendar.FirstDayOfWeekProperty, value); }
		}
		#endregion
		#region IsSelectedDateToday
		/// <summary>
		/// Gets a value indicating if the selected date is today.
		/// </summary>
		public bool IsSelectedDateToday {
			get {
				DateTime? selectedDate = this.SelectedDate;
				// False when there is no selection.
				return (selectedDate.HasValue ? DateTimeHelper.GetDayDelta(selectedDate.Value, System.DateTime.Today) == 0 : false);
			}
		}
		#endregion
		
		#region MaxDate
		/// <summary>
		/// Gets or sets the last valid date in the <see cref="MonthCalendar"/>.
		/// </summary>
		public DateTime MaxDate {
			get { return (DateTime)this.GetValue(MonthCalendar.MaxDateProperty); }
			set { this.SetValue(MonthCalendar.MaxDateProperty, value); }
		}
		#endregion
		#region MinDate
		/// <summary>
		/// Gets or sets the first valid date in the <see cref="MonthCalendar"/>.
		/// </summary>
		public DateTime MinDate {
			get { return (DateTime)this.GetValue(MonthCalendar.MinDateProperty); }
			set { this.SetValue(MonthCalendar.MinDateProperty, value); }
		}
		#endregion

		#region NextMonthButtonStyle
		/// <summary>
		/// Gets or sets the style of the next month button.
		/// </summary>
		public Style NextMonthButtonStyle {
			get { return (Style)this.GetValue(MonthCalendar.NextMonthButtonStyleProperty); }
			set { this.SetValue(MonthCalendar.NextMonthButtonStyleProperty, value); }
		}
		#endregion
		#region NextMonthDaysVisible
		/// <summary>
		/// Gets or sets a value indicating if days in the next month are visible.
		/// </summary>
		public bool NextMonthDaysVisible {
			get { return (bool)this.GetValue(MonthCalendar.NextMonthDaysVisibleProperty); }
			set { this.SetValue(MonthCalendar.NextMonthDaysVisibleProperty, value); }
		}
		#endregion
		
		#region PreviousMonthButtonStyle
		/// <summary>
		/// Gets or sets the style of the previous month button.
		/// </summary>
		public Style PreviousMonthButtonStyle {
			get { return (Style)this.GetValue(MonthCalendar.PreviousMonthButtonStyleProperty); }
			set { this.SetValue(MonthCalendar.PreviousMonthButtonStyleProperty, value); }
		}
		#endregion
		#region PreviousMonthDaysVisible
		/// <summary>
		/// Gets or sets a value indicating if days in the previous month are visible.
		/// </summary>
		public bool PreviousMonthDaysVisible {
			get { return (bool)this.GetValue(MonthCalendar.PreviousMonthDaysVisibleProperty); }
			set { this.SetValue(MonthCalendar.PreviousMonthDaysVisibleProperty, value); }
		}
		#endregion

		#region Refresh
		/// <summary>
		/// Refreshes the calendar by updating visible days and week headers.
		/// </summary>
		public void Refresh() {
			// Called from the constructor and when FirstDayOfWeek changes; both the headers and
			// the grid depend on FirstDayOfWeek.
			this.UpdateDayOfWeekHeaders();
			this.UpdateVisibleDays();
		}
		#endregion

		#region SelectedDate
		/// <summary>
		/// Gets or sets the currently selected date.
		/// </summary>
		public DateTime? SelectedDate {
			get { return (DateTime?)this.GetValue(MonthCalendar.SelectedDateProperty); }
			// Bindings are two-way by default. Values pass through CoerceSelectedDate, so non-null
			// dates are clamped to MinDate..MaxDate.
			set { this.SetValue(MonthCalendar.SelectedDateProperty, value); }
		}
		#endregion

		#region TitleStyle
		/// <summary>
		/// Gets or sets the style of the title area.
		/// </summary>
		public Style TitleStyle {
			get { return (Style)this.GetValue(MonthCalendar.TitleStyleProperty); }
			set { this.SetValue(MonthCalendar.TitleStyleProperty, value); }
		}
		#endregion
		#region TitleVisible
		/// <summary>
		/// Gets or sets a value indicating if the title is visible.
		/// </summary>
		public bool TitleVisible {
			get { return (bool)this.GetValue(MonthCalendar.TitleVisibleProperty); }
			set { this.SetValue(MonthCalendar.TitleVisibleProperty, value); }
		}
		#endregion
		
		#region TodayButtonContent
		/// <summary>
		/// Gets or sets the content of the select today button.
		/// </summary>
		public object TodayButtonContent {
			get { return this.GetValue(MonthCalendar.TodayButtonContentProperty); }
			set { this.SetValue(MonthCalendar.TodayButtonContentProperty, value); }
		}
		#endregion
		#region TodayButtonStyle
		/// <summary>
		/// Gets or sets the style of the select today button.
		/// </summary>
		public Style TodayButtonStyle {
			get { return (Style)this.GetValue(MonthCalendar.TodayButtonStyleProperty); }
			set { this.SetValue(MonthCalendar.TodayButtonStyleProperty, value); }
		}
		#endregion
		#region TodayButtonVisible
		/// <summary>
		/// Gets or sets a value indicating if the today button is visible.
		/// </summary>
		public bool TodayButtonVisible {
			get { return (bool)this.GetValue(MonthCalendar.TodayButtonVisibleProperty); }
			set { this.SetValue(MonthCalendar.TodayButtonVisibleProperty, value); }
		}
		#endregion

		#region VisibleDays
		/// <summary>
		/// Gets the collection of days currently visible in the <see cref="MonthCalendar"/>.
		/// </summary>
		public ReadOnlyObservableCollection<DayItem> VisibleDays {
			get { return this.fVisibleDaysReadOnly; }
		}
		#endregion
		#region WeekNumberPresenterStyle
		/// <summary>
		/// Gets or sets the style of the week numbers.
		/// </summary>
		public Style WeekNumberPresenterStyle {
			get { return (Style)this.GetValue(MonthCalendar.WeekNumberPresenterStyleProperty); }
			set { this.SetValue(MonthCalendar.WeekNumberPresenterStyleProperty, value); }
		}
		#endregion
		
		#region WeekNumberPresenterStyleSelector
		/// <summary>
		/// Gets or sets the style selector of the week numbers.
		/// </summary>
		public StyleSelector WeekNumberPresenterStyleSelector {
			get { return (StyleSelector)this.GetValue(MonthCalendar.WeekNumberPresenterStyleSelectorProperty); }
			set { this.SetValue(MonthCalendar.WeekNumberPresenterStyleSelectorProperty, value); }
		}
		#endregion

		#region WeekNumbers
		/// <summary>
		/// Gets the collection of week numbers.
		/// </summary>
		public ReadOnlyObservableCollection<int> WeekNumbers {
			get { return this.fWeekNumbersReadOnly; }
		}
		#endregion
		#region WeekNumbersVisible
		/// <summary>
		/// Gets or sets a value indicating if the week numbers are visible.
		/// </summary>
		public bool WeekNumbersVisible {
			get { return (bool)this.GetValue(MonthCalendar.WeekNumbersVisibleProperty); }
			set { this.SetValue(MonthCalendar.WeekNumbersVisibleProperty, value); }
		}
		#endregion
		#region WeekNumberTemplate
		/// <summary>
		/// Gets or sets the template used to render each week number.
		/// </summary>
		public DataTemplate WeekNumberTemplate {
			get { return (DataTemplate)this.GetValue(MonthCalendar.WeekNumberTemplateProperty); }
			set { this.SetValue(MonthCalendar.WeekNumberTemplateProperty, value); }
		}
		#endregion
		#region YearSelectionEnabled
		/// <summary>
		/// Gets or sets a value indicating if holding the control key down when opening a Flyout allows selecting years instead of the default selection.
		/// </summary>
		public bool YearSelectionEnabled {
			// Registered as an inheriting attached property, so a value set on an ancestor also
			// reaches this control.
			get { return (bool)this.GetValue(MonthCalendar.YearSelectionEnabledProperty); }
			set { this.SetValue(MonthCalendar.YearSelectionEnabledProperty, value); }
		}
		#endregion
	}
}
