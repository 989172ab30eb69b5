namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.BarChartSlotting {

	using QuaneniaSoftware.SampleBrowser;

	/// <summary>
	/// Interaction logic for MainControl.xaml
	/// </summary>
	public partial class MainControl : ProductItemControl {

		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			// Builds the content from MainControl.xaml; skipping it leaves this sample empty.
			InitializeComponent();
		}
	}
}
