namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar
{
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using QuaneniaSoftware.Windows.Extensions;

	/// <summary>
	/// Represents a date in the calendar.
	/// </summary>
	[DesignTimeVisible(false)]
	public class DayItem : ViewItemBase {

		private static readonly DependencyPropertyKey IsTodayPropertyKey;
		private static readonly DependencyPropertyKey IsWeekendPropertyKey;
		
		/// <summary>
		/// Identifies the <see cref="IsToday"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsTodayProperty;
		/// <summary>
		/// Identifies the <see cref="IsWeekend"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsWeekendProperty;

		/// <summary>
		/// Initializes class-wide resources.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static DayItem() {
			// This is registered read-only and the key stays private, so only this class can set
			// IsToday. Bindings and styles can only read it.
			DayItem.IsTodayPropertyKey = DependencyProperty.RegisterReadOnly(
				"IsToday",
				typeof(bool),
				typeof(DayItem),
				new FrameworkPropertyMetadata(false)
			);
			DayItem.IsWeekendPropertyKey = DependencyProperty.RegisterReadOnly(
				"IsWeekend",
				typeof(bool),
				typeof(DayItem),
				new FrameworkPropertyMetadata(false)
			);
			// The public identifier comes from the private key, which lets templates and triggers
			// refer to the property without being able to write it.
			DayItem.IsTodayProperty = DayItem.IsTodayPropertyKey.DependencyProperty;
			DayItem.IsWeekendProperty = DayItem.IsWeekendPropertyKey.DependencyProperty;
			DayItem.DefaultStyleKeyProperty.OverrideMetadata(typeof(DayItem), new FrameworkPropertyMetadata(typeof(DayItem)));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DayItem"/> class.
		/// </summary>
		public DayItem() {
			// This runs before any container has set Date or a state provider. The flags are
			// computed again whenever UpdateState runs.
			this.CheckStates();
		}

		/// <summary>
		/// Checks the states of the item.
		/// </summary>
		private void CheckStates() {
			// Parent views may or may not supply this provider. It can be null for an item that
			// stands alone.
			ICalendarStateProvider stateProvider = this.StateProvider;

			// Without a provider, IsToday keeps whatever value it last had, which is its default
			// of false if it was never set.
			if (stateProvider != null)
				this.IsToday = stateProvider.GetContainsToday(this);
			// Unlike IsToday, this needs only the item's own Date, so it is always recomputed.
			this.IsWeekend = this.Date.IsWeekend();
		}

		/// <summary>
		/// Gets the default <see cref="ViewMode"/> used by the item.
		/// </summary>
		protected override CalendarViewMode DefaultViewMode {
			get { return CalendarViewMode.Month; }
		}

		/// <summary>
		/// Gets a value indicating whether this instance is the current date.
		/// </summary>
		/// <value>
		/// <c>true</c> if today; otherwise, <c>false</c>.
		/// </value>
		public bool IsToday {
			get { return (bool)this.GetValue(DayItem.IsTodayProperty); }
			private set { this.SetValue(DayItem.IsTodayPropertyKey, value); }
		}

		/// <summary>
		/// Gets a value indicating whether the date is a weekend.
		/// </summary>
		/// <value>
		/// <c>true</c> if the date is a weekend; otherwise, <c>false</c>.
		/// </value>
		public bool IsWeekend {
			get { return (bool)this.GetValue(DayItem.IsWeekendProperty); }
			private set { this.SetValue(DayItem.IsWeekendPropertyKey, value); }
		}

        /// <summary>
        /// Updates the state of the element.
        /// </summary>
        protected override void UpdateState() {
            base.UpdateState();
            // The flags are read-only and no property callback recomputes them, so each state
            // refresh must derive them again.
            this.CheckStates();
        }

	}
}
