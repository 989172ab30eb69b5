/*
 * Code-behind for a sample-browser product item whose content is built entirely by its markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace QuaneniaSoftware.ProductSamples.ViewsSamples.Documents {
	/// <summary>
	/// Interaction logic for FeatureSummary.xaml
	/// </summary>
	public partial class FeatureSummary : QuaneniaSoftware.SampleBrowser.ProductItemControl {

		public FeatureSummary() {
			// Loads that markup; named elements from it stay null until this call returns.
			InitializeComponent();
		}

	}

}
