namespace QuaneniaSoftware.ProductSamples.BarCodeSamples.Demo.Invoice
{
	using SampleBrowser;

	/// <summary>
	/// Represents a sample product screen.
	/// </summary>
	public partial class MainControl : ProductItemControl
	{
		/// <summary>
		/// Initializes a new instance of the MainControl class.
		/// </summary>
		public MainControl() {
			// Loads the markup for this screen; nothing else is set up here.
			this.InitializeComponent();
		}
	}
}
