/*
 * Code-behind for a sample page whose chart and palette setup live in its XAML; the constructor
 * only runs InitializeComponent to build those elements, adding no data here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaneniaSoftware.ProductSamples.Charts.Common;
using QuaneniaSoftware.SampleBrowser;
using QuaneniaSoftware.Windows.Controls.Charts;
using QuaneniaSoftware.Windows.Controls.Charts.Palettes;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.XY.PaletteCustomColors {
	public partial class MainControl : ProductItemControl {

		public MainControl() {
			InitializeComponent();
		}

	}
}
