/*
 * Code-behind for a sample page declared entirely in XAML: nothing is computed here, and the
 * constructor's single step is loading the markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaneniaSoftware.Windows.Controls.Charts.Primitives;
using QuaneniaSoftware.SampleBrowser;
using QuaneniaSoftware.Windows.Data;
using QuaneniaSoftware.Windows.Controls.Charts.Palettes;

namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.XY.PaletteColorSelection {
	public partial class MainControl : ProductItemControl {

		public MainControl() {
			InitializeComponent();
		}
		
	}
}
