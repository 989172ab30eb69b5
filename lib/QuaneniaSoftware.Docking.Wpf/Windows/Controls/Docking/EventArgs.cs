// Stand-in for the docking library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.Docking {
	using System.Collections.Generic;
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Routed event data for an event about one docking window; <see cref="Cancel"/> stops a pending action.
	/// </summary>
	public class DockingWindowEventArgs : RoutedEventArgs {

		public DockingWindowEventArgs(DockingWindow window) {
			this.Window = window;
		}

		public DockingWindowEventArgs(RoutedEvent routedEvent, DockingWindow window) : base(routedEvent) {
			this.Window = window;
		}

		/// <summary>Gets or sets whether the pending action is cancelled.</summary>
		public bool Cancel { get; set; }

		/// <summary>Gets the docking window.</summary>
		public DockingWindow Window { get; private set; }
	}

	/// <summary>
	/// Routed event data for an event about several docking windows.
	/// </summary>
	public class DockingWindowsEventArgs : RoutedEventArgs {

		public DockingWindowsEventArgs(RoutedEvent routedEvent, IList<DockingWindow> windows) : base(routedEvent) {
			this.Windows = windows;
		}

		/// <summary>Gets the docking windows.</summary>
		public IList<DockingWindow> Windows { get; private set; }
	}

	/// <summary>
	/// Routed event data for a context menu that a dock site is about to show.
	/// </summary>
	public class DockingWindowContextMenuEventArgs : DockingWindowEventArgs {

		public DockingWindowContextMenuEventArgs(RoutedEvent routedEvent, DockingWindow window, DockingContextMenuType contextMenuType, ContextMenu menu) : base(routedEvent, window) {
			this.ContextMenuType = contextMenuType;
			this.Menu = menu;
		}

		/// <summary>Gets the kind of context menu.</summary>
		public DockingContextMenuType ContextMenuType { get; private set; }

		/// <summary>Gets or sets the menu that will be shown.</summary>
		public ContextMenu Menu { get; set; }
	}

	/// <summary>
	/// Routed event data for a change of a docking window's state.
	/// </summary>
	public class DockingWindowStateChangedEventArgs : DockingWindowEventArgs {

		public DockingWindowStateChangedEventArgs(RoutedEvent routedEvent, DockingWindow window, DockingWindowState oldValue, DockingWindowState newValue) : base(routedEvent, window) {
			this.OldValue = oldValue;
			this.NewValue = newValue;
		}

		public DockingWindowState NewValue { get; private set; }

		public DockingWindowState OldValue { get; private set; }
	}

	/// <summary>
	/// Routed event data for a property whose value is a docking window.
	/// </summary>
	public class DockingWindowPropertyChangedRoutedEventArgs : PropertyChangedRoutedEventArgs<DockingWindow> {

		public DockingWindowPropertyChangedRoutedEventArgs(RoutedEvent routedEvent, DockingWindow oldValue, DockingWindow newValue) : base(routedEvent, oldValue, newValue) {}
	}
}
