using QuaneniaSoftware.ProductSamples.MicroChartsSamples.Common;
using QuaneniaSoftware.SampleBrowser;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.MicroCharts;
using QuaneniaSoftware.Windows.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.ProductSamples.MicroChartsSamples.ChartTypes.Area {
	public partial class MainControl : ProductItemControl {
		
		private static EnumValueProvider microXYSeriesLineKindProvider = new EnumValueProvider(typeof(MicroXYSeriesLineKind));
		
		/// <summary>
		/// A new array is built on every get, so callers may modify it freely.
		/// </summary>
		public static Enum[] MicroXYSeriesLineKindValues { get { return ((IEnumerable<Enum>)microXYSeriesLineKindProvider.EnumValues).ToArray(); } }

		/// <summary>
		/// Initializes a new instance of the Control class.
		/// </summary>
		public MainControl() : base() {
			InitializeComponent();
			
			/// Make sure we have an explicit data context (generated data sets)
			SalesDataGenerator dataGenerator = new SalesDataGenerator();
			// This must follow InitializeComponent, because the combo box is unset before then.
			// The first item must exist, and "as" yields null if it is not SalesDataOptions.
			dataGenerator.Options = optionsComboBox.Items[0] as SalesDataOptions;
			// The regenerate handler casts DataContext back to SalesDataGenerator, so it must stay
			// that type.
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
