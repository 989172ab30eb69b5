namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.Axis {
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Controls;
	using QuaneniaSoftware.SampleBrowser;
	using QuaneniaSoftware.Windows.Controls.Charts;

	/// <summary>
	/// Interaction logic for MainControl.xaml
	/// </summary>
	public partial class MainControl : ProductItemControl {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			// Loads the content declared in MainControl.xaml; without it the sample shows nothing
			// and named elements stay null.
			InitializeComponent();
		}
	}
}
