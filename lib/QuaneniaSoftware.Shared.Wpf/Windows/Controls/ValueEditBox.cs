// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls {
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;

	/// <summary>
	/// Base of a control that edits a value of type <typeparamref name="T"/> as text, with an optional drop-down.
	/// </summary>
	/// <typeparam name="T">The type of the value.</typeparam>
	public abstract class ValueEditBox<T> : Control {

		/// <summary>
		/// Binds two-way by default, so a bound source receives writes made here; each change runs
		/// OnIsDropDownOpenPropertyChanged, which updates the highlight flag and raises
		/// DropDownOpened or DropDownClosed.
		/// </summary>
		public static readonly DependencyProperty IsDropDownOpenProperty = DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(ValueEditBox<T>),
			new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnIsDropDownOpenPropertyChanged));

		public static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register("IsEditable", typeof(bool), typeof(ValueEditBox<T>),
			new FrameworkPropertyMetadata(true));

		/// <summary>
		/// The key is private, so only this class can write the highlighted flag; other code reads
		/// it through the public identifier below.
		/// </summary>
		private static readonly DependencyPropertyKey IsSelectionBoxHighlightedPropertyKey = DependencyProperty.RegisterReadOnly("IsSelectionBoxHighlighted", typeof(bool), typeof(ValueEditBox<T>),
			new FrameworkPropertyMetadata(false));

		/// <summary>Identifies the read-only IsSelectionBoxHighlighted property: the box has the keyboard focus and its drop-down is closed.</summary>
		public static readonly DependencyProperty IsSelectionBoxHighlightedProperty = IsSelectionBoxHighlightedPropertyKey.DependencyProperty;

		public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(ValueEditBox<T>),
			new FrameworkPropertyMetadata(false));

		public static readonly DependencyProperty ValueConverterParameterProperty = DependencyProperty.Register("ValueConverterParameter", typeof(object), typeof(ValueEditBox<T>),
			new FrameworkPropertyMetadata(null));

		public static readonly DependencyProperty ValueConverterProperty = DependencyProperty.Register("ValueConverter", typeof(IValueConverter), typeof(ValueEditBox<T>),
			new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Binds two-way by default; every new value, including one pushed by a binding, goes
		/// through CoerceValuePropertyCallback first, and OnValuePropertyChanged runs only when the
		/// coerced value differs from the stored one.
		/// </summary>
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(T), typeof(ValueEditBox<T>),
			new FrameworkPropertyMetadata(default(T), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValuePropertyChanged, CoerceValuePropertyCallback));

		public static readonly RoutedEvent DropDownClosedEvent = EventManager.RegisterRoutedEvent("DropDownClosed", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ValueEditBox<T>));

		public static readonly RoutedEvent DropDownOpenedEvent = EventManager.RegisterRoutedEvent("DropDownOpened", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ValueEditBox<T>));

		/// <summary>
		/// Handlers receive the old and new values typed as T, built in OnValuePropertyChanged.
		/// </summary>
		public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent("ValueChanged", RoutingStrategy.Bubble, typeof(EventHandler<PropertyChangedRoutedEventArgs<T>>), typeof(ValueEditBox<T>));

		/// <summary>
		/// Handlers are stored in the routed event system rather than a delegate field, so these
		/// bubbling events also reach handlers registered on ancestors of the box.
		/// </summary>
		public event RoutedEventHandler DropDownClosed {
			add { this.AddHandler(DropDownClosedEvent, value); }
			remove { this.RemoveHandler(DropDownClosedEvent, value); }
		}

		public event RoutedEventHandler DropDownOpened {
			add { this.AddHandler(DropDownOpenedEvent, value); }
			remove { this.RemoveHandler(DropDownOpenedEvent, value); }
		}

		public event EventHandler<PropertyChangedRoutedEventArgs<T>> ValueChanged {
			add { this.AddHandler(ValueChangedEvent, value); }
			remove { this.RemoveHandler(ValueChangedEvent, value); }
		}

		public bool IsDropDownOpen {
			get { return (bool)this.GetValue(IsDropDownOpenProperty); }
			set { this.SetValue(IsDropDownOpenProperty, value); }
		}

		public bool IsEditable {
			get { return (bool)this.GetValue(IsEditableProperty); }
			set { this.SetValue(IsEditableProperty, value); }
		}

		public bool IsReadOnly {
			get { return (bool)this.GetValue(IsReadOnlyProperty); }
			set { this.SetValue(IsReadOnlyProperty, value); }
		}

		public bool IsSelectionBoxHighlighted {
			get { return (bool)this.GetValue(IsSelectionBoxHighlightedProperty); }
		}

		public T Value {
			get { return (T)this.GetValue(ValueProperty); }
			set { this.SetValue(ValueProperty, value); }
		}

		/// <summary>Gets or sets the converter between the value and its text.</summary>
		public IValueConverter ValueConverter {
			get { return (IValueConverter)this.GetValue(ValueConverterProperty); }
			set { this.SetValue(ValueConverterProperty, value); }
		}

		public object ValueConverterParameter {
			get { return this.GetValue(ValueConverterParameterProperty); }
			set { this.SetValue(ValueConverterParameterProperty, value); }
		}

		/// <summary>
		/// Closes the drop-down if it is open.
		/// </summary>
		/// <returns><see langword="true"/> if the drop-down was open.</returns>
		public bool ClosePopup() {
			// Returning false when already closed lets a caller tell whether this call changed
			// anything.
			if (!this.IsDropDownOpen)
				return false;
			// Setting the property runs OnIsDropDownOpenPropertyChanged, which raises
			// DropDownClosed; no event is raised here directly.
			this.IsDropDownOpen = false;
			return true;
		}

		/// <summary>Coerces a new value; the base returns it unchanged.</summary>
		protected virtual T CoerceValuePropertyValue(T value) {
			// A subclass may return a different value; what it returns is what Value stores and
			// what ValueChanged reports as the new value.
			return value;
		}

		protected virtual void OnDropDownClosed(RoutedEventArgs e) {
			// An override that skips the base call stops the routed event from being raised.
			this.RaiseEvent(e);
		}

		protected virtual void OnDropDownOpened(RoutedEventArgs e) {
			this.RaiseEvent(e);
		}

		protected virtual void OnValueChanged(PropertyChangedRoutedEventArgs<T> e) {
			this.RaiseEvent(e);
		}

		private static object CoerceValuePropertyCallback(DependencyObject d, object value) {
			// WPF calls this before storing each new Value; the boxed object is cast to T and
			// handed to the overridable coercion.
			return ((ValueEditBox<T>)d).CoerceValuePropertyValue((T)value);
		}

		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
			base.OnIsKeyboardFocusWithinChanged(e);
			// The flag is recomputed when focus enters or leaves the box or its children, so it
			// stays equal to focus-within and closed, for example focused with the drop-down
			// closed gives true.
			this.SetValue(IsSelectionBoxHighlightedPropertyKey, this.IsKeyboardFocusWithin && !this.IsDropDownOpen);
		}

		private static void OnIsDropDownOpenPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			ValueEditBox<T> box = (ValueEditBox<T>)d;
			// Recomputed here too, because opening the drop-down while focused must clear the
			// flag: focused and open gives false, focused and closed gives true.
			box.SetValue(IsSelectionBoxHighlightedPropertyKey, box.IsKeyboardFocusWithin && !(bool)e.NewValue);
			// The opened or closed event is raised after the flag is set, so handlers already see
			// the updated highlight.
			if ((bool)e.NewValue)
				box.OnDropDownOpened(new RoutedEventArgs(DropDownOpenedEvent, box));
			else
				box.OnDropDownClosed(new RoutedEventArgs(DropDownClosedEvent, box));
		}

		private static void OnValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			ValueEditBox<T> box = (ValueEditBox<T>)d;
			// The old and new values come from the change arguments, so the new value is the
			// coerced one.
			box.OnValueChanged(new PropertyChangedRoutedEventArgs<T>(ValueChangedEvent, (T)e.OldValue, (T)e.NewValue, box));
		}
	}
}
