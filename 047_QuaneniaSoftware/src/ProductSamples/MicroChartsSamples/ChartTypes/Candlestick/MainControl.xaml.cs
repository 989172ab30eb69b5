using QuaneniaSoftware.Windows.Controls.MicroCharts;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.ProductSamples.MicroChartsSamples.ChartTypes.Candlestick {
	/// <summary>
	/// The sample's main UI control.
	/// </summary>
	public partial class MainControl : SampleBrowser.ProductItemControl {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			// Loads the candlestick layout from XAML; any code touching named elements belongs
			// after this call.
			this.InitializeComponent();
		}

	}
}
