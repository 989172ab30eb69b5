using QuaneniaSoftware.Windows.Controls.MicroCharts;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.ProductSamples.MicroChartsSamples.ChartTypes.BoxPlot {
	/// <summary>
	/// The sample's main UI control.
	/// </summary>
	public partial class MainControl : SampleBrowser.ProductItemControl {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			// Must run first in the constructor, since named elements from the XAML exist only
			// afterward.
			this.InitializeComponent();
		}

	}
}
