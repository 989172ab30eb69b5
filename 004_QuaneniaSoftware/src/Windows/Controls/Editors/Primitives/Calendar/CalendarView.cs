using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using QuaneniaSoftware.Windows.Media.Animation;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {
	/// <summary>
	/// Represents a calendar view.
	/// </summary>
	[DesignTimeVisible(false)]
	public class CalendarView : ViewContentControlBase {

		/// <summary>
		/// Identifies the <see cref="ActiveViewMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ActiveViewModeProperty;

		/// <summary>
		/// Identifies the <see cref="AreTransitionAnimationsEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AreTransitionAnimationsEnabledProperty;

		/// <summary>
		/// Identifies the <see cref="PreviousViewMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty PreviousViewModeProperty;

		/// <summary>
		/// Identifies the <see cref="Title"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TitleProperty;

		/// <summary>
		/// Identifies the <see cref="TransitionSelector"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TransitionSelectorProperty;

		/// <summary>
		/// Identifies the <see cref="ZoomInTransition"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ZoomInTransitionProperty;

		/// <summary>
		/// Identifies the <see cref="ZoomOutTransition"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ZoomOutTransitionProperty;
		private static readonly DependencyPropertyKey previousViewModePropertyKey;
		private static readonly DependencyPropertyKey titlePropertyKey;
		private static readonly DependencyPropertyKey transitionSelectorPropertyKey;


		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static CalendarView() {

			// Inherited, so the mode set on MonthCalendar reaches this view. The callback runs for
			// every change, including changes that arrive through inheritance.
			ActiveViewModeProperty = MonthCalendar.ActiveViewModeProperty.AddOwner(typeof(CalendarView), new FrameworkPropertyMetadata(MonthCalendar.ActiveViewModeProperty.DefaultMetadata.DefaultValue, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(OnActiveViewModePropertyChanged)));
			AreTransitionAnimationsEnabledProperty = MonthCalendar.AreTransitionAnimationsEnabledProperty.AddOwner(typeof(CalendarView));

			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CalendarView), new FrameworkPropertyMetadata(typeof(CalendarView)));
			UIElement.FocusableProperty.OverrideMetadata(typeof(CalendarView), new FrameworkPropertyMetadata(false));

			// Defaults to Month, so until the first mode change SelectTransition compares against
			// Month.
			previousViewModePropertyKey = DependencyProperty.RegisterReadOnly("PreviousViewMode", typeof(CalendarViewMode), typeof(CalendarView), new FrameworkPropertyMetadata(CalendarViewMode.Month));
			PreviousViewModeProperty = previousViewModePropertyKey.DependencyProperty;

			titlePropertyKey = DependencyProperty.RegisterReadOnly("Title", typeof(string), typeof(CalendarView), new FrameworkPropertyMetadata(null));
			TitleProperty = titlePropertyKey.DependencyProperty;

			transitionSelectorPropertyKey = DependencyProperty.RegisterReadOnly("TransitionSelector", typeof(TransitionSelector), typeof(CalendarView), new FrameworkPropertyMetadata(null));
			TransitionSelectorProperty = transitionSelectorPropertyKey.DependencyProperty;

			ZoomInTransitionProperty = DependencyProperty.Register("ZoomInTransition", typeof(Transition), typeof(CalendarView), new FrameworkPropertyMetadata(null));
			ZoomOutTransitionProperty = DependencyProperty.Register("ZoomOutTransition", typeof(Transition), typeof(CalendarView), new FrameworkPropertyMetadata(null));
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="CalendarView"/> class.
		/// </summary>
		public CalendarView() {
			// The transition is chosen when content changes, using PreviousViewMode and
			// ActiveViewMode as they are at that moment.
			this.TransitionSelector = new DelegateTransitionSelector() { Callback = new SelectTransitionCallback(SelectTransition) };
			// The change callback does not run for the default value, so the constructor sets
			// Title for the initial mode.
			this.OnActiveViewModeChanged();
		}

		
		private static void OnActiveViewModePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var view = d as CalendarView;
			if (view != null) {
				// Recorded before the title update, so SelectTransition can compare the old and
				// new modes.
				view.PreviousViewMode = (CalendarViewMode)e.OldValue;
				view.OnActiveViewModeChanged();
			}
		}


		private void OnActiveViewModeChanged() {
			switch (this.ActiveViewMode) {
				case CalendarViewMode.Month:
					var calendarFormat = CultureInfo.CurrentCulture.DateTimeFormat;
					// If the culture supplies no YearMonthPattern, this falls back to the standard
					// "y" year-month format.
					this.Title = this.Date.ToString(((calendarFormat != null) ? calendarFormat.YearMonthPattern : null) ?? "y", CultureInfo.CurrentCulture);
					break;
				case CalendarViewMode.Year:
					// Formatted with the current culture, so the year follows that culture's
					// calendar.
					this.Title = this.Date.ToString("yyyy", CultureInfo.CurrentCulture);
					break;
				case CalendarViewMode.Century:
					// Uses the same helper that formats the century range, so the title matches
					// its text.
					this.Title = CenturyView.FormatCenturyRange(this.Date);
					break;
				case CalendarViewMode.Decade:
					this.Title = DecadeView.GetDecadeString(this.Date, false);
					break;
			}
		}


		/// <summary>
		/// Gets or sets the active view mode.
		/// </summary>
		/// <value>A <see cref="CalendarViewMode"/> that indicates the active view mode.  This is a dependency property.</value>
		/// <seealso cref="CalendarViewMode"/>
		public CalendarViewMode ActiveViewMode {
			get { return (CalendarViewMode)this.GetValue(ActiveViewModeProperty); }
			set { this.SetValue(ActiveViewModeProperty, value); }
		}

		
		/// <summary>
		/// Gets or sets a flag determining if transition animations for the view are enabled.
		/// </summary>
		/// <value>
		/// <c>true</c> if transition animations are enabled; otherwise, <c>false</c>.
		/// </value>
		/// <seealso cref="AreTransitionAnimationsEnabledProperty"/>
		public bool AreTransitionAnimationsEnabled {
			get { return (bool)this.GetValue(AreTransitionAnimationsEnabledProperty); }
			set { this.SetValue(AreTransitionAnimationsEnabledProperty, value); }
		}

		
		/// <summary>
		/// Called when the date property value changes.
		/// </summary>
		/// <param name="oldValue">Old value of the DateTime for the calendar.</param>
		/// <param name="newValue">New value of the DateTime for the calendar.</param>
		protected override void OnDateChanged(DateTime oldValue, DateTime newValue) {

			base.OnDateChanged(oldValue, newValue);
			// Title depends on Date as well as on the mode, so it is rebuilt after every date
			// change.
			this.OnActiveViewModeChanged();
		}


		/// <summary>
		/// Gets the previous view mode.
		/// </summary>
		/// <value>A <see cref="CalendarViewMode"/> that indicates the previous view mode.  This is a dependency property.</value>
		/// <seealso cref="PreviousViewModeProperty"/>
		/// <seealso cref="CalendarViewMode"/>
		public CalendarViewMode PreviousViewMode {
			get { return (CalendarViewMode)this.GetValue(PreviousViewModeProperty); }
			private set { this.SetValue(previousViewModePropertyKey, value); }
		}

		
		/// <summary>
		/// Gets the title text.
		/// </summary>
		/// <value>The title text.</value>
		/// <seealso cref="TitleProperty"/>
		public string Title {
			get { return (string)this.GetValue(TitleProperty); }
			private set { this.SetValue(titlePropertyKey, value); }

		}
		
		
		/// <summary>
		/// Gets or sets the <see cref="TransitionSelector"/> that is associated with the view.
		/// </summary>
		/// <value>The <see cref="TransitionSelector"/> that is associated with the view.</value>
		/// <seealso cref="TransitionSelectorProperty"/>
		public TransitionSelector TransitionSelector {
			get { return (TransitionSelector)this.GetValue(TransitionSelectorProperty); }
			protected set { this.SetValue(transitionSelectorPropertyKey, value); }
		}

		/// <summary>
		/// Gets or sets the transition to play when zooming in.
		/// </summary>
		/// <value>The transition to play when zooming in.</value>
		/// <seealso cref="ZoomInTransitionProperty"/>
		public Transition ZoomInTransition {
			get { return (Transition)this.GetValue(ZoomInTransitionProperty); }
			set { this.SetValue(ZoomInTransitionProperty, value); }
		}

		/// <summary>
		/// Gets or sets the transition to play when zooming out.
		/// </summary>
		/// <value>The transition to play when zooming out.</value>
		/// <seealso cref="ZoomOutTransitionProperty"/>
		public Transition ZoomOutTransition {
			get { return (Transition)this.GetValue(ZoomOutTransitionProperty); }
			set { this.SetValue(ZoomOutTransitionProperty, value); }
		}

		private Transition SelectTransition(TransitionPresenter presenter, object oldContent, object newContent) {
			if (this.AreTransitionAnimationsEnabled) {
				// Relies on the numeric order of CalendarViewMode: moving to a lower value plays
				// the zoom-in transition and moving to a higher value plays zoom-out.
				if ((int)this.PreviousViewMode > (int)this.ActiveViewMode) {
					return this.ZoomInTransition;
				}
				if ((int)this.PreviousViewMode < (int)this.ActiveViewMode) {
					return this.ZoomOutTransition;
				}
			}
			// Returned when animations are disabled or the mode did not change; the zoom
			// transitions themselves may also be null.
			return null;
		}
	}

}
