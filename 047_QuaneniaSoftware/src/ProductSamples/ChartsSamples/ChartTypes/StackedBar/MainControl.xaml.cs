using System.Windows;
using QuaneniaSoftware.ProductSamples.Charts.Common;
using QuaneniaSoftware.Windows;

namespace QuaneniaSoftware.ProductSamples.ChartsSamples.ChartTypes.StackedBar {
	/// <summary>Represents the sample main control.</summary>
	public partial class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {

		#region Constructors and Destructor

		/// <summary>Creates a new instance.</summary>
		public MainControl() {

			// Required to initialize variables
			InitializeComponent();

			// Initialize options
			this.InitializeSampleDataContext();
		}

		/// <summary>
		/// Two data sets give the bar chart two segments to stack per bar.
		/// </summary>
		private void InitializeSampleDataContext() {
			// Create a new sales data generator
			SalesDataGenerator generator = new SalesDataGenerator();

			// Customize generator for 2 data sets
			generator.DataSetCount = 2;

			// Apply sales data options
			generator.Options = optionsComboBox.Items[0] as SalesDataOptions;

			// Assign the sales data generator as the data context
			DataContext = generator;
		}
		#endregion
		
		#region Event Handlers

		/// <summary>
		/// Does nothing unless the data context is still a SalesDataGenerator.
		/// </summary>
		void OnRegenerateDataButtonClick(object sender, RoutedEventArgs e) {
			SalesDataGenerator generator = this.DataContext as SalesDataGenerator;
			if (generator != null)
				generator.RegenerateDataSets();
		}
		#endregion

	}
}
