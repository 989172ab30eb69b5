using QuaneniaSoftware.ProductSamples.Charts.Common;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.Pie.SliceLabels {
	/// <summary>Represents the sample main control.</summary>
	public partial class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {

		#region Fields

		private readonly DeferrableObservableCollection<SalesData> chartData = new DeferrableObservableCollection<SalesData>();
		#endregion

		#region Constructors and Destructor

		/// <summary>Creates a new instance.</summary>
		public MainControl() {

			// Required to initialize variables
			InitializeComponent();

			// Create data
			this.chartData = new DeferrableObservableCollection<SalesData>();
			// The values total 104, so each slice is its value over 104; Sales, for example, is 55
			// / 104 ≈ 52.9%.
			this.chartData.Add(new SalesData(55, "Sales"));
			this.chartData.Add(new SalesData(25, "Accounting"));
			this.chartData.Add(new SalesData(17, "Legal"));
			this.chartData.Add(new SalesData(5, "Executive"));
			this.chartData.Add(new SalesData(2, "HR"));

			// The series binds to ChartData: set the data context once the data is in place
			this.DataContext = this;
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the chart data.
		/// </summary>
		/// <value>The chart data.</value>
		public DeferrableObservableCollection<SalesData> ChartData {
			// The same collection instance is always returned; its items are only added in the
			// constructor.
			get { return this.chartData; }
		}
		#endregion

    }
}
