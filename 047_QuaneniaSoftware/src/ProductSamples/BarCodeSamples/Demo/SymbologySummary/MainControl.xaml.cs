namespace QuaneniaSoftware.ProductSamples.BarCodeSamples.Demo.SymbologySummary
{
	using System.Windows;
	using System.Windows.Controls;
	using SampleBrowser;
	using QuaneniaSoftware.Windows.Controls.BarCode;

	/// <summary>
	/// Represents a sample product screen.
	/// </summary>
	public partial class MainControl : ProductItemControl
	{
		/// <summary>
		/// Initializes a new instance of the MainControl class.
		/// </summary>
		public MainControl() {
			// Only loads the markup; this class adds no state or handlers of its own.
			this.InitializeComponent();
		}
	}
}
