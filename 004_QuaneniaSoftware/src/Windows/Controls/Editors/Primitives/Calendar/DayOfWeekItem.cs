namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using QuaneniaSoftware.Windows.Extensions;

    /// <summary>
    /// Represents a day of week in the calendar.
    /// </summary>
    [DesignTimeVisible(false)]
    public class DayOfWeekItem : ViewItemBase {

        private static readonly DependencyPropertyKey IsWeekendPropertyKey;

        /// <summary>
        /// Identifies the <see cref="DayOfWeek"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DayOfWeekProperty;
        /// <summary>
        /// Identifies the <see cref="DayOfWeekFormatPattern"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DayOfWeekFormatPatternProperty;
        /// <summary>
        /// Identifies the <see cref="IsDayOfWeekSelectionEnabled"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsDayOfWeekSelectionEnabledProperty;
        /// <summary>
        /// Identifies the <see cref="IsWeekend"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsWeekendProperty;

		/// <summary>
		/// Initializes class-wide resources.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static DayOfWeekItem() {
            // This is read-only and derived from DayOfWeek. Only CheckStates writes it.
            DayOfWeekItem.IsWeekendPropertyKey = DependencyProperty.RegisterReadOnly(
                "IsWeekend",
                typeof(bool),
                typeof(DayOfWeekItem),
                new FrameworkPropertyMetadata(false)
            );
            // The change callback keeps IsWeekend in step with DayOfWeek. The default is Sunday,
            // so the callback never fires while the value stays at Sunday.
            DayOfWeekItem.DayOfWeekProperty = DependencyProperty.Register(
                "DayOfWeek",
                typeof(DayOfWeek),
                typeof(DayOfWeekItem),
                new FrameworkPropertyMetadata(
                    DayOfWeek.Sunday,
                    new PropertyChangedCallback(OnDayOfWeekPropertyChanged)
                )
            );
            // This shares MonthCalendar's property, so the same identifier and metadata serve both
            // classes.
            DayOfWeekItem.DayOfWeekFormatPatternProperty = MonthCalendar.DayOfWeekFormatPatternProperty.AddOwner(typeof(DayOfWeekItem));
            // The default is copied from MonthCalendar's metadata so the two owners agree.
            // Inherits lets a value set on an ancestor in the element tree reach each header item.
            DayOfWeekItem.IsDayOfWeekSelectionEnabledProperty = MonthCalendar.IsDayOfWeekSelectionEnabledProperty.AddOwner(
                typeof(DayOfWeekItem),
                new FrameworkPropertyMetadata(
                    MonthCalendar.IsDayOfWeekSelectionEnabledProperty.DefaultMetadata.DefaultValue,
                    FrameworkPropertyMetadataOptions.Inherits,
                    new PropertyChangedCallback(OnIsDayOfWeekSelectionEnabledPropertyChanged)
                )
            );
            // The public identifier comes from the private key, so templates can read IsWeekend
            // but cannot set it.
            DayOfWeekItem.IsWeekendProperty = DayOfWeekItem.IsWeekendPropertyKey.DependencyProperty;
            DayOfWeekItem.DefaultStyleKeyProperty.OverrideMetadata(typeof(DayOfWeekItem), new FrameworkPropertyMetadata(typeof(DayOfWeekItem)));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DayOfWeekItem"/> class.
        /// </summary>
        public DayOfWeekItem() {
            // This computes IsWeekend for the default Sunday, because the DayOfWeek change
            // callback does not run for a default value.
            this.CheckStates();
        }

        /// <summary>
        /// Checks the states of the item.
        /// </summary>
        private void CheckStates() {
            // Only DayOfWeek decides this. Headers have no date, so nothing else is involved.
            this.IsWeekend = this.DayOfWeek.IsWeekend();
        }

        /// <summary>
        /// Called when the <see cref="DayOfWeek"/> dependency property is changed.
        /// </summary>
        /// <param name="d">The dependency object the property was set on.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> containing the event data.</param>
        private static void OnDayOfWeekPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            // The callback is static and shared, so it acts only when the object really is a
            // DayOfWeekItem.
            var item = d as DayOfWeekItem;
            if (item != null)
                item.UpdateState();
        }

        /// <summary>
        /// Called when the <see cref="IsDayOfWeekSelectionEnabled"/> dependency property is changed.
        /// </summary>
        /// <param name="d">The dependency object the property was set on.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> containing the event data.</param>
        private static void OnIsDayOfWeekSelectionEnabledPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            // A change of selection mode, including one inherited from an ancestor, runs
            // UpdateState again.
            var item = d as DayOfWeekItem;
            if (item != null)
                item.UpdateState();
        }

        /// <summary>
        /// Gets the day of week represented by the item.
        /// </summary>
        /// <value>
        /// The day of week represented by the item.
        /// The default value is <see cref="DayOfWeek.Sunday"/>.
        /// </value>
        public DayOfWeek DayOfWeek {
            get { return (DayOfWeek)this.GetValue(DayOfWeekItem.DayOfWeekProperty); }
            set { this.SetValue(DayOfWeekItem.DayOfWeekProperty, value); }
        }

        /// <summary>
        /// Gets the format used to display the <see cref="DayOfWeek"/> value.
        /// </summary>
        /// <value>
        /// The format used to display the <see cref="DayOfWeek"/> value.
        /// </value>
        public DayOfWeekFormatPattern DayOfWeekFormatPattern {
            get { return (DayOfWeekFormatPattern)this.GetValue(DayOfWeekItem.DayOfWeekFormatPatternProperty); }
            set { this.SetValue(DayOfWeekItem.DayOfWeekFormatPatternProperty, value); }
        }

        /// <summary>
        /// Gets the default <see cref="ViewMode"/> used by the item.
        /// </summary>
        protected override CalendarViewMode DefaultViewMode {
            get { return CalendarViewMode.Month; }
        }

        /// <summary>
        /// Gets a value indicating whether this item is selectable.
        /// </summary>
        /// <value>
        /// <c>true</c> if this item is selectable; otherwise <c>false</c>.
        /// </value>
        public bool IsDayOfWeekSelectionEnabled {
            get { return (bool)this.GetValue(DayOfWeekItem.IsDayOfWeekSelectionEnabledProperty); }
            set { this.SetValue(DayOfWeekItem.IsDayOfWeekSelectionEnabledProperty, value); }
        }

        /// <summary>
        /// Gets a value indicating whether the date is a weekend.
        /// </summary>
        /// <value>
        /// <c>true</c> if the date is a weekend; otherwise, <c>false</c>.
        /// </value>
        public bool IsWeekend {
            get { return (bool)this.GetValue(DayOfWeekItem.IsWeekendProperty); }
            private set { this.SetValue(DayOfWeekItem.IsWeekendPropertyKey, value); }
        }

        /// <summary>
        /// Updates the state of the element.
        /// </summary>
        protected override void UpdateState() {
            // The base state is updated first, then the weekend flag is derived again.
            base.UpdateState();
            this.CheckStates();
        }

    }
}
