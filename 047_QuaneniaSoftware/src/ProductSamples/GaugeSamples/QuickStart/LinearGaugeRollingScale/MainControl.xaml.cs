using QuaneniaSoftware.SampleBrowser;

namespace QuaneniaSoftware.ProductSamples.GaugeSamples.QuickStart.LinearGaugeRollingScale {

	/// <summary>A linear gauge whose scale rolls with its value (through <see cref="AdditionConverter"/>).</summary>
	public partial class MainControl : ProductItemControl {

		/// <summary>Initializes a new instance of the <see cref="MainControl"/> class.</summary>
		public MainControl() {
			this.InitializeComponent();
		}

	}

}
