using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.SeriesVisibility {
	/// <summary>
	/// Represents a control that shows the main view of the sample.
	/// </summary>
	public partial class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {
		public MainControl()
		{
			// Loads the XAML markup; named elements stay null until this runs.
			InitializeComponent();
		}
	}

}
