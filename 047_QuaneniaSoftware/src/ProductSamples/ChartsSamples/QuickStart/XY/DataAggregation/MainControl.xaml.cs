namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.XY.DataAggregation {
	using QuaneniaSoftware.SampleBrowser;

	/// <summary>
	/// Represents the main user control for this sample (listed in the product data; its markup offers aggregation settings).
	/// </summary>
	public partial class MainControl : ProductItemControl {

		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			InitializeComponent();
		}
	}
}
