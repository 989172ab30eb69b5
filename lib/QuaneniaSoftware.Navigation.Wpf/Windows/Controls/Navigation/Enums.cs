// Stand-in for the navigation library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.Navigation {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>Specifies how a navigation pane shows its button in the navigation bar.</summary>
	public enum VariantSize {
		/// <summary>A small button with the image only.</summary>
		Small,
		/// <summary>A large button with the image and the title.</summary>
		Large,
	}

	/// <summary>
	/// Provides data for events about a context menu item, such as a navigation bar's customize button click: handlers
	/// change the item's <see cref="MenuItem.Items"/>.
	/// </summary>
	public class ContextMenuItemRoutedEventArgs : RoutedEventArgs {

		/// <summary>Initializes a new instance of the <see cref="ContextMenuItemRoutedEventArgs"/> class.</summary>
		public ContextMenuItemRoutedEventArgs(RoutedEvent routedEvent, MenuItem item) : base(routedEvent) {
			this.Item = item;
		}

		/// <summary>Gets the menu item whose items make the menu.</summary>
		public MenuItem Item { get; private set; }
	}
}
