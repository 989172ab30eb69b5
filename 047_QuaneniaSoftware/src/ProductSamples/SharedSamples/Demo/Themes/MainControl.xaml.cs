using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using QuaneniaSoftware.SampleBrowser;
using QuaneniaSoftware.Windows.Controls;

namespace QuaneniaSoftware.ProductSamples.SharedSamples.Demo.Themes {
	/// <summary>
	/// Interaction logic for MainControl.xaml.
	/// </summary>
	public partial class MainControl : ProductItemControl {

		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			// Builds the theme previews from XAML; named elements are unset until this call
			// returns.
			this.InitializeComponent();
		}
	}
}
