/*
 * Code-behind whose constructor only loads the companion XAML markup through InitializeComponent.
 */
using System.Windows;

namespace QuaneniaSoftware.ProductSamples.MicroChartsSamples.Demo.CallCenter{
	public partial class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {
		public MainControl() {
			InitializeComponent();
		}
	}
}
