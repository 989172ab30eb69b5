using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using QuaneniaSoftware.Windows.Controls.Ribbon;

namespace QuaneniaSoftware.ProductSamples.RibbonSamples.QuickStart.ApplicationButtonContent {
	/// <summary>
	/// Interaction logic for MainControl.xaml
	/// </summary>
	public partial class MainControl : UserControl {
		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			InitializeComponent();
		}
	}
}
