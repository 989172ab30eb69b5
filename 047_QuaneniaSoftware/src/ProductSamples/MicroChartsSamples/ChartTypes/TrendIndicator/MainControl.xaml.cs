using QuaneniaSoftware.Windows.Controls.MicroCharts;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.ProductSamples.MicroChartsSamples.ChartTypes.TrendIndicator {
	/// <summary>
	/// The sample's main UI control.
	/// </summary>
	public partial class MainControl : SampleBrowser.ProductItemControl {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			// Loads this page's XAML layout; without it the chart and its adjusting controls never
			// appear.
			this.InitializeComponent();
		}

	}
}
