using System.Windows;
using System.Windows.Controls;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Navigation;
using System.Windows.Controls.Primitives;
using QuaneniaSoftware.Windows.Controls.Docking;

namespace QuaneniaSoftware.ProductSamples.NavigationSamples.QuickStart.NavigationBarContextMenuCustomization
{
	/// <summary>
	/// Interaction logic for MainControl.xaml
	/// </summary>
	public partial class MainControl : UserControl
	{
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Handles the NavigationBar's CustomizeButtonClick event.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">An <see cref="ContextMenuItemRoutedEventArgs"/> instance containing the event data.</param>
		private void OnNavigationBarCustomizeButtonClick(object sender, ContextMenuItemRoutedEventArgs e)
		{
			// Add a separator
			e.Item.Items.Add(new Separator());

			// Add a custom item
			MenuItem menuItem = new MenuItem();
			menuItem.Header = "Custom menu item";
			// Add appends, so the separator lands after any entries the menu already holds and the
			// custom entry comes below it. No Click handler is attached, so choosing it does
			// nothing.
			e.Item.Items.Add(menuItem);
		}
	}
}
