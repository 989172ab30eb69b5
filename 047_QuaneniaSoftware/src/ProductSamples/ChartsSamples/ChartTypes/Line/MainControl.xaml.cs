using System;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.ProductSamples.Charts.Common;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls.Charts;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.ProductSamples.ChartsSamples.ChartTypes.Line {

	/// <summary>Represents the sample main control.</summary>
	public partial class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {

		#region Static Fields

		/// <summary>
		/// One provider is shared by all instances; it lists the XYSeriesLineKind values offered as
		/// line styles.
		/// </summary>
		private static readonly EnumValueProvider lineKindProvider = new EnumValueProvider(typeof(XYSeriesLineKind));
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
		/// The generator, not this control, becomes the data context, so XAML bindings resolve
		/// against the generator.
		/// </summary>
		private void InitializeSampleDataContext() {
			// Create a new sales data generator
			SalesDataGenerator generator = new SalesDataGenerator();

			// Apply sales data options
			generator.Options = optionsComboBox.Items[0] as SalesDataOptions;

			// Assign the sales data generator as the data context
			DataContext = generator;
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets a list that contains the available line kinds.
		/// </summary>
		/// <value>The available line kinds.</value>
		public static Array LineKinds {
			get { return MainControl.lineKindProvider.EnumValues; }
		}
		#endregion
		
		#region Event Handlers

		/// <summary>
		/// The cast yields null if the data context has been replaced by something other than a
		/// SalesDataGenerator, and regeneration is then skipped.
		/// </summary>
		void OnRegenerateDataButtonClick(object sender, RoutedEventArgs e) {
			SalesDataGenerator generator = this.DataContext as SalesDataGenerator;
			if (generator != null)
				generator.RegenerateDataSets();
		}
		#endregion

	}
}
