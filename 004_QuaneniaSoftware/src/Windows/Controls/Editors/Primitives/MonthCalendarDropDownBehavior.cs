namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls;

	/// <summary>
	/// Represents the base of a behavior for a <see cref="MonthCalendar"/> that is displayed in a drop-down UI.
	/// </summary>
	public abstract class MonthCalendarDropDownBehavior : DropDownBehavior {

		/// <summary>
		/// Identifies the <c>CloseOnClearSelection</c> attached dependency property.
		/// </summary>
		/// <value>The identifier for the <see cref="GetCloseOnClearSelection"/> and <see cref="SetCloseOnClearSelection"/> attached dependency properties.</value>
		public static readonly DependencyProperty CloseOnClearSelectionProperty = DependencyProperty.RegisterAttached("CloseOnClearSelection", typeof(bool), typeof(MonthCalendarDropDownBehavior), new FrameworkPropertyMetadata((bool)false, new PropertyChangedCallback(OnMonthCalendarDropDownPropertyChanged)));

		/// <summary>
		/// Identifies the <c>CloseOnSingleSelection</c> attached dependency property.
		/// </summary>
		/// <value>The identifier for the <see cref="GetCloseOnSingleSelection"/> and <see cref="SetCloseOnSingleSelection"/> attached dependency properties.</value>
		public static readonly DependencyProperty CloseOnSingleSelectionProperty = DependencyProperty.RegisterAttached("CloseOnSingleSelection", typeof(bool), typeof(MonthCalendarDropDownBehavior), new FrameworkPropertyMetadata((bool)false, new PropertyChangedCallback(OnMonthCalendarDropDownPropertyChanged)));
		
		
		/// <summary>
		/// Called when the selection of a <see cref="MonthCalendar"/> has changed.
		/// </summary>
		private static void MonthCalendar_SelectedDatesChanged(object sender, SelectionChangedRoutedEventArgs e) {
			// The handler is attached to the calendar itself, so the sender is normally the
			// calendar.
			MonthCalendar monthCalendar = sender as MonthCalendar;
			// The drop-down closes in two cases. One is CloseOnSingleSelection when the change
			// came from an ItemClick action. The other is CloseOnClearSelection when no dates
			// remain selected after the change.
			if ((monthCalendar != null) && 
				((GetCloseOnSingleSelection(monthCalendar) && (CalendarSelectionAction.ItemClick == e.Action)) || ((GetCloseOnClearSelection(monthCalendar)) && (monthCalendar.SelectedDates.Count == 0)))
			) {
				// The event is marked handled only if a popup was actually closed, so a calendar
				// outside a drop-down still passes the event on.
				if (DropDownBehavior.ClosePopup(sender as DependencyObject))
					e.Handled = true;			
			}
		}

		/// <summary>
		/// Called when the <c>CloseOnClearSelection</c> or <c>CloseOnSingleSelection</c> property has changed.
		/// </summary>
		private static void OnMonthCalendarDropDownPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			// Get a reference to the calendar
			MonthCalendar monthCalendar = d as MonthCalendar;
			// These attached properties are only acted on for a MonthCalendar; on any other object
			// they have no effect.
			if (monthCalendar != null) {
				// Both flags are read back from the calendar rather than from the event args,
				// because either property may have triggered this callback.
				bool closeOnClearSelection = GetCloseOnClearSelection(monthCalendar);
				bool closeOnSingleSelection = GetCloseOnSingleSelection(monthCalendar);
				// With both flags false the handler is detached, so the calendar no longer reacts
				// to selection changes.
				if (closeOnClearSelection | closeOnSingleSelection) {
					// The handler is attached only when exactly one flag is set. Turning on the
					// second flag while the first is already on does not add the handler again.
					if (closeOnClearSelection ^ closeOnSingleSelection)
						monthCalendar.SelectionChanged += new EventHandler<SelectionChangedRoutedEventArgs>(MonthCalendar_SelectedDatesChanged);
				}
				else
					monthCalendar.SelectionChanged -= new EventHandler<SelectionChangedRoutedEventArgs>(MonthCalendar_SelectedDatesChanged);
			}
		}

		/// <summary>
		/// Gets the value of the <c>CloseOnClearSelection</c> attached property for a specified object.
		/// </summary>
		/// <param name="obj">The <see cref="DependencyObject"/> to which the attached property is written.</param>
		/// <returns>The property value for the object.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="obj"/> is a null reference (<c>Nothing</c> in Visual Basic).</exception>
		[SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		public static bool GetCloseOnClearSelection(MonthCalendar obj) {
			// The attached property is declared for any DependencyObject, but these accessors
			// accept only a MonthCalendar, because the change callback only acts on calendars.
			if (obj == null)
				throw new ArgumentNullException(nameof(obj));

			return (bool)obj.GetValue(CloseOnClearSelectionProperty);
		}

		/// <summary>
		/// Gets the value of the <c>CloseOnSingleSelection</c> attached property for a specified object.
		/// </summary>
		/// <param name="obj">The <see cref="DependencyObject"/> to which the attached property is written.</param>
		/// <returns>The property value for the object.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="obj"/> is a null reference (<c>Nothing</c> in Visual Basic).</exception>
		[SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		public static bool GetCloseOnSingleSelection(MonthCalendar obj) {
			if (obj == null)
				throw new ArgumentNullException(nameof(obj));

			return (bool)obj.GetValue(CloseOnSingleSelectionProperty);
		}

		/// <summary>
		/// Sets the value of the <c>CloseOnClearSelection</c> attached property to a specified object.
		/// </summary>
		/// <param name="obj">The <see cref="DependencyObject"/> to which to write the attached property.</param>
		/// <param name="value">The property value to set.</param>
		/// <exception cref="ArgumentNullException"><paramref name="obj"/> is a null reference (<c>Nothing</c> in Visual Basic).</exception>
		[SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		public static void SetCloseOnClearSelection(MonthCalendar obj, bool value) {
			if (obj == null)
				throw new ArgumentNullException(nameof(obj));

			obj.SetValue(CloseOnClearSelectionProperty, value);
		}

		/// <summary>
		/// Sets the value of the <c>CloseOnSingleSelection</c> attached property to a specified object.
		/// </summary>
		/// <param name="obj">The <see cref="DependencyObject"/> to which to write the attached property.</param>
		/// <param name="value">The property value to set.</param>
		/// <exception cref="ArgumentNullException"><paramref name="obj"/> is a null reference (<c>Nothing</c> in Visual Basic).</exception>
		[SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		public static void SetCloseOnSingleSelection(MonthCalendar obj, bool value) {
			if (obj == null)
				throw new ArgumentNullException(nameof(obj));

			obj.SetValue(CloseOnSingleSelectionProperty, value);
		}
	}
}
