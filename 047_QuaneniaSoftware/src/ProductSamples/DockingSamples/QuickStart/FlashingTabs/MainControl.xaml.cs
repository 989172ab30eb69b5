#region Using directives

using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Docking;
using QuaneniaSoftware.Windows.Controls.Docking.Serialization;
using System.Windows;
using System.Windows.Controls;

#endregion

namespace QuaneniaSoftware.ProductSamples.DockingSamples.QuickStart.FlashingTabs {
	/// <summary>
	/// Interaction logic for MainControl.xaml
	/// </summary>
	public partial class MainControl : UserControl {

		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			// Must run first: it builds the docked layout and assigns documentOutlineToolWindow,
			// which the click handler uses.
			InitializeComponent();
		}

		/// <summary>
		/// Occurs when the stop flashing button is clicked.
		/// </summary>
		private void OnStopFlashingButtonClick(object sender, RoutedEventArgs e) {
			// The Document Outline window starts flashing because XAML sets this attached property
			// to True; setting it to false from the button inside that window stops it.
			ToolWindowTabFlashBehavior.SetIsFlashing(documentOutlineToolWindow, false);
		}
	}
}
