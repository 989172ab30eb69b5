#define CODE_ANALYSIS

namespace QuaneniaSoftware.Windows.Controls.Editors {
  using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
  using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
  using QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar;
  using QuaneniaSoftware.Windows.Data;
  using QuaneniaSoftware.Windows.Media;
  using QuaneniaSoftware.Windows.Media.Animation;
  using System;
  using System.Collections.Generic;
  using System.Collections.Specialized;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;
  using System.Globalization;
  using System.Windows;
  using System.Windows.Automation.Peers;
  using System.Windows.Controls;
  using System.Windows.Documents;
  using System.Windows.Input;
  using System.Windows.Threading;

  /// <summary>
  /// Represents a control that enables a user to select a single date or a range of dates. The selection can span 
  /// multiple months and years.
  /// </summary>
  [StyleTypedProperty(Property = nameof(QuaneniaSoftware.Windows.Controls.Editors.MonthCalendar.DayItemStyle), StyleTargetType = typeof(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.DayItem))]
  [StyleTypedProperty(Property = nameof(QuaneniaSoftware.Windows.Controls.Editors.MonthCalendar.DayOfWeekItemStyle), StyleTargetType = typeof(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.DayOfWeekItem))]
  [StyleTypedProperty(Property = nameof(QuaneniaSoftware.Windows.Controls.Editors.MonthCalendar.DecadeItemStyle), StyleTargetType = typeof(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.DecadeItem))]
  [StyleTypedProperty(Property = nameof(QuaneniaSoftware.Windows.Controls.Editors.MonthCalendar.MonthItemStyle), StyleTargetType = typeof(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.MonthItem))]
  [StyleTypedProperty(Property = nameof(QuaneniaSoftware.Windows.Controls.Editors.MonthCalendar.NextViewButtonStyle), StyleTargetType = typeof(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarButton))]
  [StyleTypedProperty(Property = nameof(QuaneniaSoftware.Windows.Controls.Editors.MonthCalendar.PreviousViewButtonStyle), StyleTargetType = typeof(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarButton))]
  [StyleTypedProperty(Property = nameof(QuaneniaSoftware.Windows.Controls.Editors.MonthCalendar.WeekNumberItemStyle), StyleTargetType = typeof(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.WeekNumberItem))]
  [StyleTypedProperty(Property = nameof(QuaneniaSoftware.Windows.Controls.Editors.MonthCalendar.YearItemStyle), StyleTargetType = typeof(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.YearItem))]
  [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification="The contained disposable object is disposed on unload.")]
  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  public class MonthCalendar : Control {
    
    // Backs DisabledDates; a date it contains is excluded from selection and keyboard navigation.
    private DateRangeCollection activeDates;
    // Anchor for Shift and Ctrl+Shift span selection. It is null until the first plain click,
    // toggle, or navigation in Single or Multiple mode.
    private DateTime? clickedDate;
    // Reported in the SelectionChanging and SelectionChanged args. It is reset to Unknown after
    // each commit, veto, or refused batch.
    private CalendarSelectionAction lastSelectionAction;
    private DateRangeCollection selectedDates;
    // Nesting depth of BeginUpdate; StateProvider rebuilds are deferred while it is above zero.
    private int updateCount;

    /// <summary>
    /// Occurs when the <see cref="SelectedDates"/> collection is changed.
    /// </summary>
    [Description("Occurs when the SelectedDates collection is changed.")]
    public event EventHandler<SelectionChangedRoutedEventArgs> SelectionChanged {
      add { this.AddHandler(MonthCalendar.SelectionChangedEvent, value); }
      remove { this.RemoveHandler(MonthCalendar.SelectionChangedEvent, value); }
    }
    /// <summary>
    /// Occurs when the <see cref="SelectedDates"/> collection is changing.
    /// </summary>
    [Description("Occurs when the SelectedDates collection is changing.")]
    public event EventHandler<SelectionChangingRoutedEventArgs> SelectionChanging {
      add { this.AddHandler(MonthCalendar.SelectionChangingEvent, value); }
      remove { this.RemoveHandler(MonthCalendar.SelectionChangingEvent, value); }
    }

    /// <summary>
    /// Identifies the <see cref="MonthCalendar.SelectionChanged"/> routed event.
    /// </summary>
    public static readonly RoutedEvent SelectionChangedEvent = EventManager.RegisterRoutedEvent("SelectionChanged", RoutingStrategy.Bubble, typeof(EventHandler<SelectionChangedRoutedEventArgs>), typeof(MonthCalendar));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.SelectionChanging"/> routed event.
    /// </summary>
    public static readonly RoutedEvent SelectionChangingEvent = EventManager.RegisterRoutedEvent("SelectionChanging", RoutingStrategy.Bubble, typeof(EventHandler<SelectionChangingRoutedEventArgs>), typeof(MonthCalendar));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.StateProvider"/> dependency property key.
    /// </summary>
    internal static readonly DependencyPropertyKey StateProviderKey = DependencyProperty.RegisterAttachedReadOnly("StateProvider", typeof(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.ICalendarStateProvider), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

    /// <summary>
    /// Identifies the <see cref="MonthCalendar.ActiveDate"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ActiveDateProperty = DependencyProperty.RegisterAttached("ActiveDate", typeof(DateTime), typeof(MonthCalendar), new FrameworkPropertyMetadata(DateTime.Today, FrameworkPropertyMetadataOptions.Inherits, OnActiveDateChanged, OnCoerceActiveDate));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.ActiveViewMode"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ActiveViewModeProperty = DependencyProperty.RegisterAttached("ActiveViewMode", typeof(CalendarViewMode), typeof(MonthCalendar), new FrameworkPropertyMetadata(CalendarViewMode.Month, FrameworkPropertyMetadataOptions.Inherits, null, OnCoerceActiveViewMode));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.AreTransitionAnimationsEnabled"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty AreTransitionAnimationsEnabledProperty = DependencyProperty.RegisterAttached("AreTransitionAnimationsEnabled", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.CalendarWeekRule"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty CalendarWeekRuleProperty = DependencyProperty.RegisterAttached("CalendarWeekRule", typeof(CalendarWeekRule?), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.ClearButtonContent"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ClearButtonContentProperty = DependencyProperty.Register("ClearButtonContent", typeof(object), typeof(MonthCalendar), new FrameworkPropertyMetadata(null));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.ClearButtonContentTemplate"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ClearButtonContentTemplateProperty = DependencyProperty.Register("ClearButtonContentTemplate", typeof(DataTemplate), typeof(MonthCalendar), new FrameworkPropertyMetadata(null));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.DayItemStyle"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty DayItemStyleProperty = DependencyProperty.RegisterAttached("DayItemStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.DayItemStyleSelector"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty DayItemStyleSelectorProperty = DependencyProperty.RegisterAttached("DayItemStyleSelector", typeof(StyleSelector), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.DayOfWeekFormatPattern"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty DayOfWeekFormatPatternProperty = DependencyProperty.RegisterAttached("DayOfWeekFormatPattern", typeof(DayOfWeekFormatPattern), typeof(MonthCalendar), new FrameworkPropertyMetadata((DayOfWeekFormatPattern)1, FrameworkPropertyMetadataOptions.Inherits));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.DayOfWeekItemStyle"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty DayOfWeekItemStyleProperty = DependencyProperty.RegisterAttached("DayOfWeekItemStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.DayOfWeekItemStyleSelector"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty DayOfWeekItemStyleSelectorProperty = DependencyProperty.RegisterAttached("DayOfWeekItemStyleSelector", typeof(StyleSelector), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.DecadeItemStyle"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty DecadeItemStyleProperty = DependencyProperty.RegisterAttached("DecadeItemStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.DecadeItemStyleSelector"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty DecadeItemStyleSelectorProperty = DependencyProperty.RegisterAttached("DecadeItemStyleSelector", typeof(StyleSelector), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.DisabledDaysOfWeek"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty DisabledDaysOfWeekProperty = DependencyProperty.Register("DisabledDaysOfWeek", typeof(DaysOfWeek), typeof(MonthCalendar), new FrameworkPropertyMetadata(DaysOfWeek.None, OnDisabledDaysOfWeekChanged));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.FirstDayOfWeek"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty FirstDayOfWeekProperty = DependencyProperty.RegisterAttached("FirstDayOfWeek", typeof(DayOfWeek?), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.IsClearButtonVisible"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty IsClearButtonVisibleProperty = DependencyProperty.Register("IsClearButtonVisible", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(false));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.IsDayOfWeekHeaderVisible"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty IsDayOfWeekHeaderVisibleProperty = DependencyProperty.RegisterAttached("IsDayOfWeekHeaderVisible", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.Inherits));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.IsDayOfWeekSelectionEnabled"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty IsDayOfWeekSelectionEnabledProperty = DependencyProperty.RegisterAttached("IsDayOfWeekSelectionEnabled", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.Inherits, null, OnCoerceIsDayOfWeekSelectionEnabled));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.IsTodayButtonVisible"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty IsTodayButtonVisibleProperty = DependencyProperty.Register("IsTodayButtonVisible", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(true));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.IsTodayHighlighted"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty IsTodayHighlightedProperty = DependencyProperty.RegisterAttached("IsTodayHighlighted", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.Inherits));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.IsWeekNumberColumnVisible"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty IsWeekNumberColumnVisibleProperty = DependencyProperty.RegisterAttached("IsWeekNumberColumnVisible", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.IsWeekNumberSelectionEnabled"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty IsWeekNumberSelectionEnabledProperty = DependencyProperty.RegisterAttached("IsWeekNumberSelectionEnabled", typeof(bool), typeof(MonthCalendar), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.Inherits, null, OnCoerceIsWeekNumberSelectionEnabled));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.MaxDate"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty MaxDateProperty = DependencyProperty.Register("MaxDate", typeof(DateTime), typeof(MonthCalendar), new FrameworkPropertyMetadata(DateTimeHelper.DefaultMaxDateTime, OnMaxDateChanged, OnCoerceMaxDate));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.MaxSelectionCount"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty MaxSelectionCountProperty = DependencyProperty.Register("MaxSelectionCount", typeof(int), typeof(MonthCalendar), new FrameworkPropertyMetadata(-1), obj => ValidationHelper.ValidateInt32IsGreaterThanOrEqual(obj, -1));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.MaxViewMode"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty MaxViewModeProperty = DependencyProperty.Register("MaxViewMode", typeof(CalendarViewMode), typeof(MonthCalendar), new FrameworkPropertyMetadata(CalendarViewMode.Century, OnMaxViewModeChanged));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.MinDate"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty MinDateProperty = DependencyProperty.Register("MinDate", typeof(DateTime), typeof(MonthCalendar), new FrameworkPropertyMetadata(DateTimeHelper.DefaultMinDateTime, OnMinDateChanged, OnCoerceMinDate));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.MonthItemStyle"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty MonthItemStyleProperty = DependencyProperty.RegisterAttached("MonthItemStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.MonthItemStyleSelector"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty MonthItemStyleSelectorProperty = DependencyProperty.RegisterAttached("MonthItemStyleSelector", typeof(StyleSelector), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.NextViewButtonStyle"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty NextViewButtonStyleProperty = DependencyProperty.RegisterAttached("NextViewButtonStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.PreviousViewButtonStyle"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty PreviousViewButtonStyleProperty = DependencyProperty.RegisterAttached("PreviousViewButtonStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.SelectedDate"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty SelectedDateProperty = DependencyProperty.Register("SelectedDate", typeof(DateTime?), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedDateChanged, OnCoerceSelectedDate));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.SelectionMode"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty SelectionModeProperty = DependencyProperty.Register("SelectionMode", typeof(CalendarSelectionMode), typeof(MonthCalendar), new FrameworkPropertyMetadata(CalendarSelectionMode.Single, OnSelectionModeChanged));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.StateProvider"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty StateProviderProperty = StateProviderKey.DependencyProperty;
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.ViewResetMode"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ViewResetModeProperty = DependencyProperty.Register("ViewResetMode", typeof(CalendarViewResetMode), typeof(MonthCalendar), new FrameworkPropertyMetadata(CalendarViewResetMode.None));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.WeekNumberItemStyle"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty WeekNumberItemStyleProperty = DependencyProperty.RegisterAttached("WeekNumberItemStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.WeekNumberItemStyleSelector"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty WeekNumberItemStyleSelectorProperty = DependencyProperty.RegisterAttached("WeekNumberItemStyleSelector", typeof(StyleSelector), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.YearItemStyle"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty YearItemStyleProperty = DependencyProperty.RegisterAttached("YearItemStyle", typeof(Style), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));
    /// <summary>
    /// Identifies the <see cref="MonthCalendar.YearItemStyleSelector"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty YearItemStyleSelectorProperty = DependencyProperty.RegisterAttached("YearItemStyleSelector", typeof(StyleSelector), typeof(MonthCalendar), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

		// Set while one of SelectedDate and SelectedDates is being written from the other, so the
		// echo back is ignored.
		private bool isReadOnly;
    // Records that a state change was suppressed during an update, for EndUpdate to perform.
    private bool isDirty;

		/// <summary>
		/// Initializes the <see cref="MonthCalendar"/> class.
		/// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
    static MonthCalendar() {
      DefaultStyleKeyProperty.OverrideMetadata(typeof(MonthCalendar), new FrameworkPropertyMetadata(typeof(MonthCalendar)));
      // The control can take focus but is left out of the Tab order. OnDayMouseDown focuses the
      // clicked item itself.
      FocusableProperty.OverrideMetadata(typeof(MonthCalendar), new FrameworkPropertyMetadata(true));
      IsTabStopProperty.OverrideMetadata(typeof(MonthCalendar), new FrameworkPropertyMetadata(false));
    }

		/// <summary>
		/// Initializes a new instance of the <see cref="MonthCalendar"/> class.
		/// </summary>
    [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public MonthCalendar() {
      QuaneniaSoftware.Products.QuaneniaLicenseManager.ValidateLicense(QuaneniaSoftware.Products.Editors.AssemblyInfo.Instance, this.GetType(), this);
			// The collections and their handlers are set up before the coercions and
			// OnCalendarStateChanged below, which read them.
			this.activeDates = new DateRangeCollection();
      this.activeDates.CollectionChanged += new NotifyCollectionChangedEventHandler(this.OnActiveDates_CollectionChanged);
      this.selectedDates = new DateRangeCollection();
      this.selectedDates.AddCommittedHandler(new EventHandler<QuaneniaSoftware.Internal.DateRangeCollectionsEventArgs>(this.OnSelectedDates_Changed));
      this.selectedDates.AddChangingHandler(new EventHandler<QuaneniaSoftware.Internal.DateRangeCollectionCancelEventArgs>(this.OnSelectedDates_Changing));
      this.selectedDates.SetItemsHandler(new DateRangeCollection.ItemsHandler(this.FilterSelectableDates));
      // SelectionMode keeps its default here, so OnSelectionModeChanged never runs for it. Both
      // flags are coerced explicitly so the Single-mode rule applies from the start.
      this.CoerceValue(MonthCalendar.IsDayOfWeekSelectionEnabledProperty);
      this.CoerceValue(MonthCalendar.IsWeekNumberSelectionEnabledProperty);
      this.ResetCommandBindings();
      this.ResetInputBindings();
      // This publishes the first StateProvider, which is null until this call.
      this.OnCalendarStateChanged();
    }
    
    /// <summary>
    /// Adds a date to the current selection.
    /// </summary>
    /// <param name="item">The item to select.</param>
    /// <param name="selectOnly">
    /// <see langword="true"/>
    /// to clear the selection before adding the item; otherwise, <see langword="false"/>.
    /// </param>
    private void AddRemoveSelection(DayItem item, bool selectOnly) {
      if (item == null)
        return;
      
      // The clear and the add share one batch so they are committed together.
      this.SelectedDates.BeginUpdate();
      try {
        if (selectOnly)
          this.SelectedDates.Clear();
        this.SelectedDates.Add(item.Date);
      }
      finally {
        this.SelectedDates.EndUpdate();
      }
    }

    /// <summary>
    /// Adds the dates of a day of week to the current selection.
    /// </summary>
    /// <param name="item">The item to select.</param>
    /// <param name="selectOnly">
    /// <see langword="true"/>
    /// to clear the selection before adding the item; otherwise, <see langword="false"/>.
    /// </param>
    private void AddRemoveSelection(DayOfWeekItem item, bool selectOnly) {
      if (item == null)
        return;
      
      this.SelectedDates.BeginUpdate();
      try {
        if (selectOnly)
          this.SelectedDates.Clear();
        this.SelectedDates.AddRange(DateRangeCollection.FromMonthAndDayOfWeek(item.Date, item.DayOfWeek));
      }
      finally {
        this.SelectedDates.EndUpdate();
      }
    }
    
    /// <summary>
    /// Adds a decade to the current selection.
    /// </summary>
    /// <param name="item">The item to select.</param>
    /// <param name="selectOnly">
    /// <see langword="true"/>
    /// to clear the selection before adding the item; otherwise, <see langword="false"/>.
    /// </param>
    private void AddRemoveSelection(DecadeItem item, bool selectOnly) {
      if (item == null)
        return;
      
      this.SelectedDates.BeginUpdate();
      try {
        if (selectOnly)
          this.SelectedDates.Clear();
        this.SelectedDates.Add(DateRange.FromDecade(item.Date));
      }
      finally {
        this.SelectedDates.EndUpdate();
      }
    }
    
    /// <summary>
    /// Adds a month to the current selection.
    /// </summary>
    /// <param name="item">The item to select.</param>
    /// <param name="selectOnly">
    /// <see langword="true"/>
    /// to clear the selection before adding the item; otherwise, <see langword="false"/>.
    /// </param>
    private void AddRemoveSelection(MonthItem item, bool selectOnly) {
      if (item == null)
        return;
      
      this.SelectedDates.BeginUpdate();
      try {
        if (selectOnly)
          this.SelectedDates.Clear();
        this.SelectedDates.Add(DateRange.FromMonth(item.Date));
      }
      finally {
        this.SelectedDates.EndUpdate();
      }
    }
    
    /// <summary>
    /// Adds the dates of a week to the current selection.
    /// </summary>
    /// <param name="item">The item to select.</param>
    /// <param name="selectOnly">
    /// <see langword="true"/>
    /// to clear the selection before adding the item; otherwise, <see langword="false"/>.
    /// </param>
    private void AddRemoveSelection(WeekNumberItem item, bool selectOnly) {
      if (item == null)
        return;

      this.SelectedDates.BeginUpdate();
      try {
        if (selectOnly)
          this.SelectedDates.Clear();
        this.SelectedDates.AddRange(DateRangeCollection.FromMonthAndWeek(item.Date, item.Week, MonthCalendar.GetCalendarWeekRule(this.CalendarWeekRule), MonthCalendar.GetFirstDayOfWeek(this.FirstDayOfWeek)));
      }
      finally {
        this.SelectedDates.EndUpdate();
      }
    }
    
    /// <summary>
    /// Adds a year to the current selection.
    /// </summary>
    /// <param name="item">The item to select.</param>
    /// <param name="selectOnly">
    /// <see langword="true"/>
    /// to clear the selection before adding the item; otherwise, <see langword="false"/>.
    /// </param>
    private void AddRemoveSelection(YearItem item, bool selectOnly) {
      if (item == null)
        return;

      this.SelectedDates.BeginUpdate();
      try {
        if (selectOnly)
          this.SelectedDates.Clear();
        this.SelectedDates.Add(DateRange.FromYear(item.Date));
      }
      finally {
        this.SelectedDates.EndUpdate();
      }
    }
    
    // This selects the dates an item stands for, without modifier handling, without the
    // MaxSelectionCount budget and without setting lastSelectionAction. selectOnly replaces the
    // selection; null or an unknown type is ignored.
    internal void SetItemSelection(ViewItemBase item, bool selectOnly) {
      DayItem dayItem = item as DayItem;
      if (dayItem != null)
        this.AddRemoveSelection(dayItem, selectOnly);
      else {
        DayOfWeekItem dayOfWeekItem = item as DayOfWeekItem;
        if (dayOfWeekItem != null)
          this.AddRemoveSelection(dayOfWeekItem, selectOnly);
        else {
          DecadeItem decadeItem = item as DecadeItem;
          if (decadeItem != null)
            this.AddRemoveSelection(decadeItem, selectOnly);
          else {
            MonthItem monthItem = item as MonthItem;
            if (monthItem != null)
              this.AddRemoveSelection(monthItem, selectOnly);
            else {
              WeekNumberItem weekNumberItem = item as WeekNumberItem;
              if (weekNumberItem != null)
                this.AddRemoveSelection(weekNumberItem, selectOnly);
              else {
                YearItem yearItem = item as YearItem;
                if (yearItem != null)
                  this.AddRemoveSelection(yearItem, selectOnly);
              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Removes dates that cannot be selected from the selected dates.
    /// </summary>
    private void ValidateSelectedDates() {
      // The items handler, FilterSelectableDates, is run over the current selection, so the
      // selection follows changes to the limits and the disabled days.
      this.selectedDates.InvokeItemsHandler();
    }

    // The time of day is dropped and the date is kept inside MinDate and MaxDate. With limits of
    // 2020-01-01 and 2020-12-31, a value of 2021-03-05 14:30 gives 2020-12-31. MaxDate is coerced
    // to be no less than MinDate, so both tests cannot apply at once.
    private static object OnCoerceActiveDate(DependencyObject d, object value) {
      DateTime date = ((DateTime)value).Date;
      
      // Keep date within the min/max
      MonthCalendar calendar = d as MonthCalendar;
      if (calendar != null) {
        if (date > calendar.MaxDate)
          date = calendar.MaxDate;
        else if (date < calendar.MinDate)
          date = calendar.MinDate;
      }
      
      return date;
    }
    
    // ActiveViewMode is capped at MaxViewMode using the enum order Month, Year, Decade, Century.
    // Century with MaxViewMode Year gives Year.
    private static object OnCoerceActiveViewMode(DependencyObject d, object value) {
      MonthCalendar calendar = d as MonthCalendar;
      return calendar != null && (CalendarViewMode)value > calendar.MaxViewMode ? calendar.MaxViewMode : value;
    }
    
    // Day-of-week selection is forced off in Single and Range modes whatever value was set.
    // OnSelectionModeChanged re-coerces it, so the set value returns in Multiple or Extended mode.
    private static object OnCoerceIsDayOfWeekSelectionEnabled(DependencyObject d, object value) {
      MonthCalendar calendar = d as MonthCalendar;
      return calendar != null && (CalendarSelectionMode.Single == calendar.SelectionMode || CalendarSelectionMode.Range == calendar.SelectionMode) ? false : value;
    }
    // Only Single mode forces week-number selection off, so Range mode keeps it.
    private static object OnCoerceIsWeekNumberSelectionEnabled(DependencyObject d, object value) {
      MonthCalendar calendar = d as MonthCalendar;
      return calendar != null && CalendarSelectionMode.Single == calendar.SelectionMode ? false : value;
    }
    // MaxDate is stored date-only and never below MinDate, so a MaxDate earlier than MinDate is
    // raised to it. WPF keeps the requested base value, so lowering MinDate later lets the
    // requested MaxDate take effect when it is re-coerced.
    private static object OnCoerceMaxDate(DependencyObject d, object value) {
      MonthCalendar calendar = d as MonthCalendar;
      DateTime date = ((DateTime)value).Date;
      return calendar != null ? (date >= calendar.MinDate ? date : calendar.MinDate) : date;
    }
    // Only the time is dropped here; the MinDate-to-MaxDate order is kept by coercing MaxDate.
    private static object OnCoerceMinDate(DependencyObject d, object value) {
      return ((DateTime)value).Date;
    }
    
    // The time of day is dropped, and null passes through unchanged.
    private static object OnCoerceSelectedDate(DependencyObject d, object value) {
			DateTime? date = value as DateTime?;
			return date.HasValue ? date.Value.Date : (DateTime?)null;
    }
		
    internal static CalendarWeekRule GetCalendarWeekRule(CalendarWeekRule? calendarWeekRule) {
      // A null value falls back to the current culture, read on every call, so a culture change
      // shows on next use.
      return calendarWeekRule ?? CultureInfo.CurrentCulture.DateTimeFormat.CalendarWeekRule;
    }

    internal static DayOfWeek GetFirstDayOfWeek(DayOfWeek? firstDayOfWeek) {
      return firstDayOfWeek ?? CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
    }

    // activeDates backs DisabledDates, so a date it contains is not active. The other rules match
    // FilterSelectableDates, applied one day at a time.
    private bool IsDateActive(DateTime date) {
      // Check non-active dates
      if (date < this.MinDate)
        return false;
      if (date > this.MaxDate)
        return false;
      if (this.activeDates.Contains(date))
        return false;
      if (DateTimeHelper.Contains(this.DisabledDaysOfWeek, date.DayOfWeek))
        return false;

      return true;
    }
    
    /// <summary>
    /// Returns whether the specified date can be selected and, if not, how many days to skip to leave the unavailable date.
    /// </summary>
    private bool IsDateAvailable(DateTime date, bool readInDirection, out int daysToDifferentRange) {
      // Return non-range result if not applicable
      if (DaysOfWeek.All == this.DisabledDaysOfWeek) {
        // With every weekday disabled, no date can qualify. Int32.MinValue tells FindAvailableDate
        // to stop rather than step through the whole range.
        daysToDifferentRange = Int32.MinValue;
        return false;
      }

      // A date rejected by the limits or its weekday is left one day at a time.
      daysToDifferentRange = 1;

      // Check for dates outside current range
      if (date < this.MinDate)
        return false;
      if (date > this.MaxDate)
        return false;
      if (DateTimeHelper.Contains(this.DisabledDaysOfWeek, date.DayOfWeek))
        return false;

      // Get the disabled range that contains the specified date
      int index = this.activeDates.IndexOf(date);
      // A date in no disabled range that passed the checks above can be selected.
      if (-1 == index)
        return true;
      
      // Inside a disabled range, the skip distance is the number of days to the end of that range
      // in the search direction, plus one to leave it. Searching forward, a range ending January 15
      // seen from January 12 gives 4.
      DateRange dateRange = this.activeDates[index];

      // How many days to end of current DateRange in specified direction
      if (readInDirection)
        daysToDifferentRange = (int)(dateRange.LastDate - date).TotalDays + 1;
      else
        daysToDifferentRange = (int)(date - dateRange.FirstDate).TotalDays + 1;

      return false;
    }
    
    /// <summary>
    /// Moves the specified date to the nearest date that can be selected.
    /// </summary>
    /// <param name="date">The date to move.</param>
    /// <param name="forward">Whether to search forward first.</param>
    /// <returns><see langword="true"/> if a date was found; otherwise, <see langword="false"/>.</returns>
    private bool FindAvailableDate(ref DateTime date, bool forward) {
      return this.FindAvailableDate(ref date, forward, true);
    }

    /// <summary>
    /// Moves the specified date to the nearest date that can be selected.
    /// </summary>
    /// <param name="date">The date to move.</param>
    /// <param name="forward">Whether to search forward.</param>
    /// <param name="allowReverse">Whether to search in the other direction when nothing is found.</param>
    /// <returns><see langword="true"/> if a date was found; otherwise, <see langword="false"/>.</returns>
    private bool FindAvailableDate(ref DateTime date, bool forward, bool allowReverse) {
      // On success, date holds the found day. On failure, date may hold MaxDate or MinDate from
      // the clamp below instead of the value passed in.
      if (this.IsDateActive(date))
        return true;

      // Clamp to the limits
      if (forward && date >= this.MaxDate) {
        date = this.MaxDate;
        if (this.IsDateActive(this.MaxDate))
          return true;
      }
      else if (!forward && date <= this.MinDate) {
        date = this.MinDate;
        if (this.IsDateActive(this.MinDate))
          return true;
      }

      int daysToSkip;
      if (forward) {
        // maxDays bounds the search at MaxDate. From January 20 with MaxDate January 31, the
        // candidates run from January 21 to January 31.
        int maxDays = (int)(this.MaxDate - date).TotalDays;
        int offset = 1;
        while (offset <= maxDays) {
          DateTime candidate = date.AddDays(offset);
          if (this.IsDateAvailable(candidate, true, out daysToSkip)) {
            date = candidate;
            return true;
          }
          if (daysToSkip == Int32.MinValue)
            break;
          // The rest of a disabled range is skipped in one step instead of testing each day.
          offset += daysToSkip;
        }
      }
      else {
        // maxDays bounds the backward search at MinDate in the same way.
        int maxDays = (int)(date - this.MinDate).TotalDays;
        int offset = 1;
        while (offset <= maxDays) {
          DateTime candidate = date.AddDays(-offset);
          if (this.IsDateAvailable(candidate, false, out daysToSkip)) {
            date = candidate;
            return true;
          }
          if (daysToSkip == Int32.MinValue)
            break;
          offset += daysToSkip;
        }
      }

      // Search in the other direction
      if (!allowReverse)
        return false;
      // allowReverse is false on the second call, so the direction flips at most once and the
      // recursion ends.
      return this.FindAvailableDate(ref date, !forward, false);
    }
    
    /// <summary>
    /// Moves the active date, remembering it as the selection anchor in single and multiple selection modes.
    /// </summary>
    /// <param name="date">The new active date.</param>
    private void NavigateTo(DateTime date) {
      // Only Single and Multiple modes move the anchor on navigation. In Extended and Range modes
      // the anchor stays, so moving with the keyboard and then Shift-selecting spans from the
      // earlier anchor.
      if (CalendarSelectionMode.Single == this.SelectionMode || CalendarSelectionMode.Multiple == this.SelectionMode)
        this.clickedDate = date;
      this.ActiveDate = date;
    }
    
    /// <summary>
    /// Called when a day item is clicked.
    /// </summary>
    /// <param name="item">The item.</param>
    private void OnDayMouseDown(DayItem item) {
      if (item == null)
        return;

      // Set the focus
      item.Focus();
      
      // The action is set before selecting so that the Changing and Changed events report a click.
      // ActiveDate moves only after the selection is handled.
      this.lastSelectionAction = CalendarSelectionAction.ItemClick;
      this.OnDayMouseSelect(item.Date);
      this.ActiveDate = item.Date;
    }

    /// <summary>
    /// Called when the coerced calendar state changes.
    /// </summary>
    private void OnCalendarStateChanged() {
      // While an update is open, the rebuild is only recorded in IsDirty, and EndUpdate performs
      // it when the count returns to zero. Otherwise a new provider is built from the active date,
      // the selection, the disabled dates and weekdays, and the limits. It is published through
      // StateProvider, which inherits down the tree.
      if (this.IsStateChangeSuspended)
        this.IsDirty = true;
      else
        this.StateProvider = new QuaneniaSoftware.Internal.CalendarStateProvider(this.ActiveDate, this.selectedDates, this.activeDates, this.DisabledDaysOfWeek, this.MinDate, this.MaxDate);
    }

    /// <summary>
    /// Called when a day of week item is clicked.
    /// </summary>
    /// <param name="item">The item.</param>
    private void OnDayOfWeekMouseDown(DayOfWeekItem item) {
      if (item == null)
        return;
      // Clicks are ignored while this flag is off, which coercion enforces in Single and Range
      // modes.
      if (!this.IsDayOfWeekSelectionEnabled)
        return;

      this.lastSelectionAction = CalendarSelectionAction.ItemClick;
      // The whole day-of-week set for the item's month goes through SelectDateRanges, so modifier
      // keys and MaxSelectionCount apply as they do for a day click.
      this.SelectDateRanges(DateRangeCollection.FromMonthAndDayOfWeek(item.Date, item.DayOfWeek));
    }
    
    // Clicking a decade item zooms the view to Decade while keeping the month and day of
    // ActiveDate. Transitions are suspended so the mode and date change together.
    private void OnDecadeMouseDown(DecadeItem item) {
      if (item == null)
        return;

      // Swap modes
      this.SetValue(TransitionPresenter.IsTransitioningSuspendedProperty, true);
      try {
        this.ActiveViewMode = CalendarViewMode.Decade;
        
        // Restore day and month
        System.Globalization.Calendar calendar = CultureInfo.CurrentCulture.Calendar;
        // subtractYear is the year of ActiveDate minus its decade start, so 2017 gives 7. The item
        // date is shifted by that amount and rounded down to a decade start. With ActiveDate
        // 2017-03-31 and an item dated 1990-01-01, the shifted year 1997 rounds to 1990 and the
        // new ActiveDate is 1990-03-31.
        int subtractYear = calendar.GetYear(ActiveDate) - calendar.GetYear(ActiveDate) / 10 * 10;
        int year = calendar.GetYear(item.Date.AddYears(subtractYear)) / 10 * 10;
        // Month and day are clamped to the target year. A February 29 ActiveDate becomes February
        // 28 in a non-leap decade-start year such as 1990.
        int month = Math.Min(this.ActiveDate.Month, calendar.GetMonthsInYear(year));
        int day = Math.Min(this.ActiveDate.Day, calendar.GetDaysInMonth(year, month));
        this.ActiveDate = calendar.ToDateTime(year, month, day, 0, 0, 0, 0);
      }
      finally {
        this.ClearValue(TransitionPresenter.IsTransitioningSuspendedProperty);
      }
    }

    /// <summary>
    /// Called when a month item is clicked.
    /// </summary>
    /// <param name="item">The item.</param>
    private void OnMonthMouseDown(MonthItem item) {
      if (item == null)
        return;
      
      // Swap modes
      this.SetValue(TransitionPresenter.IsTransitioningSuspendedProperty, true);
      try {
        this.ActiveViewMode = CalendarViewMode.Month;
      
        // Restore year
        System.Globalization.Calendar calendar = CultureInfo.CurrentCulture.Calendar;
        // The year and month come from the item, and the day comes from ActiveDate clamped to that
        // month. ActiveDate January 31 with a February 2023 item gives February 28, 2023.
        int year = calendar.GetYear(item.Date);
        int month = Math.Min(item.Date.Month, calendar.GetMonthsInYear(year));
        int day = Math.Min(this.ActiveDate.Day, calendar.GetDaysInMonth(year, month));
        this.ActiveDate = calendar.ToDateTime(year, month, day, 0, 0, 0, 0);
      }
      finally {
        this.ClearValue(TransitionPresenter.IsTransitioningSuspendedProperty);
      }
    }

    private void OnWeekNumberMouseDown(WeekNumberItem item) {
      if (item == null)
        return;
      // Clicks are ignored while this flag is off, which coercion enforces in Single mode.
      if (!this.IsWeekNumberSelectionEnabled)
        return;

      this.lastSelectionAction = CalendarSelectionAction.ItemClick;
      // The week rule and first day of the week fall back to the current culture when they are not
      // set.
      this.SelectDateRanges(DateRangeCollection.FromMonthAndWeek(item.Date, item.Week, MonthCalendar.GetCalendarWeekRule(this.CalendarWeekRule), MonthCalendar.GetFirstDayOfWeek(this.FirstDayOfWeek)));
    }

    private void OnYearMouseDown(YearItem item) {
      if (item == null)
        return;

      // Swap modes
      this.SetValue(TransitionPresenter.IsTransitioningSuspendedProperty, true);
      try {
        this.ActiveViewMode = CalendarViewMode.Year;
        
        // Restore day, month, and year
        System.Globalization.Calendar calendar = CultureInfo.CurrentCulture.Calendar;
        // Only the year comes from the item; the month and day come from ActiveDate, clamped.
        // February 29, 2024 with a 2023 item gives February 28, 2023.
        int year = calendar.GetYear(item.Date);
        int month = Math.Min(this.ActiveDate.Month, calendar.GetMonthsInYear(year));
        int day = Math.Min(this.ActiveDate.Day, calendar.GetDaysInMonth(year, month));
        this.ActiveDate = calendar.ToDateTime(year, month, day, 0, 0, 0, 0);
      }
      finally {
        this.ClearValue(TransitionPresenter.IsTransitioningSuspendedProperty);
      }
    }

    /// <summary>
    /// Called when a calendar display item is clicked.
    /// </summary>
    /// <param name="item">The item.</param>
    internal void HandleItemClick(ViewItemBase item) {
      // Each item type is tested in turn, and null or an unknown type does nothing. Day,
      // day-of-week and week-number clicks change the selection, while decade, month and year
      // clicks zoom in.
      DayItem dayItem = item as DayItem;
      if (dayItem != null) {
        this.OnDayMouseDown(dayItem);
        return;
      }
      DayOfWeekItem dayOfWeekItem = item as DayOfWeekItem;
      if (dayOfWeekItem != null) {
        this.OnDayOfWeekMouseDown(dayOfWeekItem);
        return;
      }
      DecadeItem decadeItem = item as DecadeItem;
      if (decadeItem != null) {
        this.OnDecadeMouseDown(decadeItem);
        return;
      }
      MonthItem monthItem = item as MonthItem;
      if (monthItem != null) {
        this.OnMonthMouseDown(monthItem);
        return;
      }
      WeekNumberItem weekItem = item as WeekNumberItem;
      if (weekItem != null) {
        this.OnWeekNumberMouseDown(weekItem);
        return;
      }
      YearItem yearItem = item as YearItem;
      if (yearItem != null)
        this.OnYearMouseDown(yearItem);
    }
    
		/// <summary>
		/// Called when the <see cref="ActiveDate"/> property is changed.
		/// </summary>
    /// <param name="d">
    /// The <see cref="T:System.Windows.DependencyObject"/> on which the property has changed value.
    /// </param>
    /// <param name="e">
    /// Event data that is issued by any event that tracks changes to the effective value of this property.
    /// </param>
    private static void OnActiveDateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			MonthCalendar calendar = d as MonthCalendar;
			if (calendar != null)
				calendar.OnCalendarStateChanged();
    }
    
    /// <summary>
    /// Called when the disabled dates collection changes.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Information about the event.</param>
    private void OnActiveDates_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
      // Days added to DisabledDates are also removed from the current selection.
      this.ValidateSelectedDates();
      this.OnCalendarStateChanged();
    }

    /// <summary>
    /// Handles when the <see cref="DisabledDaysOfWeek"/> dependency property is changed.
    /// </summary>
    /// <param name="d">The <see cref="DependencyObject"/> that the property exists on.</param>
    /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> object that contains information about the property change.</param>
    private static void OnDisabledDaysOfWeekChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      MonthCalendar calendar = d as MonthCalendar;
      if (calendar != null) {
        // Days of a newly disabled weekday are dropped from the existing selection before the
        // state is republished.
        calendar.ValidateSelectedDates();
        calendar.OnCalendarStateChanged();
      }
    }
    
		/// <summary>
		/// Called when the <see cref="MaxDate"/> property is changed.
		/// </summary>
    /// <param name="d">
    /// The <see cref="T:System.Windows.DependencyObject"/> on which the property has changed value.
    /// </param>
    /// <param name="e">
    /// Event data that is issued by any event that tracks changes to the effective value of this property.
    /// </param>
    private static void OnMaxDateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			MonthCalendar calendar = d as MonthCalendar;
			if (calendar != null) {
        // ActiveDate is pulled back inside the new limit and the selection loses days that are now
        // out of range. The state is republished after both.
        calendar.CoerceValue(MonthCalendar.ActiveDateProperty);
        calendar.ValidateSelectedDates();
        calendar.OnCalendarStateChanged();
			}
    }

		/// <summary>
		/// Called when the <see cref="MaxViewMode"/> property is changed.
		/// </summary>
    /// <param name="d">
    /// The <see cref="T:System.Windows.DependencyObject"/> on which the property has changed value.
    /// </param>
    /// <param name="e">
    /// Event data that is issued by any event that tracks changes to the effective value of this property.
    /// </param>
    private static void OnMaxViewModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
      MonthCalendar calendar = d as MonthCalendar;
			if (calendar != null)
				calendar.CoerceValue(MonthCalendar.ActiveViewModeProperty);
    }

		/// <summary>
		/// Called when the <see cref="MinDate"/> property is changed.
		/// </summary>
    /// <param name="d">
    /// The <see cref="T:System.Windows.DependencyObject"/> on which the property has changed value.
    /// </param>
    /// <param name="e">
    /// Event data that is issued by any event that tracks changes to the effective value of this property.
    /// </param>
    private static void OnMinDateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			MonthCalendar calendar = d as MonthCalendar;
			if (calendar != null) {
        // MaxDate is coerced before ActiveDate because ActiveDate coercion reads it. The selection
        // is then filtered against the new range, and the state is republished last so it sees
        // both results.
        calendar.CoerceValue(MonthCalendar.MaxDateProperty);
        calendar.CoerceValue(MonthCalendar.ActiveDateProperty);
        calendar.ValidateSelectedDates();
        calendar.OnCalendarStateChanged();
			}
    }

    /// <summary>
    /// Called when the <see cref="SelectedDate"/> property is changed.
    /// </summary>
    /// <param name="d">
    /// The <see cref="T:System.Windows.DependencyObject"/> on which the property has changed value.
    /// </param>
    /// <param name="e">
    /// Event data that is issued by any event that tracks changes to the effective value of this property.
    /// </param>
    private static void OnSelectedDateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			MonthCalendar calendar = d as MonthCalendar;
			if (calendar != null) {
				// isReadOnly breaks the loop between SelectedDate and SelectedDates. Writing
				// SelectedDates here raises OnSelectedDates_Changed, which sees the flag and skips
				// writing SelectedDate back.
				if (!calendar.isReadOnly) {
					calendar.isReadOnly = true;
					
					calendar.SelectedDates.BeginUpdate();
					try {
						// A null SelectedDate empties the selection. A value replaces the whole
						// selection with that single day.
						calendar.SelectedDates.Clear();
						if (calendar.SelectedDate.HasValue)
							calendar.SelectedDates.Add(calendar.SelectedDate.Value);
					}
					finally {
						calendar.SelectedDates.EndUpdate();
						calendar.isReadOnly = false;
					}
				}
			
        // With FirstSelected, the view follows a newly set SelectedDate. Before the control is
        // loaded, transition animations are turned off so that the initial jump is not animated.
        if (calendar.ViewResetMode == CalendarViewResetMode.FirstSelected) {
          if (calendar.SelectedDate.HasValue) {
            // Only HasValue is read. It marks that the temporary local false must be undone.
            bool? wasAnimationDisabled = null;
            bool previousAnimationValue = calendar.AreTransitionAnimationsEnabled;
            if (!calendar.IsLoaded) {
              calendar.AreTransitionAnimationsEnabled = false;
              wasAnimationDisabled = true;
            }

            try {
              calendar.ActiveDate = calendar.SelectedDate.Value;
            } finally {
              if (wasAnimationDisabled.HasValue) {
                // ClearValue drops the temporary local value so an inherited or styled value
                // applies again. The earlier value is set locally only when clearing did not bring
                // it back.
                calendar.ClearValue(MonthCalendar.AreTransitionAnimationsEnabledProperty);
                if (calendar.AreTransitionAnimationsEnabled != previousAnimationValue)
                  calendar.AreTransitionAnimationsEnabled = previousAnimationValue;
              }
            }
          }
        }
			}
    }
    
    /// <summary>
    /// Called when the selected date collection changes.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Information about the event.</param>
    private void OnSelectedDates_Changed(object sender, QuaneniaSoftware.Internal.DateRangeCollectionsEventArgs e) {
      // The selection is mirrored into SelectedDate: an empty selection gives null, otherwise the
      // first date of the range at index 0. This is skipped while the change is coming from
      // OnSelectedDateChanged.
      if (!this.isReadOnly) {
        this.isReadOnly = true;
        try {
          if (this.SelectedDates.Count == 0)
            this.SelectedDate = null;
          else {
            DateRange range = this.SelectedDates[0];
            this.SelectedDate = range.FirstDate;
          }
        }
        finally {
          this.isReadOnly = false;
        }
      }

      // The state is republished before SelectionChanged is raised, so handlers see items built
      // from the new selection.
      this.OnCalendarStateChanged();

			// The action is captured into the args and reset to Unknown before the event is
			// raised. A selection change made by a SelectionChanged handler is then not reported
			// as the click or command that caused this one.
			SelectionChangedRoutedEventArgs args = new SelectionChangedRoutedEventArgs(MonthCalendar.SelectionChangedEvent, e.GetFirstCollection(), e.GetSecondCollection(), this.lastSelectionAction);
      this.lastSelectionAction = CalendarSelectionAction.Unknown;
      this.OnSelectionChanged(args);

			// FromElement returns only a peer that already exists, so no peer is created here just
			// to be invalidated.
			MonthCalendarAutomationPeer automationPeer = UIElementAutomationPeer.FromElement(this) as MonthCalendarAutomationPeer;
			if (automationPeer != null)
				automationPeer.InvalidatePeer();
    }
    
    /// <summary>
    /// Called when the selected date collection is changing.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">Information about the event.</param>
    private void OnSelectedDates_Changing(object sender, QuaneniaSoftware.Internal.DateRangeCollectionCancelEventArgs e) {
      // The current action is reported here but not reset, because OnSelectedDates_Changed still
      // needs it for the Changed event.
      SelectionChangingRoutedEventArgs args = new SelectionChangingRoutedEventArgs(MonthCalendar.SelectionChangingEvent, e.GetFirstCollection(), e.GetSecondCollection(), this.lastSelectionAction);
      this.OnSelectionChanging(args);
      // A veto cancels the collection change and also clears the action, so that it does not leak
      // into the next change.
      if (args.Cancel) {
        e.Cancel = true;
        this.lastSelectionAction = CalendarSelectionAction.Unknown;
      }
    }

    /// <summary>
    /// Called when the calendar's selection mode changes.
    /// </summary>
    /// <param name="d">
    /// The <see cref="T:System.Windows.DependencyObject"/> on which the property has changed value.
    /// </param>
    /// <param name="e">
    /// Event data that is issued by any event that tracks changes to the effective value of this property.
    /// </param>
    private static void OnSelectionModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			MonthCalendar calendar = d as MonthCalendar;
			if (calendar != null) {
        calendar.CoerceValue(MonthCalendar.IsDayOfWeekSelectionEnabledProperty);
        calendar.CoerceValue(MonthCalendar.IsWeekNumberSelectionEnabledProperty);
        // Key bindings depend on whether the mode is Multiple, so they are rebuilt after the two
        // selection flags are re-coerced.
        calendar.ResetInputBindings();
      }
    }

    /// <summary>
    /// Removes the disabled dates and the dates outside the allowed range from dates being added to the selection.
    /// </summary>
    /// <param name="dateRanges">The date ranges being added.</param>
    private void FilterSelectableDates(QuaneniaSoftware.Internal.DateRangeCollection2 dateRanges) {
      // This runs on ranges being added to SelectedDates and, through ValidateSelectedDates, on
      // the whole selection. Null or empty input is left as it is.
      if (dateRanges == null)
        return;
      if (dateRanges.Count == 0)
        return;

      // activeDates backs DisabledDates, so every disabled day is removed first.
      if (this.activeDates.Count != 0)
        dateRanges.RemoveRange(this.activeDates.Days);

      // Out-of-range days and disabled weekdays are collected first and removed afterwards, so
      // dateRanges is not modified while its Days are enumerated.
      List<DateTime> rangesToRemove = new List<DateTime>();
      foreach (DateTime day in dateRanges.Days) {
        if ((day < this.MinDate) || (day > this.MaxDate) || DateTimeHelper.Contains(this.DisabledDaysOfWeek, day.DayOfWeek))
          rangesToRemove.Add(day);
      }

      if (rangesToRemove.Count != 0)
        dateRanges.RemoveRange((IEnumerable<DateTime>)rangesToRemove);
    }
    
		/// <summary>
		/// Resets the view when the keyboard focus leaves the calendar.
		/// </summary>
		/// <param name="e">Arguments of the event being raised.</param>
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
			base.OnIsKeyboardFocusWithinChanged(e);

			// Only a loss of keyboard focus schedules a reset, and only when ViewResetMode is not
			// None.
			if (((bool)e.NewValue) || (CalendarViewResetMode.None == ViewResetMode))
        return;

      // The reset is queued at ApplicationIdle instead of running now, so a focus move between
      // inner elements has settled first. OnResetView checks the focus again before acting.
      this.Dispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new DispatcherOperationCallback(this.OnResetView), null);
		}

    /// <summary>
    /// Selects date ranges as a result of a click or command.
    /// </summary>
    /// <param name="dateRanges">The date ranges to select.</param>
    private void SelectDateRanges(IEnumerable<DateRange> dateRanges) {
      // The calendar update is opened before the selection batch and closed after it. Any
      // StateProvider rebuild requested while the selection commits is therefore deferred to the
      // final EndUpdate and happens once.
      this.BeginUpdate();
      this.selectedDates.BeginUpdate();
      
      // MaxSelectionCount counts days. -1 means no limit, and 0 blocks changes from clicks and
      // commands.
      int maxDateRanges = this.MaxSelectionCount;
      
      try {
        // Update selected dates
        CalendarSelectionMode selectionMode = this.SelectionMode;

        int dateMax = maxDateRanges;
        if (dateMax > 0)
          dateMax = Math.Max(0, dateMax - this.selectedDates.DayCount);

        if (maxDateRanges != 0) {
          // Ctrl+Shift is tested first because IsPrimaryModifierPressed and
          // IsRangeSelectModifierPressed each also return true while both keys are held. Moving
          // this branch lower would send a Ctrl+Shift gesture to the Ctrl or Shift branch.
          if (CalendarSelectionMode.Extended == selectionMode && MonthCalendar.IsExtendModifierPressed()) {
            this.selectedDates.AddRange(dateRanges, dateMax);
          }
          else if (CalendarSelectionMode.Multiple == selectionMode || CalendarSelectionMode.Extended == selectionMode && MonthCalendar.IsPrimaryModifierPressed()) {
            this.selectedDates.RemoveRangeInternal(dateRanges, dateMax);
          }
          else if (CalendarSelectionMode.Extended == selectionMode && MonthCalendar.IsRangeSelectModifierPressed()) {
            this.selectedDates.AddRange(dateRanges, dateMax);
          }
          else {
            // Without a modifier the selection is replaced. The full MaxSelectionCount is the cap
            // because nothing is left selected after the clear.
            this.selectedDates.Clear();
            this.selectedDates.AddRange(dateRanges, maxDateRanges);
          }
        }
      }
      finally {
        // The same rule as for a single click applies: if nothing changed or the day count exceeds
        // a set limit, the batch ends with false and the pending action is dropped.
        if (!this.selectedDates.IsDirty || ((-1 != maxDateRanges) && (this.selectedDates.DayCount > maxDateRanges))) {
          this.lastSelectionAction = CalendarSelectionAction.Unknown;
          this.selectedDates.EndUpdate(false);
        }
        else
          this.selectedDates.EndUpdate(true);
        this.EndUpdate();
      }
    }

    /// <summary>
    /// Selects a date as a result of a click or command.
    /// </summary>
    /// <param name="date">The date.</param>
    private void OnDayMouseSelect(DateTime date) {
      this.BeginUpdate();
      this.selectedDates.BeginUpdate();
      
      int maxDateRanges = this.MaxSelectionCount;
      
      try {
        // Update selected dates
        CalendarSelectionMode selectionMode = this.SelectionMode;

        // dateMax is the number of days still allowed. With MaxSelectionCount 10 and 7 days
        // selected it is 3, and with 12 selected it floors at 0. A value of -1 (no limit) or 0
        // skips the subtraction and keeps its meaning.
        int dateMax = maxDateRanges;
        if (dateMax > 0)
          dateMax = Math.Max(0, dateMax - this.selectedDates.DayCount);

        // A MaxSelectionCount of 0 leaves the selection untouched by clicks and commands, though
        // the batch is still closed in finally. The ClearSelection command does not go through
        // here, so it still empties the selection.
        if (maxDateRanges != 0) {
          // Ctrl+Shift has to be tested before Ctrl alone and Shift alone, because both of those
          // tests also pass while the two keys are held together.
          if (CalendarSelectionMode.Extended == selectionMode && MonthCalendar.IsExtendModifierPressed()) {
            if (dateMax != 0) {
              // Ctrl+Shift adds the span from the anchor to the clicked date without clearing,
              // capped at the remaining budget. With the anchor on March 3, a click on March 6
              // adds March 3 to 6, which is four days. The anchor then moves to the clicked date,
              // so the next Ctrl+Shift click extends from there.
              if (this.clickedDate.HasValue)
                this.selectedDates.Add(DateRange.FromRange(this.clickedDate.Value, date), dateMax);
              else
                this.selectedDates.Add(date);
            }
            this.clickedDate = date;
            // Returning inside try still runs finally, so the selection batch and the calendar
            // update are closed on every path.
            return;
          }
          else if (CalendarSelectionMode.Multiple == selectionMode || CalendarSelectionMode.Extended == selectionMode && MonthCalendar.IsPrimaryModifierPressed()) {
            // This branch toggles the date. A selected date is removed; otherwise it is added only
            // while the budget has room, so a limit of 5 with 5 days selected only allows
            // removals.
            if (!this.selectedDates.Remove(date))
              if (dateMax != 0)
                this.selectedDates.Add(date);
            this.clickedDate = date;
            return;
          }
          else if (CalendarSelectionMode.Extended == selectionMode || CalendarSelectionMode.Range == selectionMode) {
            // In Extended and Range modes, Shift replaces the selection with the span from the
            // anchor to the clicked date. The full MaxSelectionCount is passed rather than dateMax
            // because the old selection has just been cleared. The anchor is left where it was, so
            // successive Shift clicks all pivot on the same date.
            if (MonthCalendar.IsRangeSelectModifierPressed()) {
              this.selectedDates.Clear();
              // With no anchor yet, a Shift click selects only the clicked day.
              if (this.clickedDate.HasValue)
                this.selectedDates.Add(DateRange.FromRange(this.clickedDate.Value, date), maxDateRanges);
              else
                this.selectedDates.Add(date);
              return;
            }
          }

          // This is reached by a plain click and by any modifier with no meaning in the current
          // mode, such as Ctrl in Range mode or Shift in Single mode. The selection becomes this
          // one date, and the date becomes the new anchor.
          this.selectedDates.Clear();
          this.selectedDates.Add(date);
          this.clickedDate = date;
        }
      }
      finally {
        // The batch is ended with false when nothing changed or when the day count is above a set
        // limit. In that case lastSelectionAction is reset so it is not carried into a later,
        // unrelated change. The day-count test is skipped for -1, which means no limit.
        if (!this.selectedDates.IsDirty || ((-1 != maxDateRanges) && (this.selectedDates.DayCount > maxDateRanges))) {
          this.lastSelectionAction = CalendarSelectionAction.Unknown;
          this.selectedDates.EndUpdate(false);
        }
        else
          this.selectedDates.EndUpdate(true);
        this.EndUpdate();
      }
    }
    
		/// <summary>
		/// Raises the <see cref="SelectionChanged"/> event.
		/// </summary>
    /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
    protected virtual void OnSelectionChanged(SelectionChangedRoutedEventArgs e) {
			this.RaiseEvent(e);
    }
    
		/// <summary>
		/// Raises the <see cref="SelectionChanging"/> event.
		/// </summary>
    /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
    protected virtual void OnSelectionChanging(SelectionChangingRoutedEventArgs e) {
			this.RaiseEvent(e);
    }

    /// <summary>
    /// Gets a value indicating whether the current environment is in multiple selection mode.
    /// </summary>
    /// <returns>
    /// <see langword="true"/> if the environment is in multiple selection mode; otherwise, <see langword="false"/>.
    /// </returns>
    private static bool IsPrimaryModifierPressed() {
      // The test is masked, so other held modifiers such as Alt do not matter; only Ctrl is
      // required.
      return (ModifierKeys.Control == (Keyboard.Modifiers & ModifierKeys.Control));
		}

    /// <summary>
    /// Gets a value indicating whether the current environment is in range selection mode.
    /// </summary>
    /// <returns>
    /// <see langword="true"/> if the environment is in range selection mode; otherwise, <see langword="false"/>.
    /// </returns>
    private static bool IsRangeSelectModifierPressed() {
      return (ModifierKeys.Shift == (Keyboard.Modifiers & ModifierKeys.Shift));
		}
    
    /// <summary>
    /// Gets a value indicating whether the current environment is in extended selection mode.
    /// </summary>
    /// <returns>
    /// <see langword="true"/> if the environment is in extended selection mode; otherwise, <see langword="false"/>.
    /// </returns>
    private static bool IsExtendModifierPressed() {
      // Both Ctrl and Shift must be held; other modifiers are ignored.
      return ((ModifierKeys.Control | ModifierKeys.Shift) == (Keyboard.Modifiers & (ModifierKeys.Control | ModifierKeys.Shift)));
		}

    /// <summary>
    /// Returns the next active date for the current active view.
    /// </summary>
    private bool SelectNextActiveDate(out DateTime date) {
      // At MaxDate this returns false without moving. ActiveDate is coerced date-only and within
      // the limits, so an equality test is enough. After the step, the date is clamped and moved
      // to the nearest enabled day, looking forward first.
      date = this.ActiveDate;

      // Return false if ActiveDate is at MaxDate
      if (this.MaxDate == date)
        return false;

      // Get the max supported DateTime
      System.Globalization.Calendar calendar = CultureInfo.CurrentCulture.Calendar;
      
      // Add one item to ActiveDate
      switch (this.ActiveViewMode) {
        // One cell is a day in Month view, a month in Year view, a year in Decade view and ten
        // years in Century view.
        case CalendarViewMode.Month:
          // The guard keeps the step from passing the latest date the current culture's calendar
          // supports.
          if (date > calendar.MaxSupportedDateTime.AddDays(-1))
            return false;
          date = date.AddDays(1);
          break;
        case CalendarViewMode.Year:
          if (date > calendar.MaxSupportedDateTime.AddMonths(-1))
            return false;
          date = date.AddMonths(1);
          break;
        case CalendarViewMode.Decade:
          if (date > calendar.MaxSupportedDateTime.AddYears(-1))
            return false;
          date = date.AddYears(1);
          break;
        case CalendarViewMode.Century:
          if (date > calendar.MaxSupportedDateTime.AddYears(-10))
            return false;
          date = date.AddYears(10);
          break;
        default:
          break;
      }

      // Clamp to Min/Max date
      date = DateTimeHelper.Range(date, this.MinDate, this.MaxDate);
      
      // When no enabled day exists in either direction, the result is false, and the matching
      // command reports that it cannot execute.
      return this.FindAvailableDate(ref date, true);
    }

    /// <summary>
    /// Returns the active date one row further for the current active view.
    /// </summary>
    private bool SelectNextActiveRow(out DateTime date) {
      date = this.ActiveDate;

      // Return false if ActiveDate is at MaxDate
      if (this.MaxDate == date)
        return false;

      // Get the max supported DateTime
      System.Globalization.Calendar calendar = CultureInfo.CurrentCulture.Calendar;

      switch (this.ActiveViewMode) {
        // One row is 7 days, 4 months, 4 years or 40 years, depending on the view.
        case CalendarViewMode.Month:
          if (date > calendar.MaxSupportedDateTime.AddDays(-7))
            return false;
          date = date.AddDays(7);
          break;
        case CalendarViewMode.Year:
          if (date > calendar.MaxSupportedDateTime.AddMonths(-4))
            return false;
          date = date.AddMonths(4);
          break;
        case CalendarViewMode.Decade:
          if (date > calendar.MaxSupportedDateTime.AddYears(-4))
            return false;
          date = date.AddYears(4);
          break;
        case CalendarViewMode.Century:
          if (date > calendar.MaxSupportedDateTime.AddYears(-40))
            return false;
          date = date.AddYears(40);
          break;
        default:
          break;
      }
      
      date = DateTimeHelper.Range(date, this.MinDate, this.MaxDate);
      
      return this.FindAvailableDate(ref date, true);
    }

    /// <summary>
    /// Returns the active date in the next view.
    /// </summary>
    private bool SelectNextActiveView(out DateTime date) {
      date = this.ActiveDate;

      // Return false if ActiveDate is at MaxDate
      if (this.MaxDate == date)
        return false;

      // Get the max supported DateTime
      System.Globalization.Calendar calendar = CultureInfo.CurrentCulture.Calendar;
      
      switch (this.ActiveViewMode) {
        // One view step is a month, a year, ten years or a hundred years, depending on the view.
        case CalendarViewMode.Month:
          if (date > calendar.MaxSupportedDateTime.AddMonths(-1))
            return false;
          date = date.AddMonths(1);
          break;
        case CalendarViewMode.Year:
          if (date > calendar.MaxSupportedDateTime.AddYears(-1))
            return false;
          date = date.AddYears(1);
          break;
        case CalendarViewMode.Decade:
          if (date > calendar.MaxSupportedDateTime.AddYears(-10))
            return false;
          date = date.AddYears(10);
          break;
        case CalendarViewMode.Century:
          if (date > calendar.MaxSupportedDateTime.AddYears(-100))
            return false;
          date = date.AddYears(100);
          break;
        default:
          break;
      }
      
      date = DateTimeHelper.Range(date, this.MinDate, this.MaxDate);
      
      return this.FindAvailableDate(ref date, true);
    }

    /// <summary>
    /// Returns the previous active date for the current active view.
    /// </summary>
    private bool SelectPreviousActiveDate(out DateTime date) {
      // At MinDate this returns false without moving. After the step, the search for an enabled
      // day looks backward first.
      date = this.ActiveDate;

      // Return false if ActiveDate is at MinDate
      if (this.MinDate == date)
        return false;

      // Get the min supported DateTime
      System.Globalization.Calendar calendar = CultureInfo.CurrentCulture.Calendar;

      switch (this.ActiveViewMode) {
        case CalendarViewMode.Month:
          // The guard keeps the step from passing the earliest date the current culture's calendar
          // supports.
          if (date < calendar.MinSupportedDateTime.AddDays(1))
            return false;
          date = date.AddDays(-1);
          break;
        case CalendarViewMode.Year:
          if (date < calendar.MinSupportedDateTime.AddMonths(1))
            return false;
          date = date.AddMonths(-1);
          break;
        case CalendarViewMode.Decade:
          if (date < calendar.MinSupportedDateTime.AddYears(1))
            return false;
          date = date.AddYears(-1);
          break;
        case CalendarViewMode.Century:
          if (date < calendar.MinSupportedDateTime.AddYears(10))
            return false;
          date = date.AddYears(-10);
          break;
        default:
          break;
      }
      
      date = DateTimeHelper.Range(date, this.MinDate, this.MaxDate);
      
      return this.FindAvailableDate(ref date, false);
    }

    /// <summary>
    /// Returns the active date one row back for the current active view.
    /// </summary>
    private bool SelectPreviousActiveRow(out DateTime date) {
      date = this.ActiveDate;

      // Return false if ActiveDate is at MinDate
      if (this.MinDate == date)
        return false;

      // Get the min supported DateTime
      System.Globalization.Calendar calendar = CultureInfo.CurrentCulture.Calendar;
      
      switch (this.ActiveViewMode) {
        case CalendarViewMode.Month:
          if (date < calendar.MinSupportedDateTime.AddDays(7))
            return false;
          date = date.AddDays(-7);
          break;
        case CalendarViewMode.Year:
          if (date < calendar.MinSupportedDateTime.AddMonths(4))
            return false;
          date = date.AddMonths(-4);
          break;
        case CalendarViewMode.Decade:
          if (date < calendar.MinSupportedDateTime.AddYears(4))
            return false;
          date = date.AddYears(-4);
          break;
        case CalendarViewMode.Century:
          if (date < calendar.MinSupportedDateTime.AddYears(40))
            return false;
          date = date.AddYears(-40);
          break;
        default:
          break;
      }
      
      date = DateTimeHelper.Range(date, this.MinDate, this.MaxDate);
      
      return this.FindAvailableDate(ref date, false);
    }

    /// <summary>
    /// Returns the active date in the previous view.
    /// </summary>
    private bool SelectPreviousActiveView(out DateTime date) {
      date = this.ActiveDate;

      // Return false if ActiveDate is at MinDate
      if (this.MinDate == date)
        return false;

      // Get the min supported DateTime
      System.Globalization.Calendar calendar = CultureInfo.CurrentCulture.Calendar;
      
      switch (this.ActiveViewMode) {
        case CalendarViewMode.Month:
          if (date < calendar.MinSupportedDateTime.AddMonths(1))
            return false;
          date = date.AddMonths(-1);
          break;
        case CalendarViewMode.Year:
          if (date < calendar.MinSupportedDateTime.AddYears(1))
            return false;
          date = date.AddYears(-1);
          break;
        case CalendarViewMode.Decade:
          if (date < calendar.MinSupportedDateTime.AddYears(10))
            return false;
          date = date.AddYears(-10);
          break;
        case CalendarViewMode.Century:
          if (date < calendar.MinSupportedDateTime.AddYears(100))
            return false;
          date = date.AddYears(-100);
          break;
        default:
          break;
      }
      
      date = DateTimeHelper.Range(date, this.MinDate, this.MaxDate);

      return this.FindAvailableDate(ref date, false);
    }
    
    /// <summary>
    /// Removes a date from the current selection.
    /// </summary>
    /// <param name="item">The item to unselect.</param>
    private void RemoveDate(DayItem item) {
      if (item == null)
        return;

      this.SelectedDates.BeginUpdate();
      try {
        this.selectedDates.Remove(item.Date);
      }
      finally {
        this.SelectedDates.EndUpdate();
      }
    }

    /// <summary>
    /// Removes the dates of a day of week from the current selection.
    /// </summary>
    /// <param name="item">The item to unselect.</param>
    private void RemoveDate(DayOfWeekItem item) {
      if (item == null)
        return;

      this.SelectedDates.BeginUpdate();
      try {
        IDateRangeCollection dateRanges = DateRangeCollection.FromMonthAndDayOfWeek(item.Date, item.DayOfWeek);
        this.selectedDates.RemoveRange(dateRanges);
      }
      finally {
        this.SelectedDates.EndUpdate();
      }
    }
    
    /// <summary>
    /// Removes a decade from the current selection.
    /// </summary>
    /// <param name="item">The item to unselect.</param>
    private void RemoveDate(DecadeItem item) {
      if (item == null)
        return;

      this.SelectedDates.BeginUpdate();
      try {
        this.selectedDates.Remove(DateRange.FromDecade(item.Date));
      }
      finally {
        this.SelectedDates.EndUpdate();
      }
    }
    
    /// <summary>
    /// Removes a month from the current selection.
    /// </summary>
    /// <param name="item">The item to unselect.</param>
    private void RemoveDate(MonthItem item) {
      if (item == null)
        return;

      this.SelectedDates.BeginUpdate();
      try {
        this.selectedDates.Remove(DateRange.FromMonth(item.Date));
      }
      finally {
        this.SelectedDates.EndUpdate();
      }
    }

    /// <summary>
    /// Removes the dates of a week from the current selection.
    /// </summary>
    /// <param name="item">The item to unselect.</param>
    private void RemoveDate(WeekNumberItem item) {
      if (item == null)
        return;

      this.SelectedDates.BeginUpdate();
      try {
        IDateRangeCollection dateRanges = DateRangeCollection.FromMonthAndWeek(item.Date, item.Week, MonthCalendar.GetCalendarWeekRule(this.CalendarWeekRule), MonthCalendar.GetFirstDayOfWeek(this.FirstDayOfWeek));
        this.selectedDates.RemoveRange(dateRanges);
      }
      finally {
        this.SelectedDates.EndUpdate();
      }
    }
    
    /// <summary>
    /// Removes a year from the current selection.
    /// </summary>
    /// <param name="item">The item to unselect.</param>
    private void RemoveDate(YearItem item) {
      if (item == null)
        return;

      this.SelectedDates.BeginUpdate();
      try {
        this.selectedDates.Remove(DateRange.FromYear(item.Date));
      }
      finally {
        this.SelectedDates.EndUpdate();
      }
    }

    // This removes the dates an item stands for; null or an unknown type is ignored.
    internal void UnselectItem(ViewItemBase item) {
      DayItem dayItem = item as DayItem;
      if (dayItem != null)
        this.RemoveDate(dayItem);
      else {
        DayOfWeekItem dayOfWeekItem = item as DayOfWeekItem;
        if (dayOfWeekItem != null)
          this.RemoveDate(dayOfWeekItem);
        else {
          DecadeItem decadeItem = item as DecadeItem;
          if (decadeItem != null)
            this.RemoveDate(decadeItem);
          else {
            MonthItem monthItem = item as MonthItem;
            if (monthItem != null)
              this.RemoveDate(monthItem);
            else {
              WeekNumberItem weekNumberItem = item as WeekNumberItem;
              if (weekNumberItem != null)
                this.RemoveDate(weekNumberItem);
              else {
                YearItem yearItem = item as YearItem;
                if (yearItem != null)
                  this.RemoveDate(yearItem);
              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// End a current update on the calendar.
    /// </summary>
    public void EndUpdate() {
      // EndUpdate calls with no open update are ignored. The pending rebuild runs only when the
      // outermost update closes and a change was recorded while suspended.
      if (this.updateCount > 0) {
        this.updateCount = Math.Max(0, this.updateCount - 1);
        if (this.updateCount == 0 && this.IsDirty) {
          this.IsDirty = false;
          this.OnCalendarStateChanged();
        }
      }
    }

    /// <summary>
    /// Begins a global update on the calendar.
    /// </summary>
    public void BeginUpdate() {
      // The count saturates one below Int32.MaxValue instead of wrapping to a negative number.
      this.updateCount = Math.Min(Int32.MaxValue - 1, this.updateCount + 1);
    }

    /// <summary>
    /// Gets or sets the currently active date.
    /// </summary>
    /// <value>The active <see cref="T:System.DateTime"/>.</value>
    public DateTime ActiveDate {
			get { return (DateTime)this.GetValue(ActiveDateProperty); }
			set { this.SetValue(ActiveDateProperty, value); }
    }
    
    /// <summary>
    /// Gets or sets the active view mode.
    /// </summary>
    /// <value>The <see cref="T:CalendarViewMode"/> value.</value>
    public CalendarViewMode ActiveViewMode {
			get { return (CalendarViewMode)this.GetValue(ActiveViewModeProperty); }
			set { this.SetValue(ActiveViewModeProperty, value); }
    }

    /// <summary>
    /// Returns whether or not animations are enabled.
    /// </summary>
    /// <value>A <see cref="T:System.Boolean"/> value.</value>
    public bool AreTransitionAnimationsEnabled {
			get { return (bool)this.GetValue(AreTransitionAnimationsEnabledProperty); }
			set { this.SetValue(AreTransitionAnimationsEnabledProperty, value); }
    }

		/// <summary>
		/// Returns whether or not animations are enabled.
		/// </summary>
    /// <param name="obj">The <see cref="DependencyObject"/> on which to retrieve the value of the attached property.</param>
		/// <returns>A <see cref="T:System.Boolean"/> value.</returns>
		[AttachedPropertyBrowsableForChildren(IncludeDescendants = true)]
		public static bool GetAreTransitionAnimationsEnabled(DependencyObject obj) {
			if (obj == null)
				throw new ArgumentNullException("obj");
			return (bool)obj.GetValue(MonthCalendar.AreTransitionAnimationsEnabledProperty);
		}

		/// <summary>
		/// Sets whether or not animations are enabled.
		/// </summary>
    /// <param name="obj">The <see cref="DependencyObject"/> on which to set the attached property.</param>
    /// <param name="value">The property value to set.</param>
		public static void SetAreTransitionAnimationsEnabled(DependencyObject obj, bool value) {
			if (obj == null)
				throw new ArgumentNullException("obj");
			obj.SetValue(MonthCalendar.AreTransitionAnimationsEnabledProperty, value);
		}
		
    /// <summary>
    /// Gets or sets the calendar week rule.
    /// </summary>
    /// <value>The calendar week rule.</value>
    public CalendarWeekRule? CalendarWeekRule {
      get { return (CalendarWeekRule?)this.GetValue(CalendarWeekRuleProperty); }
      set { this.SetValue(CalendarWeekRuleProperty, value); }
    }

    /// <summary>
		/// Gets or sets the contents of the Clear button.
		/// </summary>
    /// <value>The contents of the Clear button.</value>
    public object ClearButtonContent {
			get { return this.GetValue(ClearButtonContentProperty); }
			set { this.SetValue(ClearButtonContentProperty, value); }
    }
    
    /// <summary>
		/// Gets or sets the template used to display the 'Clear' button.
		/// </summary>
    /// <value>A <see cref="T:System.Windows.DataTemplate"/>.</value>
    public DataTemplate ClearButtonContentTemplate {
			get { return (DataTemplate)this.GetValue(ClearButtonContentTemplateProperty); }
			set { this.SetValue(ClearButtonContentTemplateProperty, value); }
    }
    
    /// <summary>
    /// Gets or sets the <see cref="Style"/> used for day items.
    /// </summary>
    /// <value>The <see cref="Style"/>.</value>
    public Style DayItemStyle {
      get { return (Style)this.GetValue(MonthCalendar.DayItemStyleProperty); }
      set { this.SetValue(MonthCalendar.DayItemStyleProperty, value); }
    }
    
    /// <summary>
    /// Gets or sets the <see cref="StyleSelector"/> to use for day items.
    /// </summary>
    /// <value>The <see cref="StyleSelector"/>.</value>
    public StyleSelector DayItemStyleSelector {
      get { return (StyleSelector)this.GetValue(DayItemStyleSelectorProperty); }
      set { this.SetValue(DayItemStyleSelectorProperty, value); }
    }

		/// <summary>
		/// Gets or sets the format pattern to use when displaying day of week labels.
		/// </summary>
		/// <value>The <see cref="T:QuaneniaSoftware.Windows.DayOfWeekFormatPattern"/> value.</value>
    public DayOfWeekFormatPattern DayOfWeekFormatPattern {
			get { return (DayOfWeekFormatPattern)this.GetValue(MonthCalendar.DayOfWeekFormatPatternProperty); }
			set { this.SetValue(MonthCalendar.DayOfWeekFormatPatternProperty, value); }
		}

    /// <summary>
    /// Gets or sets the <see cref="Style"/> used for day of week items.
    /// </summary>
    /// <value>The <see cref="Style"/>.</value>
    public Style DayOfWeekItemStyle {
      get { return (Style)this.GetValue(MonthCalendar.DayOfWeekItemStyleProperty); }
      set { this.SetValue(MonthCalendar.DayOfWeekItemStyleProperty, value); }
    }
    
    /// <summary>
    /// Gets or sets the <see cref="StyleSelector"/> to use for day of week items.
    /// </summary>
    /// <value>The <see cref="StyleSelector"/>.</value>
    public StyleSelector DayOfWeekItemStyleSelector {
      get { return (StyleSelector)this.GetValue(MonthCalendar.DayOfWeekItemStyleSelectorProperty); }
      set { this.SetValue(MonthCalendar.DayOfWeekItemStyleSelectorProperty, value); }
    }

    /// <summary>
    /// Gets or sets the <see cref="Style"/> used for decade items.
    /// </summary>
    /// <value>The <see cref="Style"/>.</value>
    public Style DecadeItemStyle {
      get { return (Style)this.GetValue(MonthCalendar.DecadeItemStyleProperty); }
      set { this.SetValue(MonthCalendar.DecadeItemStyleProperty, value); }
    }
    
    /// <summary>
    /// Gets or sets the <see cref="StyleSelector"/> to use for decade items.
    /// </summary>
    /// <value>The <see cref="StyleSelector"/>.</value>
    public StyleSelector DecadeItemStyleSelector {
      get { return (StyleSelector)this.GetValue(MonthCalendar.DecadeItemStyleSelectorProperty); }
      set { this.SetValue(MonthCalendar.DecadeItemStyleSelectorProperty, value); }
    }

		/// <summary>
		/// Gets or sets the <see cref="DaysOfWeek"/> value indicating days of the week to exclude.
		/// </summary>
    public DaysOfWeek DisabledDaysOfWeek {
			get { return (DaysOfWeek)this.GetValue(MonthCalendar.DisabledDaysOfWeekProperty); }
			set { this.SetValue(MonthCalendar.DisabledDaysOfWeekProperty, value); }
		}

    /// <summary>
    /// Gets or sets the first day of the week.
    /// </summary>
    /// <value>The first day of the week.</value>
    public DayOfWeek? FirstDayOfWeek {
      get { return (DayOfWeek?)this.GetValue(FirstDayOfWeekProperty); }
      set { this.SetValue(FirstDayOfWeekProperty, value); }
    }

    /// <summary>
		/// Gets the special dates that are excluded from the calendar.
		/// </summary>
		/// <value>
		/// A <see cref="T:QuaneniaSoftware.Windows.Controls.Editors.DateRangeCollection"/> object containing the dates are excluded from the calendar.
		/// </value>
    public DateRangeCollection DisabledDates {
      get {return this.activeDates; }
    }
    
    /// <summary>
		/// Gets or sets whether the Clear button is visible.
		/// </summary>
    /// <value>A <see cref="T:System.Boolean"/>.</value>
    public bool IsClearButtonVisible {
			get { return (bool)this.GetValue(IsClearButtonVisibleProperty); }
			set { this.SetValue(IsClearButtonVisibleProperty, value); }
    }
    
		/// <summary>
		/// Gets or sets whether the day of week header is visible.
		/// </summary>
    /// <value>A <see cref="T:System.Boolean"/>.</value>
    public bool IsDayOfWeekHeaderVisible {
			get { return (bool)this.GetValue(IsDayOfWeekHeaderVisibleProperty); }
			set { this.SetValue(IsDayOfWeekHeaderVisibleProperty, value); }
    }
    
		/// <summary>
		/// Gets or sets whether selection of the day of week headers is enabled.
		/// </summary>
		/// <value>
		/// <see langword="true"/>
		/// if day of week selection is enabled; otherwise, <see langword="false"/>.
		/// </value>
    public bool IsDayOfWeekSelectionEnabled {
			get { return (bool)this.GetValue(MonthCalendar.IsDayOfWeekSelectionEnabledProperty); }
			set { this.SetValue(MonthCalendar.IsDayOfWeekSelectionEnabledProperty, value); }
    }

    /// <summary>
		/// Returns whether the calendar state changed while state change notification was suspended.
		/// </summary>
		/// <value>
		/// <see langword="true"/>
		/// if a state change is pending; otherwise, <see langword="false"/>.
		/// </value>
    public bool IsDirty {
      get { return this.isDirty; }
      private set { this.isDirty = value; }
    }

    /// <summary>
    /// Returns whether calendar state change notification is currently suspended.
    /// </summary>
    public bool IsStateChangeSuspended { get { return this.updateCount > 0; } }

    /// <summary>
    /// Gets or set whether the Today button is visible.
    /// </summary>
    /// <value><see langword="true"/> if the Today button is visible; otherwise, <see langword="false"/>.</value>
    public bool IsTodayButtonVisible {
			get { return (bool)this.GetValue(MonthCalendar.IsTodayButtonVisibleProperty); }
			set { this.SetValue(MonthCalendar.IsTodayButtonVisibleProperty, value); }
		}

    /// <summary>
    /// Gets or sets whether today is highlighted.
    /// </summary>
    /// <value><see langword="true"/> if the day is highlighted; otherwise, <see langword="false"/>.</value>
    public bool IsTodayHighlighted {
			get { return (bool)this.GetValue(IsTodayHighlightedProperty); }
			set { this.SetValue(IsTodayHighlightedProperty, value); }
    }

		/// <summary>
    /// Gets or sets whether the week number column is visible.
		/// </summary>
		/// <value>A <see cref="T:System.Boolean"/>.</value>
    public bool IsWeekNumberColumnVisible {
			get { return (bool)this.GetValue(IsWeekNumberColumnVisibleProperty); }
			set { this.SetValue(IsWeekNumberColumnVisibleProperty, value); }
    }

		/// <summary>
		/// Gets or sets whether selection of the week number column cells is enabled.
		/// </summary>
		/// <value>
		/// <see langword="true"/>
		/// if selection of the week number column cells is enabled; otherwise, <see langword="false"/>.
		/// </value>
    public bool IsWeekNumberSelectionEnabled {
			get { return (bool)this.GetValue(MonthCalendar.IsWeekNumberSelectionEnabledProperty); }
			set { this.SetValue(MonthCalendar.IsWeekNumberSelectionEnabledProperty, value); }
    }
		
    /// <summary>
		/// Gets or sets the <see cref="DateTime"/> representing the maximum date this instance can represent.
		/// </summary>
    public DateTime MaxDate {
			get { return (DateTime)this.GetValue(MonthCalendar.MaxDateProperty); }
			set { this.SetValue(MonthCalendar.MaxDateProperty, value); }
		}
    
    /// <summary>
    /// Specifies the maximum number of days that can be selected, or -1 for no limit.
    /// </summary>
    /// <value>An <see cref="int"/> value.</value>
		public int MaxSelectionCount {
			get { return (int)this.GetValue(MonthCalendar.MaxSelectionCountProperty); }
			set { this.SetValue(MonthCalendar.MaxSelectionCountProperty, value); }
		}
    
		/// <summary>
		/// Gets or sets the maximum view to allow.
		/// </summary>
		/// <value>The maximum <see cref="T:CalendarViewMode"/> value.</value>
    public CalendarViewMode MaxViewMode {
			get { return (CalendarViewMode)this.GetValue(MonthCalendar.MaxViewModeProperty); }
			set { this.SetValue(MonthCalendar.MaxViewModeProperty, value); }
    }

    /// <summary>
    /// Gets or sets the <see cref="DateTime"/> representing the minimum date this instance can represent.
    /// </summary>
    public DateTime MinDate {
			get { return (DateTime)this.GetValue(MonthCalendar.MinDateProperty); }
			set { this.SetValue(MonthCalendar.MinDateProperty, value); }
		}

		/// <summary>
    /// Gets or sets the <see cref="Style"/> used for month items.
		/// </summary>
		/// <value>The <see cref="Style"/>.</value>
    public Style MonthItemStyle {
			get { return (Style)this.GetValue(MonthCalendar.MonthItemStyleProperty); }
			set { this.SetValue(MonthCalendar.MonthItemStyleProperty, value); }
    }

		/// <summary>
    /// Gets or sets the <see cref="StyleSelector"/> to use for month items.
		/// </summary>
		/// <value>The <see cref="StyleSelector"/>.</value>
    public StyleSelector MonthItemStyleSelector {
			get { return (StyleSelector)this.GetValue(MonthCalendar.MonthItemStyleSelectorProperty); }
			set { this.SetValue(MonthCalendar.MonthItemStyleSelectorProperty, value); }
		}

    /// <summary>
    /// Gets or sets the <see cref="Style"/> used for the Next View button.
    /// </summary>
    /// <value>The <see cref="Style"/>.</value>
    public Style NextViewButtonStyle {
      get { return (Style)this.GetValue(NextViewButtonStyleProperty); }
      set { this.SetValue(NextViewButtonStyleProperty, value); }
    }

    /// <summary>
    /// Event that can be handled to allow or disallow a menu command using a bubbling strategy.
    /// </summary>
    /// <param name="sender">The source of the command.</param>
    /// <param name="e">The event data.</param>
    [SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
    protected virtual void OnCanExecuteCommand(object sender, CanExecuteRoutedEventArgs e) {
      if (e == null)
        throw new ArgumentNullException("e");
      
      // CanExecute runs the same search as Execute, so a navigation command is enabled exactly
      // when executing it would find a date.
      if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToNextCell == e.Command) {
        DateTime ignored;
        e.CanExecute = this.SelectNextActiveDate(out ignored);
        e.Handled = true;
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToNextRow == e.Command) {
        DateTime ignored;
        e.CanExecute = this.SelectNextActiveRow(out ignored);
        e.Handled = true;
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToNextView == e.Command) {
        DateTime ignored;
        e.CanExecute = this.SelectNextActiveView(out ignored);
        e.Handled = true;
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToPreviousCell == e.Command) {
        DateTime ignored;
        e.CanExecute = this.SelectPreviousActiveDate(out ignored);
        e.Handled = true;
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToPreviousRow == e.Command) {
        DateTime ignored;
        e.CanExecute = this.SelectPreviousActiveRow(out ignored);
        e.Handled = true;
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToPreviousView == e.Command) {
        DateTime ignored;
        e.CanExecute = this.SelectPreviousActiveView(out ignored);
        e.Handled = true;
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToToday == e.Command) {
        e.CanExecute = e.Handled = true;
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectNextCell == e.Command) {
        DateTime ignored;
        e.CanExecute = this.SelectNextActiveDate(out ignored);
        e.Handled = true;
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectNextRow == e.Command) {
        DateTime ignored;
        e.CanExecute = this.SelectNextActiveRow(out ignored);
        e.Handled = true;
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectNextView == e.Command) {
        DateTime ignored;
        e.CanExecute = this.SelectNextActiveView(out ignored);
        e.Handled = true;
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectPreviousCell == e.Command) {
        DateTime ignored;
        e.CanExecute = this.SelectPreviousActiveDate(out ignored);
        e.Handled = true;
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectPreviousRow == e.Command) {
        DateTime ignored;
        e.CanExecute = this.SelectPreviousActiveRow(out ignored);
        e.Handled = true;
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectPreviousView == e.Command) {
        DateTime ignored;
        e.CanExecute = this.SelectPreviousActiveView(out ignored);
        e.Handled = true;
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectToday == e.Command) {
        e.CanExecute = e.Handled = true;
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectItem == e.Command) {
        e.CanExecute = e.Handled = true;
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.ZoomIn == e.Command) {
        // ZoomIn needs a view below the current one, and ZoomOut is allowed until MaxViewMode is
        // reached.
        e.CanExecute = (this.ActiveViewMode != CalendarViewMode.Month);
        e.Handled = true;
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.ZoomOut == e.Command) {
        e.CanExecute = MaxViewMode != ActiveViewMode;
        e.Handled = true;
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.ClearSelection == e.Command) {
        // ClearSelection is enabled only while something is selected.
        e.CanExecute = (this.SelectedDates.Count != 0);
        e.Handled = true;
      }
    }
    
    /// <summary>
    /// Creates an appropriate <see cref="F:AutomationPeer"/> object for this control.
    /// </summary>
    /// <returns>
    /// An appropriate <see cref="F:AutomationPeer"/> object for this control.
    /// </returns>
    protected override AutomationPeer OnCreateAutomationPeer() {
      return new QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers.MonthCalendarAutomationPeer(this);
    }

    /// <summary>
    /// Event that can be handled to perform a menu command using a bubbling strategy.
    /// </summary>
    /// <param name="sender">The source of the command.</param>
    /// <param name="e">The event data.</param>
    [SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers")]
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    protected virtual void OnExecutedCommand(object sender, ExecutedRoutedEventArgs e) {
      if (e == null)
        throw new ArgumentNullException("e");
      
      if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.ClearSelection == e.Command) {
        if (this.SelectedDates.Count > 0) {
          // ClearSelection ignores MaxSelectionCount and the modifier keys. When the selection is
          // already empty, the command is left unhandled.
          this.SelectedDates.Clear();
          e.Handled = true;
        }
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToNextCell == e.Command) {
        DateTime date;
        if (this.SelectNextActiveDate(out date)) {
          this.NavigateTo(date);
          e.Handled = true;
        }
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToNextRow == e.Command) {
        DateTime date;
        if (this.SelectNextActiveRow(out date)) {
          this.NavigateTo(date);
          e.Handled = true;
        }
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToNextView == e.Command) {
        DateTime date;
        if (this.SelectNextActiveView(out date)) {
          this.NavigateTo(date);
          e.Handled = true;
        }
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToPreviousCell == e.Command) {
        DateTime date;
        if (this.SelectPreviousActiveDate(out date)) {
          this.NavigateTo(date);
          e.Handled = true;
        }
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToPreviousRow == e.Command) {
        DateTime date;
        if (this.SelectPreviousActiveRow(out date)) {
          this.NavigateTo(date);
          e.Handled = true;
        }
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToPreviousView == e.Command) {
        DateTime date;
        if (this.SelectPreviousActiveView(out date)) {
          this.NavigateTo(date);
          e.Handled = true;
        }
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToToday == e.Command) {
        DateTime date = DateTime.Today;
        // When ActiveDate is on or before today, the search for an enabled day starts forward from
        // today; otherwise it starts backward. The other direction is tried if the first finds
        // nothing.
        bool isDateActive = this.ActiveDate <= date;
        if (this.FindAvailableDate(ref date, isDateActive)) {
          this.NavigateTo(date);
          e.Handled = true;
        }
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectNextCell == e.Command) {
        DateTime date;
        if (this.SelectNextActiveDate(out date)) {
          // Select commands change the selection by the same modifier rules as a day click, then
          // move ActiveDate onto the chosen date.
          this.lastSelectionAction = CalendarSelectionAction.Command;
          this.OnDayMouseSelect(date);
          this.ActiveDate = date;
          e.Handled = true;
        }
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectNextRow == e.Command) {
        DateTime date;
        if (this.SelectNextActiveRow(out date)) {
          this.lastSelectionAction = CalendarSelectionAction.Command;
          this.OnDayMouseSelect(date);
          this.ActiveDate = date;
          e.Handled = true;
        }
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectNextView == e.Command) {
        DateTime date;
        if (this.SelectNextActiveView(out date)) {
          this.lastSelectionAction = CalendarSelectionAction.Command;
          this.OnDayMouseSelect(date);
          this.ActiveDate = date;
          e.Handled = true;
        }
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectPreviousCell == e.Command) {
        DateTime date;
        if (this.SelectPreviousActiveDate(out date)) {
          this.lastSelectionAction = CalendarSelectionAction.Command;
          this.OnDayMouseSelect(date);
          this.ActiveDate = date;
          e.Handled = true;
        }
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectPreviousRow == e.Command) {
        DateTime date;
        if (this.SelectPreviousActiveRow(out date)) {
          this.lastSelectionAction = CalendarSelectionAction.Command;
          this.OnDayMouseSelect(date);
          this.ActiveDate = date;
          e.Handled = true;
        }
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectPreviousView == e.Command) {
        DateTime date;
        if (this.SelectPreviousActiveView(out date)) {
          this.lastSelectionAction = CalendarSelectionAction.Command;
          this.OnDayMouseSelect(date);
          this.ActiveDate = date;
          e.Handled = true;
        }
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectToday == e.Command) {
        DateTime date = DateTime.Today;
        // This uses the same direction rule as GoToToday, then applies the result as a selection.
        bool isDateActive = this.ActiveDate <= date;
        if (this.FindAvailableDate(ref date, isDateActive)) {
          this.lastSelectionAction = CalendarSelectionAction.Command;
          this.OnDayMouseSelect(date);
          this.ActiveDate = date;
          e.Handled = true;
        }
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectItem == e.Command) {
        // SelectItem accepts a DateTime, a DateRange or an IEnumerable<DateRange>; any other
        // parameter leaves the command unhandled. A DateTime follows the day-click rules and
        // ranges go through SelectDateRanges. ActiveDate is not moved in either case.
        if (e.Parameter is DateTime) {
          this.lastSelectionAction = CalendarSelectionAction.Command;
          this.OnDayMouseSelect((DateTime)e.Parameter);
          e.Handled = true;
          return;
        }
        else if (e.Parameter is DateRange) {
          this.lastSelectionAction = CalendarSelectionAction.Command;
          this.SelectDateRanges(new DateRange[] { (DateRange)e.Parameter });
          e.Handled = true;
          return;
        }
        IEnumerable<DateRange> dateRanges = e.Parameter as IEnumerable<DateRange>;
        if (dateRanges != null) {
          this.lastSelectionAction = CalendarSelectionAction.Command;
          this.SelectDateRanges(dateRanges);
          e.Handled = true;
        }
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.ZoomIn == e.Command) {
        if (this.ActiveViewMode != CalendarViewMode.Month) {
          // The decrement relies on the enum order Month, Year, Decade, Century, so it moves one
          // level toward Month.
          this.ActiveViewMode--;
          e.Handled = true;
        }
      }
      else if (QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.ZoomOut == e.Command) {
        if (MaxViewMode != ActiveViewMode) {
          // The increment moves one level toward Century, and coercion caps it at MaxViewMode.
          this.ActiveViewMode++;
          e.Handled = true;
        }
      }
    }
    
    /// <summary>
    /// Gets or sets the <see cref="Style"/> used for the Previous View button.
    /// </summary>
    /// <value>The <see cref="Style"/>.</value>
    public Style PreviousViewButtonStyle {
      get { return (Style)this.GetValue(PreviousViewButtonStyleProperty); }
      set { this.SetValue(PreviousViewButtonStyleProperty, value); }
    }
    
    /// <summary>
    /// Refreshes the current view.
    /// </summary>
    public void Refresh() {
      // Every descendant implementing ICalendarRefreshable is refreshed, so the cost grows with
      // the visual tree.
      foreach (DependencyObject refreshable in VisualTreeHelperExtended.GetAllDescendants(this, typeof(ICalendarRefreshable))) {
        ICalendarRefreshable calendarRefreshable = refreshable as ICalendarRefreshable;
        if (calendarRefreshable != null)
          calendarRefreshable.Refresh();
      }
    }

    /// <summary>
    /// Resets the command bindings to their initial values.
    /// </summary>
    protected virtual void ResetCommandBindings() {
      // Every command binding is cleared first, including ones added from outside. This method is
      // called from the constructor, so an override runs before a derived constructor body.
      this.CommandBindings.Clear();
      this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.ClearSelection, this.OnExecutedCommand, this.OnCanExecuteCommand));
      this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToNextCell, this.OnExecutedCommand, this.OnCanExecuteCommand));
      this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToNextRow, this.OnExecutedCommand, this.OnCanExecuteCommand));
      this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToNextView, this.OnExecutedCommand, this.OnCanExecuteCommand));
      this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToPreviousCell, this.OnExecutedCommand, this.OnCanExecuteCommand));
      this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToPreviousRow, this.OnExecutedCommand, this.OnCanExecuteCommand));
      this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToPreviousView, this.OnExecutedCommand, this.OnCanExecuteCommand));
      this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToToday, this.OnExecutedCommand, this.OnCanExecuteCommand));
      this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectNextCell, this.OnExecutedCommand, this.OnCanExecuteCommand));
      this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectNextRow, this.OnExecutedCommand, this.OnCanExecuteCommand));
      this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectNextView, this.OnExecutedCommand, this.OnCanExecuteCommand));
      this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectPreviousCell, this.OnExecutedCommand, this.OnCanExecuteCommand));
      this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectPreviousRow, this.OnExecutedCommand, this.OnCanExecuteCommand));
      this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectPreviousView, this.OnExecutedCommand, this.OnCanExecuteCommand));
      this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectToday, this.OnExecutedCommand, this.OnCanExecuteCommand));
      this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectItem, this.OnExecutedCommand, this.OnCanExecuteCommand));
      this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.ZoomIn, this.OnExecutedCommand, this.OnCanExecuteCommand));
      this.CommandBindings.Add(new CommandBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.ZoomOut, this.OnExecutedCommand, this.OnCanExecuteCommand));
    }
    
    /// <summary>
    /// Resets the input bindings to their initial values.
    /// </summary>
    protected virtual void ResetInputBindings() {
      // Clear out selection changing keys
      int index = this.InputBindings.Count - 1;
      // The list is walked backwards so that RemoveAt does not shift entries not yet visited. Only
      // CalendarKeyBinding entries are removed, and other input bindings stay.
      while (index >= 0) {
        if (this.InputBindings[index] is QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding)
          this.InputBindings.RemoveAt(index);
        index--;
      }
      
      // In Multiple mode, the arrow and page keys only move ActiveDate, with or without Shift or
      // Ctrl. In the other modes, plain, Shift and Ctrl+Shift presses select, and Ctrl alone only
      // moves. This matches the modifier branches of OnDayMouseSelect.
      if (this.SelectionMode == CalendarSelectionMode.Multiple) {
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToNextCell, Key.Right, ModifierKeys.None));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToNextCell, Key.Right, ModifierKeys.Shift));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToNextCell, Key.Right, ModifierKeys.Control));

        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToNextRow, Key.Down, ModifierKeys.None));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToNextRow, Key.Down, ModifierKeys.Shift));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToNextRow, Key.Down, ModifierKeys.Control));
        
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToNextView, Key.Prior, ModifierKeys.None));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToNextView, Key.Prior, ModifierKeys.Shift));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToNextView, Key.Prior, ModifierKeys.Control));

        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToPreviousCell, Key.Left, ModifierKeys.None));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToPreviousCell, Key.Left, ModifierKeys.Shift));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToPreviousCell, Key.Left, ModifierKeys.Control));
        
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToPreviousRow, Key.Up, ModifierKeys.None));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToPreviousRow, Key.Up, ModifierKeys.Shift));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToPreviousRow, Key.Up, ModifierKeys.Control));
        
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToPreviousView, Key.Next, ModifierKeys.None));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToPreviousView, Key.Next, ModifierKeys.Shift));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToPreviousView, Key.Next, ModifierKeys.Control));
      }
      else {
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToNextCell, Key.Right, ModifierKeys.Control));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToNextRow, Key.Down, ModifierKeys.Control));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToNextView, Key.Prior, ModifierKeys.Control));
        
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToPreviousCell, Key.Left, ModifierKeys.Control));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToPreviousRow, Key.Up, ModifierKeys.Control));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.GoToPreviousView, Key.Next, ModifierKeys.Control));
        
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectNextCell, Key.Right, ModifierKeys.None));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectNextCell, Key.Right, ModifierKeys.Shift));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectNextCell, Key.Right, ModifierKeys.Control | ModifierKeys.Shift));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectNextRow, Key.Down, ModifierKeys.None));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectNextRow, Key.Down, ModifierKeys.Shift));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectNextRow, Key.Down, ModifierKeys.Control | ModifierKeys.Shift));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectNextView, Key.Prior, ModifierKeys.None));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectNextView, Key.Prior, ModifierKeys.Shift));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectNextView, Key.Prior, ModifierKeys.Control | ModifierKeys.Shift));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectPreviousCell, Key.Left, ModifierKeys.None));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectPreviousCell, Key.Left, ModifierKeys.Shift));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectPreviousCell, Key.Left, ModifierKeys.Control | ModifierKeys.Shift));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectPreviousRow, Key.Up, ModifierKeys.None));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectPreviousRow, Key.Up, ModifierKeys.Shift));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectPreviousRow, Key.Up, ModifierKeys.Control | ModifierKeys.Shift));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectPreviousView, Key.Next, ModifierKeys.None));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectPreviousView, Key.Next, ModifierKeys.Shift));
        this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.SelectPreviousView, Key.Next, ModifierKeys.Control | ModifierKeys.Shift));
      }
      
      // The zoom keys are bound with Ctrl for both the numeric keypad and the main keyboard plus
      // and minus keys, in every selection mode.
      this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.ZoomIn, Key.Add, ModifierKeys.Control));
      this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.ZoomIn, Key.OemPlus, ModifierKeys.Control));
      this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.ZoomOut, Key.Subtract, ModifierKeys.Control));
      this.InputBindings.Add(new QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarKeyBinding(QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar.CalendarCommands.ZoomOut, Key.OemMinus, ModifierKeys.Control));
    }
    
    /// <summary>
		/// Gets or sets the selected date.
		/// </summary>
		/// <value>A <see cref="T:System.DateTime"/> object.</value>
		public DateTime? SelectedDate {
			get { return (DateTime?)this.GetValue(MonthCalendar.SelectedDateProperty); }
			set { this.SetValue(MonthCalendar.SelectedDateProperty, value); }
		}
    
    /// <summary>
    /// Gets the collection of selected dates.
    /// </summary>
    /// <value>
    /// The <see cref="DateRangeCollection"/> holding the selected dates of this calendar.
    /// </value>
    public DateRangeCollection SelectedDates { get { return this.selectedDates; } }
    
		/// <summary>
		/// Gets or sets a value that indicates whether multiple dates can be selected.
		/// </summary>
		/// <value>A <see cref="T:CalendarSelectionMode"/> value.</value>
    public CalendarSelectionMode SelectionMode {
			get { return (CalendarSelectionMode)this.GetValue(MonthCalendar.SelectionModeProperty); }
			set { this.SetValue(MonthCalendar.SelectionModeProperty, value); }
    }

    /// <summary>
		/// Gets the calendar state provider.
		/// </summary>
		/// <value>A <see cref="ICalendarStateProvider"/> object.</value>
		public ICalendarStateProvider StateProvider {
			get { return (ICalendarStateProvider)this.GetValue(MonthCalendar.StateProviderProperty); }
			private set { this.SetValue(MonthCalendar.StateProviderKey, value); }
    }

		/// <summary>
		/// Gets or sets which date the view is reset to after the keyboard focus leaves the calendar.
		/// </summary>
		/// <value>A <see cref="T:CalendarViewResetMode"/> value.</value>
    public CalendarViewResetMode ViewResetMode {
			get { return (CalendarViewResetMode)this.GetValue(ViewResetModeProperty); }
			set { this.SetValue(ViewResetModeProperty, value); }
		}

		/// <summary>
    /// Gets or sets the <see cref="Style"/> used for week number items.
		/// </summary>
		/// <value>The <see cref="Style"/>.</value>
    public Style WeekNumberItemStyle {
			get { return (Style)this.GetValue(MonthCalendar.WeekNumberItemStyleProperty); }
			set { this.SetValue(MonthCalendar.WeekNumberItemStyleProperty, value); }
    }

		/// <summary>
    /// Gets or sets the <see cref="StyleSelector"/> to use for week number items.
		/// </summary>
		/// <value>The <see cref="StyleSelector"/>.</value>
    public StyleSelector WeekNumberItemStyleSelector {
			get { return (StyleSelector)this.GetValue(MonthCalendar.WeekNumberItemStyleSelectorProperty); }
			set { this.SetValue(MonthCalendar.WeekNumberItemStyleSelectorProperty, value); }
		}
		
		/// <summary>
    /// Gets or sets the <see cref="Style"/> used for year items.
		/// </summary>
		/// <value>The <see cref="Style"/>.</value>
    public Style YearItemStyle {
			get { return (Style)this.GetValue(MonthCalendar.YearItemStyleProperty); }
			set { this.SetValue(MonthCalendar.YearItemStyleProperty, value); }
    }

		/// <summary>
    /// Gets or sets the <see cref="StyleSelector"/> to use for year items.
		/// </summary>
		/// <value>The <see cref="StyleSelector"/>.</value>
    public StyleSelector YearItemStyleSelector {
			get { return (StyleSelector)this.GetValue(MonthCalendar.YearItemStyleSelectorProperty); }
			set { this.SetValue(MonthCalendar.YearItemStyleSelectorProperty, value); }
		}
    
    /// <summary>
    /// Resets the view mode and active date according to <see cref="ViewResetMode"/>.
    /// </summary>
    /// <param name="arg">The unused callback argument.</param>
    /// <returns>Always <see langword="null"/>.</returns>
    private object OnResetView(object arg) {
      // Focus may have returned while the call was queued; in that case the view is left as it is.
      if (this.IsKeyboardFocusWithin || CalendarViewResetMode.None == this.ViewResetMode)
        return null;

			DateTime date;
			switch (this.ViewResetMode) {
        case CalendarViewResetMode.FirstSelected:
          // FirstSelected falls back to the current ActiveDate when nothing is selected.
          if (this.SelectedDate.HasValue)
            date = this.SelectedDate.Value;
          else
            date = this.ActiveDate;
          break;
				case CalendarViewResetMode.Active:
					date = this.ActiveDate;
					break;
				// Any other reset mode returns to today.
				default:
					date = DateTime.Today;
					break;
			}

			// Swap modes
			this.SetValue(TransitionPresenter.IsTransitioningSuspendedProperty, true);
			try {
				// The view always returns to Month before the date is set.
				this.ActiveViewMode = CalendarViewMode.Month;
				this.ActiveDate = date;
			}
			finally {
				this.ClearValue(TransitionPresenter.IsTransitioningSuspendedProperty);
			}
			
			return null;
		}
	}
}
