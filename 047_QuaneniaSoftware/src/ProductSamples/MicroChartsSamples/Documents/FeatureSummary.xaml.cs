using System.Windows;
using QuaneniaSoftware.SampleBrowser;
using QuaneniaSoftware.Text.RegularExpressions;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Themes;

namespace QuaneniaSoftware.ProductSamples.MicroChartsSamples.Documents {
	/// <summary>
	/// Interaction logic for the main sample control.
	/// </summary>
	public partial class FeatureSummary : ProductItemControl {

		public FeatureSummary() {
			// Loads the markup and sets scrollViewer; code using it must come after.
			InitializeComponent();
		}

	}
}
