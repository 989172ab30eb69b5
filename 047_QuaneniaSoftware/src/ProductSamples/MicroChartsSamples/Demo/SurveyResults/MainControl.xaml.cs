/*
 * Code-behind whose constructor only builds the control from its XAML markup via
 * InitializeComponent.
 */
using System.Windows;

namespace QuaneniaSoftware.ProductSamples.MicroChartsSamples.Demo.SurveyResults{
	public partial class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {
		public MainControl() {
			InitializeComponent();
		}
	}
}
