namespace QuaneniaSoftware.ProductSamples.BarCodeSamples.QuickStart.DataBoundListBox {
	using System.Collections.Generic;
	using SampleBrowser;

	/// <summary>
	/// Represents a sample product screen.
	/// </summary>
	public partial class MainControl : ProductItemControl {

		/// <summary>
		/// Initializes a new instance of the MainControl class.
		/// </summary>
		public MainControl() {
			this.InitializeComponent();

		}

		/// <summary>
		/// Gets a list of items for the UI.
		/// </summary>
		public IEnumerable<string> Items {
			// Iterator getter: no list is stored, and each enumeration yields the same eight
			// strings again in this order.
			get {
				yield return "AB-1789-3712";
				yield return "GZ-8512-8098";
				yield return "TH-1486-5784";
				yield return "KD-7678-1814";
				yield return "LR-1248-6817";
				yield return "QK-5727-5753";
				yield return "BK-1747-0144";
				yield return "ER-8767-1548";
			}
		}
	}
}
