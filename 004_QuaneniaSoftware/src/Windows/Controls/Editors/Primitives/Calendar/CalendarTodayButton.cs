using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Threading;
using QuaneniaSoftware.Products.Editors;
using Microsoft.Win32;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {
	/// <summary>
	/// A button that displays and navigates to today’s date.
	/// </summary>
	[DesignTimeVisible(false)]
	public class CalendarTodayButton : CalendarButton {

		/// <summary>
		/// Identifies the <see cref="TextProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TextProperty;

		/// <summary>
		/// Identifies the <see cref="IsTodayHighlightedProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsTodayHighlightedProperty;
		private static readonly DependencyPropertyKey textPropertyKey;

		// The DateTime displayed in the Text (cached to avoid unnecessary updates of the Text)
		private DateTime todayDate;
		/// <summary>
		/// One timer is shared by all instances. It targets the next midnight, with ticks at least
		/// every 2 hours.
		/// </summary>
		private static DispatcherTimer dispatcherTimer;


		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static CalendarTodayButton() {

			IsTodayHighlightedProperty = MonthCalendar.IsTodayHighlightedProperty.AddOwner(typeof(CalendarTodayButton));

			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CalendarTodayButton), new FrameworkPropertyMetadata(typeof(CalendarTodayButton)));			
			UIElement.FocusableProperty.OverrideMetadata(typeof(CalendarTodayButton), new FrameworkPropertyMetadata(false));

			textPropertyKey = DependencyProperty.RegisterReadOnly("Text", typeof(string), typeof(CalendarTodayButton), new FrameworkPropertyMetadata(string.Empty));
			TextProperty = textPropertyKey.DependencyProperty;

			dispatcherTimer = new DispatcherTimer();
			// This static handler only re-arms the interval. Instances refresh their Text through
			// DispatcherTimer_SubscribedTick.
			dispatcherTimer.Tick += DispatcherTimer_Tick;
			dispatcherTimer.Interval = GetNextUpdatedInterval();
			dispatcherTimer.IsEnabled = true;

			// Without this handler, a system time change is only seen at the next scheduled tick,
			// which is at most 2 hours away or at midnight.
			if (SecurityHelper.IsFullTrust) {
				RegisterSystemEvents();
			}
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="CalendarTodayButton"/> class.
		/// </summary>
		public CalendarTodayButton() {
			// Always initialize the Text at creation time
			Update();
		}


		/// <summary>
		/// Register a system event handler to detect changes to the system time.
		/// </summary>
		private static void RegisterSystemEvents() {
			SystemEvents.TimeChanged += FixedSystemEvents_TimeChanged;
		}


		/// <summary>
		/// Returns a <see cref="TimeSpan"/> representing the next time the Text needs to be updated.
		/// Since it depends on the current time, the value is recalculated dynamically.
		/// </summary>
		private static TimeSpan GetNextUpdatedInterval() {

			// Example: at 22:30 this gives 1 hour 30 minutes, so the next tick lands on midnight;
			// at 09:00 it gives 15 hours, which the cap below cuts to 2 hours.
			var timeToMidnight = DateTime.Today.AddDays(1) - DateTime.Now;

			// Never set an interval above 2 hours (protection agains DispatcherTimer overflow)
			if (timeToMidnight.TotalHours > 2) {
				return TimeSpan.FromHours(2);
			}

			return timeToMidnight;
		}


		/// <summary>
		/// Re-arms the shared timer on every tick. Setting Interval on an enabled DispatcherTimer
		/// restarts it, so each tick schedules the next one from now.
		/// </summary>
		private static void DispatcherTimer_Tick(object sender, EventArgs e) {
			dispatcherTimer.Interval = GetNextUpdatedInterval();
		}

		
		private static void FixedSystemEvents_TimeChanged(object sender, EventArgs e) {
			// A 1 ms interval forces a near-immediate tick, so visible buttons re-run Update and
			// the following tick computes the real interval again.
			dispatcherTimer.Interval = TimeSpan.FromMilliseconds(1);
		}

		
		private void DispatcherTimer_SubscribedTick(object sender, EventArgs e) {
			Update();
		}

		
		/// <summary>
		/// Updates the Text property if necessary.
		/// </summary>
		private void Update() {

			// Get today's date
			var newTodayDate = DateTime.Today;

			// If its's changed, update the Text
			if (this.todayDate != newTodayDate) {
				// todayDate starts as default(DateTime), so the first Update always sets Text. A
				// culture change alone does not reformat Text, because the date is unchanged.
				this.todayDate = newTodayDate;
				this.Text = string.Format(CultureInfo.CurrentCulture, SR.GetString(SRName.UICalendarTodayButtonFormat), this.todayDate);
			}
		}

		
		/// <summary>
		/// Gets or sets a flag items matching today's date should be highlighted.
		/// </summary>
		/// <value>
		/// <c>true</c> to highlight items matching today's date; otherwise, <c>false</c> (the default).
		/// </value>
		public bool IsTodayHighlighted {
			get { return (bool)this.GetValue(IsTodayHighlightedProperty); }
			set { this.SetValue(IsTodayHighlightedProperty, value); }
		}

		
		/// <summary>
		/// Called when a property value changes.
		/// </summary>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains information about the change.</param>
		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e) {

			base.OnPropertyChanged(e);

			// Determine if the changed property is the IsVisible dependency property
			if (e.Property == UIElement.IsVisibleProperty) {

				// If the button is being made visible, subscribe to the DispatcherTimer.Tick event
				//     to detect when the next day rolls over
				// This allows us to refresh the button Text when visible
				if ((bool)e.NewValue) {
					// Instance handlers are attached to the static timer only while visible, so
					// the timer does not keep a hidden button referenced.
					dispatcherTimer.Tick += DispatcherTimer_SubscribedTick;
				}
				else {
					// Mirrors the += above, so each visibility change adds or removes exactly one
					// handler.
					dispatcherTimer.Tick -= DispatcherTimer_SubscribedTick;
				}
			}
		}

		
		/// <summary>
		/// Gets a readonly string that contains today's date (for display in a button).
		/// </summary>
		/// <value>A readonly string that contains today's date (for display in a button).</value>
		public string Text {
			get { return (string)this.GetValue(TextProperty); }
			private set { this.SetValue(textPropertyKey, value); }
		}
	}

}
