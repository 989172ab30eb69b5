namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.Pie.NestedCharts {
	/// <summary>Represents the sample main control.</summary>
	public partial class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {

		#region Constructors and Destructor

		/// <summary>Creates a new instance.</summary>
		public MainControl() {

			// Required to initialize variables
			InitializeComponent();
		}
		#endregion

	}
}
