namespace QuaneniaSoftware.ProductSamples.RibbonSamples.Demo.DocumentEditor {

	/// <summary>
	/// The document editor demo: a ribbon over a rich text editor.
	/// </summary>
	public partial class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {

		public MainControl() {
			this.InitializeComponent();
		}

	}
}
