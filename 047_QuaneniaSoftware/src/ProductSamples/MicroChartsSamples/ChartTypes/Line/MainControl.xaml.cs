using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using QuaneniaSoftware.ProductSamples.MicroChartsSamples.Common;
using QuaneniaSoftware.SampleBrowser;
using QuaneniaSoftware.Windows.Controls.MicroCharts;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.ProductSamples.MicroChartsSamples.ChartTypes.Line {
	/// <summary>
	/// Interaction logic for MainControl.xaml
	/// </summary>
	public partial class MainControl : ProductItemControl {
		/// <summary>
		/// Built once and shared by all instances. The values property below returns a new array on
		/// each get, so callers may change it freely.
		/// </summary>
		private static EnumValueProvider microXYSeriesLineKindProvider = new EnumValueProvider(typeof(MicroXYSeriesLineKind));

		public MainControl() {
			InitializeComponent();

			// Set a new DataContext to prevent the parent DataContext from providing the DataContext
			SalesDataGenerator dataContext = new SalesDataGenerator();
			// Must follow InitializeComponent, which fills the combo box. If the first item is not
			// a SalesDataOptions, Options is null and no points are generated.
			dataContext.Options = optionsComboBox.Items[0] as SalesDataOptions;
			this.DataContext = dataContext;
		}

		/// <summary>
		/// Regenerates the data sets.
		/// </summary>
		private void OnRegenerateDataButtonClick(object sender, RoutedEventArgs e) {
			((SalesDataGenerator)this.DataContext).RegenerateDataSets();
		}

		/// <summary>
		/// Gets an array of <see cref="Enum"/> values for <see cref="MicroXYSeriesLineKind"/>.
		/// </summary>
		public static Enum[] MicroXYSeriesLineKindValues { get { return microXYSeriesLineKindProvider.EnumValues.ToArray(); } }
	}

}
