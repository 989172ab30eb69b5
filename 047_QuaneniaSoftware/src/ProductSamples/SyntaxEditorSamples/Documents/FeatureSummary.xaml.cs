using QuaneniaSoftware.Compatibility;
using QuaneniaSoftware.SampleBrowser;

namespace QuaneniaSoftware.ProductSamples.SyntaxEditorSamples.Documents {
	/// <summary>
	/// Interaction logic for FeatureSummary.xaml.
	/// </summary>
	public partial class FeatureSummary : ProductItemControl {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FeatureSummary"/> class.
		/// </summary>
		public FeatureSummary() {
			// Builds the summary document from XAML; this class adds no behavior of its own.
			this.InitializeComponent();
		}
	}
}
