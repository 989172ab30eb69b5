// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows {
	using System;
	using System.Security;
	using System.Windows;

	/// <summary>
	/// Routed event data for a property value that has changed.
	/// </summary>
	public class PropertyChangedRoutedEventArgs<T> : RoutedEventArgs {

		/// <summary>
		/// With no source given, Source stays null until the event is raised, when WPF sets it to
		/// the raising element.
		/// </summary>
		public PropertyChangedRoutedEventArgs(RoutedEvent routedEvent, T oldValue, T newValue) : base(routedEvent) {
			this.OldValue = oldValue;
			this.NewValue = newValue;
		}

		/// <summary>
		/// Giving the source here fixes Source in advance, so handlers see that object rather than
		/// the raising element.
		/// </summary>
		public PropertyChangedRoutedEventArgs(RoutedEvent routedEvent, T oldValue, T newValue, object source) : base(routedEvent, source) {
			this.OldValue = oldValue;
			this.NewValue = newValue;
		}

		/// <summary>
		/// Both setters are private, so handlers of a change that has already happened can read the
		/// values but not alter them.
		/// </summary>
		public T NewValue { get; private set; }

		public T OldValue { get; private set; }
	}

	/// <summary>
	/// Routed event data for a property value that is about to change; the change may be cancelled.
	/// </summary>
	public class PropertyChangingRoutedEventArgs<T> : RoutedEventArgs {

		/// <summary>
		/// Handlers may replace NewValue or set Cancel; these are the results read back after the
		/// event has been raised.
		/// </summary>
		public PropertyChangingRoutedEventArgs(RoutedEvent routedEvent, T oldValue, T newValue) : base(routedEvent) {
			this.OldValue = oldValue;
			this.NewValue = newValue;
		}

		public PropertyChangingRoutedEventArgs(RoutedEvent routedEvent, T oldValue, T newValue, object source) : base(routedEvent, source) {
			this.OldValue = oldValue;
			this.NewValue = newValue;
		}

		/// <summary>
		/// Gets or sets whether the change is cancelled.
		/// </summary>
		public bool Cancel { get; set; }

		/// <summary>
		/// Gets or sets the new value; handlers may replace it.
		/// </summary>
		public T NewValue { get; set; }

		/// <summary>
		/// OldValue stays fixed, so a handler can compare its proposed NewValue against what is
		/// being replaced.
		/// </summary>
		public T OldValue { get; private set; }
	}

	/// <summary>
	/// Closed subclasses give handlers and markup a non-generic type to name for each value type.
	/// </summary>
	public class BooleanPropertyChangedRoutedEventArgs : PropertyChangedRoutedEventArgs<bool> {
		public BooleanPropertyChangedRoutedEventArgs(RoutedEvent routedEvent, bool oldValue, bool newValue) : base(routedEvent, oldValue, newValue) { }
		public BooleanPropertyChangedRoutedEventArgs(RoutedEvent routedEvent, bool oldValue, bool newValue, object source) : base(routedEvent, oldValue, newValue, source) { }
	}

	public class StringPropertyChangedRoutedEventArgs : PropertyChangedRoutedEventArgs<string> {
		public StringPropertyChangedRoutedEventArgs(RoutedEvent routedEvent, string oldValue, string newValue) : base(routedEvent, oldValue, newValue) { }
		public StringPropertyChangedRoutedEventArgs(RoutedEvent routedEvent, string oldValue, string newValue, object source) : base(routedEvent, oldValue, newValue, source) { }
	}

	public class StringPropertyChangingRoutedEventArgs : PropertyChangingRoutedEventArgs<string> {
		public StringPropertyChangingRoutedEventArgs(RoutedEvent routedEvent, string oldValue, string newValue) : base(routedEvent, oldValue, newValue) { }
		public StringPropertyChangingRoutedEventArgs(RoutedEvent routedEvent, string oldValue, string newValue, object source) : base(routedEvent, oldValue, newValue, source) { }
	}

	/// <summary>
	/// The constructors store the SecureString references as they are passed in.
	/// </summary>
	public class SecureStringPropertyChangedRoutedEventArgs : PropertyChangedRoutedEventArgs<SecureString> {
		public SecureStringPropertyChangedRoutedEventArgs(RoutedEvent routedEvent, SecureString oldValue, SecureString newValue) : base(routedEvent, oldValue, newValue) { }
		public SecureStringPropertyChangedRoutedEventArgs(RoutedEvent routedEvent, SecureString oldValue, SecureString newValue, object source) : base(routedEvent, oldValue, newValue, source) { }
	}

	public class SecureStringPropertyChangingRoutedEventArgs : PropertyChangingRoutedEventArgs<SecureString> {
		public SecureStringPropertyChangingRoutedEventArgs(RoutedEvent routedEvent, SecureString oldValue, SecureString newValue) : base(routedEvent, oldValue, newValue) { }
		public SecureStringPropertyChangingRoutedEventArgs(RoutedEvent routedEvent, SecureString oldValue, SecureString newValue, object source) : base(routedEvent, oldValue, newValue, source) { }
	}

	public class DateTimePropertyChangedRoutedEventArgs : PropertyChangedRoutedEventArgs<DateTime> {
		public DateTimePropertyChangedRoutedEventArgs(RoutedEvent routedEvent, DateTime oldValue, DateTime newValue) : base(routedEvent, oldValue, newValue) { }
		public DateTimePropertyChangedRoutedEventArgs(RoutedEvent routedEvent, DateTime oldValue, DateTime newValue, object source) : base(routedEvent, oldValue, newValue, source) { }
	}

	/// <summary>
	/// DateTime? keeps null distinct from every date, so clearing a value differs from setting
	/// DateTime.MinValue.
	/// </summary>
	public class NullableDateTimePropertyChangedRoutedEventArgs : PropertyChangedRoutedEventArgs<DateTime?> {
		public NullableDateTimePropertyChangedRoutedEventArgs(RoutedEvent routedEvent, DateTime? oldValue, DateTime? newValue) : base(routedEvent, oldValue, newValue) { }
		public NullableDateTimePropertyChangedRoutedEventArgs(RoutedEvent routedEvent, DateTime? oldValue, DateTime? newValue, object source) : base(routedEvent, oldValue, newValue, source) { }
	}
}
