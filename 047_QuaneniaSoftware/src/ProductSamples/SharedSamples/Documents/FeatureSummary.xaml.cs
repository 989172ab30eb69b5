using QuaneniaSoftware.Compatibility;
using QuaneniaSoftware.SampleBrowser;

namespace QuaneniaSoftware.ProductSamples.SharedSamples.Documents {
	/// <summary>
	/// Interaction logic for FeatureSummary.xaml.
	/// </summary>
	public partial class FeatureSummary : ProductItemControl {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FeatureSummary"/> class.
		/// </summary>
		public FeatureSummary() {
			// Loads the feature summary content from XAML; nothing else is set up in code.
			this.InitializeComponent();
		}
	}
}
