using QuaneniaSoftware.ProductSamples.MicroChartsSamples.Common;
using QuaneniaSoftware.SampleBrowser;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.ProductSamples.MicroChartsSamples.ChartTypes.Bar {

	public partial class MainControl : ProductItemControl {

		/// <summary>
		/// Initializes a new instance of the Control class.
		/// </summary>
		public MainControl() : base() {
			// This must run first, because the constructor reads optionsComboBox afterwards.
			InitializeComponent();
			
			/// Make sure we have an explicit data context (generated data sets)
			SalesDataGenerator dataGenerator = new SalesDataGenerator();
			// The combo box needs at least one item, or this throws. A non-SalesDataOptions item
			// leaves Options null.
			dataGenerator.Options = optionsComboBox.Items[0] as SalesDataOptions;
			// The regenerate handler depends on this being a SalesDataGenerator.
			this.DataContext = dataGenerator;
		}

		/// <summary>Occurs when the regenerate data button is clicked.</summary>
		/// <param name="sender">The event sender.</param>
		/// <param name="e">A <see cref="RoutedEventArgs"/> that contains the event data.</param>
		private void OnRegenerateDataButtonClick(object sender, RoutedEventArgs e) {
			((SalesDataGenerator)this.DataContext).RegenerateDataSets();
		}

	}
}
