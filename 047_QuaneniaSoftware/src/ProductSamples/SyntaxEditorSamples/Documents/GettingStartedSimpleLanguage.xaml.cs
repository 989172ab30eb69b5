using QuaneniaSoftware.Compatibility;
using QuaneniaSoftware.SampleBrowser;

namespace QuaneniaSoftware.ProductSamples.SyntaxEditorSamples.Documents {
	/// <summary>
	/// Interaction logic for GettingStartedSimpleLanguage.xaml
	/// </summary>
	public partial class GettingStartedSimpleLanguage : ProductItemControl {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GettingStartedSimpleLanguage"/> class.
		/// </summary>
		public GettingStartedSimpleLanguage() {
			// Builds the getting-started document from XAML; this class adds no behavior of its
			// own.
			this.InitializeComponent();
		}
	}
}
