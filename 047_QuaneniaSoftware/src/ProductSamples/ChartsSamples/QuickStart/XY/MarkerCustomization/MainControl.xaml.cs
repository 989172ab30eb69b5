/*
 * Code-behind for a sample page built wholly in XAML; the constructor only loads that markup and
 * sets no data or handlers.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaneniaSoftware.ProductSamples.Charts.Common;
using QuaneniaSoftware.SampleBrowser;
using QuaneniaSoftware.Windows.Controls.Charts;

namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.XY.MarkerCustomization {
	public partial class MainControl : ProductItemControl {

		public MainControl() {
			InitializeComponent();
		}
		
	}
}
