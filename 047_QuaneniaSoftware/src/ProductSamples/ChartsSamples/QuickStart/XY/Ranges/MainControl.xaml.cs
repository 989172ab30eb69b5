/*
 * Fills an observable collection of sales data from a fixed string of 19 semicolon-separated
 * values, negative and positive, then makes the control its own data context so XAML bindings
 * reach ChartData.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaneniaSoftware.ProductSamples.Charts.Common;
using QuaneniaSoftware.SampleBrowser;
using System.Collections.ObjectModel;

namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.XY.Ranges {
	public partial class MainControl : ProductItemControl {

		public ObservableCollection<SalesData> ChartData {
			get {
				return this.chartData;
			}
		}
		/// <summary>
		/// Being readonly, this collection is assigned once in the constructor and never replaced,
		/// so bound views keep one instance.
		/// </summary>
		public readonly ObservableCollection<SalesData> chartData;
	
		public MainControl() {
			InitializeComponent();

			// Create data
			IEnumerable<SalesData> data = SalesDataGenerator.GenerateFromString("-3.8; -9.7; -11.9; -10.0; -11.5; -5.8; -5.5; -6.4; -2.5; -4.5; 4.0; 9.2; 7.1; -3.0; 7.0; 2.8; 11.2; 12.6; 11.8");
			this.chartData = new ObservableCollection<SalesData>(data);

			// The series binds to ChartData: set the data context once the data is in place
			this.DataContext = this;

		}
		
	}
}
