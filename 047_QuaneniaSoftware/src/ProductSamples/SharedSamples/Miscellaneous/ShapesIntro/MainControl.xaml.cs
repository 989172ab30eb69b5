using System.Windows.Controls;
using QuaneniaSoftware.Compatibility;
using QuaneniaSoftware.SampleBrowser;

namespace QuaneniaSoftware.ProductSamples.SharedSamples.Miscellaneous.ShapesIntro {
	/// <summary>
	/// Interaction logic for MainControl.xaml.
	/// </summary>
	public partial class MainControl : ProductItemControl {
	
		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			// All content for the shapes introduction comes from XAML; this call builds it and its
			// named elements.
			this.InitializeComponent();
		}
	}
}
