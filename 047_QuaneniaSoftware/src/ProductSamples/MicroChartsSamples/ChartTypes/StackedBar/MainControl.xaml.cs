using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaneniaSoftware.ProductSamples.MicroChartsSamples.Common;
using QuaneniaSoftware.SampleBrowser;

namespace QuaneniaSoftware.ProductSamples.MicroChartsSamples.ChartTypes.StackedBar {
	/// <summary>
	/// Interaction logic for MainControl.xaml
	/// </summary>
	public partial class MainControl : ProductItemControl {

		public MainControl() {
			InitializeComponent();

			// Set a new DataContext to prevent the parent DataContext from providing the DataContext
			SalesDataGenerator dataContext = new SalesDataGenerator();
			// One data set for each of the two bar series declared in the XAML, so the stack has
			// two layers.
			dataContext.DataSetCount = 2;
			// Must follow InitializeComponent, which fills the combo box. A null result from the
			// cast leaves the generator producing an empty list.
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
