using QuaneniaSoftware.Windows.Controls.MicroCharts;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.ProductSamples.MicroChartsSamples.ChartTypes.Segment {
	/// <summary>
	/// The sample's main UI control.
	/// </summary>
	public partial class MainControl : SampleBrowser.ProductItemControl {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			// Builds the segment chart and its controls from XAML; named elements stay null until
			// this runs.
			this.InitializeComponent();
		}

	}
}
