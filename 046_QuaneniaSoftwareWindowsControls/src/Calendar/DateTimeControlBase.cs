using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Calendar
{
	/// <summary>
	/// Represents a base class for DateTime controls.
	/// </summary>
	public abstract class DateTimeControlBase : Control
	{

		#region Class Events

		/// <summary>
		/// Occurs after the <see cref="DateTimeControlBase"/>'s <see cref="DateTime"/> property has changed.
		/// </summary>
		[Description("Occurs after the DateTimeControlBase's DateTime property has changed.")]
		public event EventHandler<DateTimePropertyChangedRoutedEventArgs> DateTimeChanged
		{
			add { this.AddHandler(DateTimeChangedEvent, value); }
			remove { this.RemoveHandler(DateTimeChangedEvent, value); }
		}
		#endregion

		#region Fields
		#region Public

		/// <summary>
		/// Identifies the <see cref="DateTimeChanged"/> routed event.
		/// </summary>
		public static readonly RoutedEvent DateTimeChangedEvent;

		/// <summary>
		/// Identifies the <see cref="DateTime"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DateTimeProperty;
		#endregion
		#endregion

		#region Constructors
		#region Static

		/// <summary>
		/// Initializes the <see cref="DateTimeControlBase"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static DateTimeControlBase()
		{
			// Bubble routing lets ancestors of the control handle DateTimeChanged as well as the
			// control itself.
			DateTimeChangedEvent = EventManager.RegisterRoutedEvent("DateTimeChanged", RoutingStrategy.Bubble, 
				typeof(EventHandler<DateTimePropertyChangedRoutedEventArgs>), typeof(DateTimeControlBase));
			// The default is DateTime.Now, read once when this type is first initialized. Every
			// control without a set value therefore shares that moment, not the time the control
			// was created. Coercion runs before the change callback, so the event reports the
			// coerced value.
			DateTimeProperty = DependencyProperty.Register("DateTime", typeof(DateTime), typeof(DateTimeControlBase),
				new FrameworkPropertyMetadata(DateTime.Now, new PropertyChangedCallback(OnDateTimePropertyChanged), new CoerceValueCallback(CoerceDateTimeProperty)));
			// Class handlers run before instance handlers. This is what lets OnDateTimeChanged run
			// ahead of handlers attached through DateTimeChanged.
			EventManager.RegisterClassHandler(typeof(DateTimeControlBase), DateTimeChangedEvent, new EventHandler<DateTimePropertyChangedRoutedEventArgs>(OnDateTimeChanged));
		}
		#endregion
		#endregion

		#region Event Handlers

		private static object CoerceDateTimeProperty(DependencyObject e, object o)
		{
			return ((DateTimeControlBase)e).CoerceDateTimePropertyValue((DateTime)o);
		}
		/// <summary>
		/// The first argument is the control on the route that is handling the event. For nested
		/// controls this can be an ancestor of the control whose value changed.
		/// </summary>
		private static void OnDateTimeChanged(object e, DateTimePropertyChangedRoutedEventArgs o)
		{
			((DateTimeControlBase)e).OnDateTimeChanged(o);
		}
		#endregion

		#region Event Handlers

		/// <summary>
		/// WPF calls this only when the effective value actually changes, so setting the same
		/// DateTime again raises no event.
		/// </summary>
		private static void OnDateTimePropertyChanged(DependencyObject e, DependencyPropertyChangedEventArgs o)
		{
			((DateTimeControlBase)e).RaiseEvent(new DateTimePropertyChangedRoutedEventArgs(DateTimeChangedEvent, (DateTime)o.OldValue, (DateTime)o.NewValue));
		}
		#endregion

		#region Methods
		#region Protected

		/// <summary>
		/// Coerces the <see cref="DateTime"/> property value.
		/// </summary>
		/// <param name="value">The value to coerce.</param>
		/// <returns>The coerced value.</returns>
		protected virtual DateTime CoerceDateTimePropertyValue(DateTime value)
		{
			// Returns the value unchanged. Derived controls override this to keep the value in
			// range, and it runs again on every set.
			return value;
		}
		#endregion
		#endregion

		#region Properties
		#region Public

		/// <summary>
		/// Gets or sets the currently selected calendar date and time.
		/// </summary>
		/// <returns>The currently selected calendar date and time.</returns>
		public DateTime DateTime
		{
			get { return (DateTime)this.GetValue(DateTimeProperty); }
			set { this.SetValue(DateTimeProperty, value); }
		}
		#endregion
		#endregion

		#region Methods
		#region Protected

		/// <summary>
		/// Called just prior to the <see cref="DateTimeChanged"/> event occurring.
		/// </summary>
		/// <param name="e">An <see cref="DateTimePropertyChangedRoutedEventArgs"/> that contains the event data.</param>
		protected virtual void OnDateTimeChanged(DateTimePropertyChangedRoutedEventArgs e)
		{ }
		#endregion

		#endregion

	}
}
