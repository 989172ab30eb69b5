// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Compatibility {
	using System.Windows;

	/// <summary>
	/// Represents routed event data that is the same on every platform.
	/// </summary>
	public class RoutedEventArgsEx : RoutedEventArgs {

		/// <summary>
		/// Initializes a new instance of the <see cref="RoutedEventArgsEx"/> class.
		/// </summary>
		public RoutedEventArgsEx() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RoutedEventArgsEx"/> class for a routed event.
		/// </summary>
		public RoutedEventArgsEx(RoutedEvent routedEvent) : base(routedEvent) {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RoutedEventArgsEx"/> class for a routed event and source.
		/// </summary>
		public RoutedEventArgsEx(RoutedEvent routedEvent, object source) : base(routedEvent, source) {
		}
	}

	/// <summary>
	/// Represents the method that handles a routed event with <see cref="RoutedEventArgsEx"/> data.
	/// </summary>
	public delegate void RoutedEventHandlerEx(object sender, RoutedEventArgsEx e);
}
