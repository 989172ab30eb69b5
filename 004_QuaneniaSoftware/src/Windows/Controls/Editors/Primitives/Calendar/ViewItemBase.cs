namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {
	using QuaneniaSoftware.Windows.Controls.Editors;
	using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
	using QuaneniaSoftware.Windows.Media;
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Automation.Peers;
	using System.Windows.Controls;
	using System.Windows.Input;
	using System.Windows.Threading;
	
	/// <summary>
	/// Represents an abstract base class for a calendar's items that are based upon <see cref="ViewContentControlBase"/>.
	/// </summary>
	[DesignTimeVisible(false)]
	public abstract class ViewItemBase : ViewContentControlBase {
		
		/// <summary>
		/// The private modifiable ContainsToday property.
		/// </summary>
		private static readonly DependencyPropertyKey ContainsTodayPropertyKey = DependencyProperty.RegisterReadOnly(
			"ContainsToday",
			typeof(bool),
			typeof(ViewItemBase),
			new FrameworkPropertyMetadata(false, (PropertyChangedCallback)null, CoerceContainsToday));
		
		/// <summary>
		/// The private modifiable IsPressed property.
		/// </summary>
		private static readonly DependencyPropertyKey IsPressedPropertyKey = DependencyProperty.RegisterReadOnly(
			"IsPressed",
			typeof(bool),
			typeof(ViewItemBase),
			new FrameworkPropertyMetadata(false));
		
		/// <summary>
		/// The private modifiable IsSelected property.
		/// </summary>
		private static readonly DependencyPropertyKey IsSelectedPropertyKey = DependencyProperty.RegisterReadOnly(
			"IsSelected",
			typeof(bool),
			typeof(ViewItemBase),
			new FrameworkPropertyMetadata(false, (PropertyChangedCallback)null, CoerceIsSelectedProperty));
		
		/// <summary>
		/// Identifies the <see cref="ViewItemBase.ContainsToday"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ContainsTodayProperty = ViewItemBase.ContainsTodayPropertyKey.DependencyProperty;
	
		/// <summary>
		/// Identifies the <see cref="ViewItemBase.IsOverflowItem"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsOverflowItemProperty = DependencyProperty.Register(
			"IsOverflowItem",
			typeof(bool),
			typeof(ViewItemBase),
			new FrameworkPropertyMetadata(false));

		/// <summary>
		/// Identifies the <see cref="ViewItemBase.IsPressed"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsPressedProperty = ViewItemBase.IsPressedPropertyKey.DependencyProperty;
	
		/// <summary>
		/// Identifies the <see cref="ViewItemBase.IsSelected"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsSelectedProperty = ViewItemBase.IsSelectedPropertyKey.DependencyProperty;

	
		// WARNING: Do not read or write directly to this field under any condition; use IsMouseLeftButtonDown
		/// <summary>
		/// Whether the primary mouse button is down.
		/// </summary>
		private bool isMouseLeftButtonDownField;

		/// <summary>
		/// Occurs when the value of the <see cref="UIElement.IsEnabled"/> property is being evaluated.
		/// </summary>
		/// <param name="d"></param>
		/// <param name="value">The object value to coerce.</param>
		/// <returns>A coerced value.</returns>
		private static object CoerceIsEnabled(DependencyObject d, object value) {
			// The provider's answer replaces the incoming value. With no state provider an item
			// always coerces to disabled.
			ViewItemBase obj = d as ViewItemBase;
			if (obj != null)
				value = obj.CoerceIsEnabled((bool)value);
			// After this type's own rule, run the IsEnabled coercion registered for the base type.
			// Overriding metadata with a new callback would otherwise drop the framework's own
			// IsEnabled rules, such as following a disabled parent.
			PropertyMetadata metadata = UIElement.IsEnabledProperty.GetMetadata(DependencyObjectType.FromSystemType(typeof(ViewContentControlBase)));
			if (metadata != null) {
				CoerceValueCallback coerce = metadata.CoerceValueCallback;
				if (coerce != null)
					value = coerce(d, value);
			}
			return value;
		}
		
		/// <summary>
		/// Occurs when the value of the <see cref="ViewItemBase.IsSelected"/> property is being evaluated.
		/// </summary>
		/// <param name="d"></param>
		/// <param name="value">The object value to coerce.</param>
		/// <returns>A coerced value.</returns>
		private static object CoerceIsSelectedProperty(DependencyObject d, object value) {
			ViewItemBase obj = d as ViewItemBase;
			if (obj != null)
				value = obj.CoerceIsSelected((bool)value);
			return value;
		}
		
		/// <summary>
		/// Gets the default view mode for the implementing view element.
		/// </summary>
		/// <value>A <see cref="CalendarViewMode"/> that indicates the default view mode.</value>
		protected abstract CalendarViewMode DefaultViewMode { get; }

		/// <summary>
		/// Occurs when the value of the <see cref="ViewItemBase.ContainsToday"/> property is being evaluated.
		/// </summary>
		/// <param name="d"></param>
		/// <param name="value">The object value to coerce.</param>
		/// <returns>A coerced value.</returns>
		private static object CoerceContainsToday(DependencyObject d, object value) {
			ViewItemBase obj = d as ViewItemBase;
			if (obj == null)
				return value;

			// The value being set is never kept. ContainsToday always comes from the state
			// provider, or is false without one.
			return obj.CoerceContainsToday((bool)value);
		}

		/// <summary>
		/// Called when the value of the StateProvider dependency property changes.
		/// </summary>
		/// <param name="d">The object containing the dependency property.</param>
		/// <param name="e">An object that contains the old and new values of the property.</param>
		private static void OnStateProviderPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			ViewItemBase control = d as ViewItemBase;
			if (control != null)
				control.UpdateState();
		}
		
		/// <summary>
		/// Static constructor.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static ViewItemBase() {
			// StateProvider is read-only, so its metadata can only be overridden with the
			// calendar's key. It inherits, so every item under the calendar sees the same
			// provider, and a new provider re-coerces all item state.
			MonthCalendar.StateProviderProperty.OverrideMetadata(typeof(ViewItemBase), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, OnStateProviderPropertyChanged), MonthCalendar.StateProviderKey);
			UIElement.IsEnabledProperty.OverrideMetadata(typeof(ViewItemBase), new FrameworkPropertyMetadata(true, (PropertyChangedCallback)null, CoerceIsEnabled));
			// Enter is accepted by default, so the Return branch of OnKeyDown activates the item
			// unless this is turned off.
			KeyboardNavigation.AcceptsReturnProperty.OverrideMetadata(typeof(ViewItemBase), new FrameworkPropertyMetadata(true));
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ViewItemBase"/> class.
		/// </summary>
		protected ViewItemBase() {
			// A visibility change, such as a view switch showing or hiding items, is another
			// chance for the active item to take focus.
			this.IsVisibleChanged += new DependencyPropertyChangedEventHandler(OnIsVisibleChanged);
		}
		
		/// <summary>
		/// Returns an object that is a <see cref="ContentControlAutomationPeer"/> for this instance.
		/// </summary>
		/// <returns>
		/// An object that is the <see cref="ContentControlAutomationPeer"/> for this instance.
		/// </returns>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers.ViewItemBaseAutomationPeer(this);
		}

		/// <summary>
		/// Called when the value of the Date property changes.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected override void OnDateChanged(DateTime oldValue, DateTime newValue) {
			base.OnDateChanged(oldValue, newValue);
			this.UpdateState();
		}

		/// <summary>
		/// Handles the processing for when a key is pressed.
		/// </summary>
		/// <param name="e">A <see cref="KeyEventArgs"/> that contains the event data.</param>
		protected override void OnKeyDown(KeyEventArgs e) {
			if (e == null)
				throw new ArgumentNullException("e");
			
			base.OnKeyDown(e);
			
			if (e.Key == Key.Space) {
				// Alt+Space without Ctrl is left alone. Ctrl+Alt+Space and plain Space still
				// activate.
				if ((Keyboard.Modifiers & (ModifierKeys.Control | ModifierKeys.Alt)) == ModifierKeys.Alt)
					return;
				// A Space press while captured (a held key repeating, or a mouse press under way)
				// is ignored. So are keys bubbling up from content inside the item.
				if ((this.IsMouseCaptured) || (this != e.OriginalSource))
					return;
				
				// Space activates on key down and leaves the item pressed and capturing the mouse.
				// That state ends on the Space release, on lost capture or on the next other key.
				this.IsMouseLeftButtonDown = true;
				this.SetPressedState(true);
				
				this.NotifyCalendarActivated();
				e.Handled = true;
			}
			else if ((e.Key == Key.Return) && ((bool)this.GetValue(KeyboardNavigation.AcceptsReturnProperty))) {
				if (this != e.OriginalSource)
					return;
				
				// Enter activates without leaving a pressed state behind, and also clears one left
				// by Space.
				this.IsMouseLeftButtonDown = false;
				this.SetPressedState(false);
				
				this.NotifyCalendarActivated();
				e.Handled = true;
			}
			else if (this.IsMouseLeftButtonDown) {
				// Any other key cancels a pressed state left by Space.
				this.IsMouseLeftButtonDown = false;
				this.SetPressedState(false);
			}
		}
		
		/// <summary>
		/// Handles the processing for when a key is released.
		/// </summary>
		/// <param name="e">A <see cref="KeyEventArgs"/> that contains the event data.</param>
		protected override void OnKeyUp(KeyEventArgs e) {
			if (e == null)
				throw new ArgumentNullException("e");
			
			base.OnKeyUp(e);
			
			// Releasing Space ends the pressed state it left behind.
			if ((e.Key == Key.Space) && (this.IsMouseLeftButtonDown)) {
				this.IsMouseLeftButtonDown = false;
				this.SetPressedState(false);
				e.Handled = true;
			}
		}
		
		/// <summary>
		/// Called when the UIElement loses mouse capture.
		/// </summary>
		/// <param name="e">A <see cref="MouseEventArgs"/> that contains the event data.</param>
		protected override void OnLostMouseCapture(MouseEventArgs e) {
			// Capture can be lost without a button release, for example when the window
			// deactivates. Clearing here keeps the item from staying pressed.
			this.SetPressedState(false);
			
			base.OnLostMouseCapture(e);
		}
	
		/// <summary>
		/// Handles the processing for when the left mouse button is pressed.
		/// </summary>
		/// <param name="e">A <see cref="MouseButtonEventArgs"/> that contains the event data.</param>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
			if (e == null)
				throw new ArgumentNullException("e");
				
			// Capturing makes the release come back to this item even if the pointer has left it.
			// Marking the event handled keeps ancestors' handlers from acting on the same press.
			this.SetPressedState(true);
			e.Handled = true;
			
			base.OnMouseLeftButtonDown(e);
		}

		/// <summary>
		/// Handles the processing for when the left mouse button is released.
		/// </summary>
		/// <param name="e">A <see cref="MouseButtonEventArgs"/> that contains the event data.</param>
		protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e) {
			if (e == null)
				throw new ArgumentNullException("e");

			// Activation happens on any left release that reaches this item, including one dragged
			// off it while captured.
			this.SetPressedState(false);
			e.Handled = true;
			this.NotifyCalendarActivated();
			
			base.OnMouseLeftButtonUp(e);
		}
		
		/// <summary>
		/// Sets the pressed state of the item.
		/// </summary>
		/// <param name="isPressed">Whether the item is pressed.</param>
		private void SetPressedState(bool isPressed) {
			if (isPressed) {
				this.CaptureMouse();
				this.IsPressed = true;
			}
			else {
				if (this.IsMouseCaptured)
					this.ReleaseMouseCapture();
				
				// Clearing instead of setting false drops the local value, so IsPressed returns to
				// its registered default.
				this.ClearValue(ViewItemBase.IsPressedPropertyKey);
			}
		}
		
		/// <summary>
		/// Notifies the containing calendar of a change in the item's selection.
		/// </summary>
		/// <param name="isSelected">Whether the item is to be selected.</param>
		internal void NotifyCalendarPressed(bool isSelected) {
			// Outside a MonthCalendar these notifications do nothing.
			MonthCalendar monthCalendar = this.MonthCalendar;
			if (monthCalendar != null)
				monthCalendar.SetItemSelection(this, isSelected);
		}

		/// <summary>
		/// Notifies the containing calendar that the item was activated.
		/// </summary>
		internal void NotifyCalendarActivated() {
			MonthCalendar monthCalendar = this.MonthCalendar;
			if (monthCalendar != null)
				monthCalendar.HandleItemClick(this);
		}

		/// <summary>
		/// Notifies the containing calendar that the item is to be unselected.
		/// </summary>
		internal void NotifyCalendarChanged() {
			MonthCalendar monthCalendar = this.MonthCalendar;
			if (monthCalendar != null)
				monthCalendar.UnselectItem(this);
		}

		/// <summary>
		/// Gets the <see cref="MonthCalendar"/> control that contains this item.
		/// </summary>
		/// <value>The <see cref="MonthCalendar"/> control that contains this item.</value>
		internal MonthCalendar MonthCalendar {
			// Walks the visual tree on every access and is null when the item is not under a
			// MonthCalendar.
			get { return VisualTreeHelperExtended.GetAncestor(this, typeof(MonthCalendar)) as MonthCalendar; }
		}
		
		/// <summary>
		/// Gets whether the primary mouse button is down.
		/// </summary>
		/// <value>Whether the primary mouse button is down.</value>
		private bool IsMouseLeftButtonDown {
			get { return this.isMouseLeftButtonDownField; }
			set { this.isMouseLeftButtonDownField = value; }
		}
		
		/// <summary>
		/// Handles the DependencyPropertyChanged event of the item.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		[SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods", Justification = "Base class method is private")]
		private void OnIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e) {
			this.AcquireFocus();
		}
	
		/// <summary>
		/// Acquires focus if certain conditions are met.
		/// </summary>
		protected virtual void AcquireFocus() {
			// Schedule the focus acquisition at input priority so it runs after pending work has finished
			this.Dispatcher.BeginInvoke(DispatcherPriority.Input, new DispatcherOperationCallback(delegate(object arg) {
				// Only acquire focus when the containing calendar has keyboard focus
				MonthCalendar parentMonthCalendar = this.MonthCalendar;
				// Only a calendar that lacks keyboard focus blocks this. With no calendar ancestor
				// the check is skipped.
				if (parentMonthCalendar != null && !parentMonthCalendar.IsKeyboardFocusWithin)
					return null;

				// Visibility may have changed between scheduling and running.
				if (!this.IsVisible) return null;
				
				if (this.IsTabStop) {
					// Only a tab-stop item of the currently active view mode that the provider
					// reports as active takes focus. Items of other modes never take focus here.
					if ((this.DefaultViewMode == this.ActiveViewMode) && null != this.StateProvider) {
						if (this.StateProvider.GetIsActive(this))
							this.Focus();
					}
				}
				return null;
			}), null);
		}
		
		/// <summary>
		/// Gets the active calendar view mode.
		/// </summary>
		/// <value>A <see cref="CalendarViewMode"/> that specifies the active mode.</value>
		protected CalendarViewMode ActiveViewMode {
			get { return (CalendarViewMode) this.GetValue(MonthCalendar.ActiveViewModeProperty); }
		}
		
		/// <summary>
		/// Called when the <see cref="ViewItemBase.ContainsToday"/> value needs to be coerced.
		/// </summary>
		/// <param name="value">The original value.</param>
		/// <returns>The coerced value.</returns>
		protected virtual bool CoerceContainsToday(bool value) {
			ICalendarStateProvider stateProvider = this.StateProvider;
			// The incoming value is ignored; the provider alone decides.
			return stateProvider == null ? false : stateProvider.GetContainsToday(this);
		}

		/// <summary>
		/// Called when the <see cref="UIElement.IsEnabled"/> value needs to be coerced.
		/// </summary>
		/// <param name="value">The original value.</param>
		/// <returns>The coerced value.</returns>
		protected virtual bool CoerceIsEnabled(bool value) {
			ICalendarStateProvider stateProvider = this.StateProvider;
			// Without a provider the item is always disabled, whatever IsEnabled was set to.
			return stateProvider == null ? false : stateProvider.GetIsEnabled(this);
		}
	
		/// <summary>
		/// Called when the <see cref="ViewItemBase.IsSelected"/> value needs to be coerced.
		/// </summary>
		/// <param name="value">The original value.</param>
		/// <returns>The coerced value.</returns>
		protected virtual bool CoerceIsSelected(bool value) {
			ICalendarStateProvider stateProvider = this.StateProvider;
			return stateProvider == null ? false : stateProvider.GetIsSelected(this);
		}
	
		/// <summary>
		/// Gets whether the item contains today's date.
		/// </summary>
		/// <value>
		/// Whether the item contains today's date.
		/// </value>
		public bool ContainsToday {
			get { return (bool)this.GetValue(ViewItemBase.ContainsTodayProperty); }
			// Values set here still pass through coercion, so the provider's answer replaces them.
			protected set { this.SetValue(ViewItemBase.ContainsTodayPropertyKey, value); }
		}
	
		/// <summary>
		/// Gets or sets whether the item is an overflow item.
		/// </summary>
		/// <value>
		/// Whether the item is an overflow item.
		/// </value>
		public bool IsOverflowItem {
			get { return (bool) this.GetValue(ViewItemBase.IsOverflowItemProperty); }
			set { this.SetValue(ViewItemBase.IsOverflowItemProperty, value); }
		}

		/// <summary>
		/// Gets whether the item is pressed.
		/// </summary>
		/// <value>
		/// Whether the item is pressed.
		/// </value>
		public bool IsPressed {
			get { return (bool)this.GetValue(ViewItemBase.IsPressedProperty); }
			private set { this.SetValue(ViewItemBase.IsPressedPropertyKey, value); }
		}

		/// <summary>
		/// Gets whether the item is selected.
		/// </summary>
		/// <value>
		/// Whether the item is selected.
		/// </value>
		public bool IsSelected {
			get { return (bool)this.GetValue(ViewItemBase.IsSelectedProperty); }
			// Values set here still pass through coercion, so the provider's answer replaces them.
			protected set { this.SetValue(ViewItemBase.IsSelectedPropertyKey, value); }
		}

		/// <summary>
		/// Gets the state provider.
		/// </summary>
		/// <value>The state provider.</value>
		protected ICalendarStateProvider StateProvider {
			get { return (ICalendarStateProvider)this.GetValue(MonthCalendar.StateProviderProperty); }
		}
		
		/// <summary>
		/// Updates the state of the view element.
		/// </summary>
		protected virtual void UpdateState() {
			// Each of these ignores the stored value and asks the provider again. Focus is tried
			// last, after the new state is in place.
			this.CoerceValue(ViewItemBase.ContainsTodayProperty);
			this.CoerceValue(UIElement.IsEnabledProperty);
			this.CoerceValue(ViewItemBase.IsSelectedProperty);
			this.AcquireFocus();
		}
	}
}
