using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using QuaneniaSoftware.Compatibility;

namespace QuaneniaSoftware.ProductSamples.SharedSamples.Compatibility.RoutedEvents {

	/// <summary>
	/// Represents a control that, when clicked, raises a tunneling and then a bubbling routed event.
	/// </summary>
	public class TestControl : ContentControl {

		/// <summary>
		/// Identifies the <see cref="BubbleEventRaised"/> routed event.
		/// </summary>
		public static readonly RoutedEvent BubbleEventRaisedEvent = EventManager.RegisterRoutedEvent("BubbleEventRaised", RoutingStrategy.Bubble, typeof(RoutedEventHandlerEx), typeof(TestControl));

		/// <summary>
		/// Identifies the <see cref="TunnelEventRaised"/> routed event.
		/// </summary>
		public static readonly RoutedEvent TunnelEventRaisedEvent = EventManager.RegisterRoutedEvent("TunnelEventRaised", RoutingStrategy.Tunnel, typeof(RoutedEventHandlerEx), typeof(TestControl));

		/// <summary>
		/// Identifies the <see cref="Identifier"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IdentifierProperty = DependencyProperty.Register("Identifier", typeof(int), typeof(TestControl), new FrameworkPropertyMetadata(0));

		/// <summary>
		/// Occurs when the control raises its bubbling event.
		/// </summary>
		public event RoutedEventHandlerEx BubbleEventRaised {
			add { this.AddHandler(BubbleEventRaisedEvent, value); }
			remove { this.RemoveHandler(BubbleEventRaisedEvent, value); }
		}

		/// <summary>
		/// Occurs when the control raises its tunneling event.
		/// </summary>
		public event RoutedEventHandlerEx TunnelEventRaised {
			add { this.AddHandler(TunnelEventRaisedEvent, value); }
			remove { this.RemoveHandler(TunnelEventRaisedEvent, value); }
		}

		/// <summary>
		/// Gets or sets the number that identifies the control in the logged events.
		/// </summary>
		public int Identifier {
			get { return (int)this.GetValue(IdentifierProperty); }
			set { this.SetValue(IdentifierProperty, value); }
		}

		/// <summary>
		/// Raises the tunneling and then the bubbling event from the innermost test control clicked.
		/// </summary>
		protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) {
			base.OnMouseLeftButtonDown(e);
			if (!e.Handled) {
				e.Handled = true;
				this.RaiseEvent(new RoutedEventArgsEx(TunnelEventRaisedEvent, this));
				this.RaiseEvent(new RoutedEventArgsEx(BubbleEventRaisedEvent, this));
			}
		}
	}
}
