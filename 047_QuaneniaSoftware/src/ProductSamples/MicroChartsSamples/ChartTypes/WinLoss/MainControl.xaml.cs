using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaneniaSoftware.ProductSamples.MicroChartsSamples.Common;
using QuaneniaSoftware.SampleBrowser;
using QuaneniaSoftware.Windows.Controls.MicroCharts;

namespace QuaneniaSoftware.ProductSamples.MicroChartsSamples.ChartTypes.WinLoss {
	/// <summary>
	/// Interaction logic for MainControl.xaml
	/// </summary>
	public partial class MainControl : ProductItemControl {

		public MainControl() {
			InitializeComponent();

			// Set a new DataContext to prevent the parent DataContext from providing the DataContext
			SalesDataGenerator dataContext = new SalesDataGenerator();
			// Win/loss points need values on both sides of zero. Without this flag the generator
			// clamps every step after the first at zero.
			dataContext.AllowNegativeNumbers = true;
			// Runs after InitializeComponent, which creates the combo box items. If the first item
			// is not a SalesDataOptions, Options is null and no data is generated.
			dataContext.Options = optionsComboBox.Items[0] as SalesDataOptions;
			this.DataContext = dataContext;
		}

		/// <summary>
		/// Regenerates the data sets.
		/// </summary>
		private void OnRegenerateDataButtonClick(object sender, RoutedEventArgs e) {
			((SalesDataGenerator)this.DataContext).RegenerateDataSets();
		}
	}

}
