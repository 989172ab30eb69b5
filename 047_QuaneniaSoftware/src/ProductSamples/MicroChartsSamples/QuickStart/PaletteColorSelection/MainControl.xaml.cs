using System.Windows;
using QuaneniaSoftware.SampleBrowser;

namespace QuaneniaSoftware.ProductSamples.MicroChartsSamples.QuickStart.PaletteColorSelection {
	/// <summary>
	/// Interaction logic for the main sample control.
	/// </summary>
	public partial class MainControl : ProductItemControl {

		public MainControl() {
			// Loads the markup layout; code depending on it goes after this.
			InitializeComponent();
		}

	}

}
