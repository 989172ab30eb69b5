// Stand-in for the older ribbon library, which this repository lacks: only the members its callers use.
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Ribbon.Controls {

	/// <summary>What made a control execute.</summary>
	public enum ExecuteReason {
		/// <summary>The mouse.</summary>
		Mouse,
		/// <summary>The keyboard.</summary>
		Keyboard,
		/// <summary>Code.</summary>
		Programmatic
	}

	/// <summary>Event data for a control that executes.</summary>
	public class ExecuteRoutedEventArgs : RoutedEventArgs {
		/// <summary>Initializes a new instance.</summary>
		public ExecuteRoutedEventArgs(ExecuteReason reason) {
			this.Reason = reason;
		}
		/// <summary>Gets what made the control execute.</summary>
		public ExecuteReason Reason { get; private set; }
	}
}
