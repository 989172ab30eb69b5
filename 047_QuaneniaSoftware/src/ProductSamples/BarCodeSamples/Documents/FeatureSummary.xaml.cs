namespace QuaneniaSoftware.ProductSamples.BarCodeSamples.Documents {
	using System.Windows.Controls;
	using QuaneniaSoftware.SampleBrowser;
	using QuaneniaSoftware.Windows.Controls.BarCode;
	using QuaneniaSoftware.Windows.Controls.Views;

	/// <summary>
	/// Represents a sample product screen.
	/// </summary>
	public partial class FeatureSummary : ProductItemControl {

		/// <summary>
		/// Initializes a new instance of the FeatureSummary class.
		/// </summary>
		public FeatureSummary() {
			// The constructor only loads the markup; this class declares no other members.
			this.InitializeComponent();
		}
	}
}
