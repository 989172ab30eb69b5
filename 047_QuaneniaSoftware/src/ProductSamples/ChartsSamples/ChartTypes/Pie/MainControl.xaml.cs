using System.Collections.Generic;
using System.Windows;
using QuaneniaSoftware.ProductSamples.Charts.Common;
using QuaneniaSoftware.Windows;

namespace QuaneniaSoftware.ProductSamples.ChartsSamples.ChartTypes.Pie {
	/// <summary>Represents the sample main control.</summary>
	public partial class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {

		#region Fields

		/// <summary>
		/// Choices offered for the "other" threshold, ranging from 0 to 0.2.
		/// </summary>
		private readonly List<double> otherThresholds = new List<double>(){ 0, 0.05, 0.1, 0.2 };
		#endregion

		#region Constructors and Destructor

		/// <summary>Creates a new instance.</summary>
		public MainControl() {

			// Required to initialize variables
			InitializeComponent();

			// Initialize options
			this.InitializeSampleDataContext();
		}

		/// <summary>
		/// The title prefix keeps its trailing space so it stays separated from the text that
		/// follows it.
		/// </summary>
		private void InitializeSampleDataContext() {
			// Create a new sales data generator
			PieChartDataGenerator generator = new PieChartDataGenerator();

			// Apply title prefix
			generator.TitlePrefix = "Company ";
			
			// Apply sales data options
			generator.Options = optionsComboBox.Items[0] as SalesDataOptions;

			// Assign the sales data generator as the data context
			DataContext = generator;
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets a list of "other" thresholds.
		/// </summary>
		public List<double> OtherThresholds {
			get { return this.otherThresholds; }
		}
		#endregion
		
		#region Event Handlers

		/// <summary>
		/// Does nothing unless the data context is still a PieChartDataGenerator.
		/// </summary>
		void OnRegenerateDataButtonClick(object sender, RoutedEventArgs e) {
			PieChartDataGenerator generator = this.DataContext as PieChartDataGenerator;
			if (generator != null)
				generator.RegenerateDataSets();
		}
		#endregion

	}
}
