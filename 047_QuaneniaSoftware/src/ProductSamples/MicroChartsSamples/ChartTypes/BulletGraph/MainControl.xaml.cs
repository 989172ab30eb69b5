using QuaneniaSoftware.Windows.Controls.MicroCharts;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.ProductSamples.MicroChartsSamples.ChartTypes.BulletGraph {
	/// <summary>
	/// The sample's main UI control.
	/// </summary>
	public partial class MainControl : SampleBrowser.ProductItemControl {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			// Creates the bullet graph and its sliders from XAML; skipping it leaves an empty
			// page.
			this.InitializeComponent();
		}

	}
}
