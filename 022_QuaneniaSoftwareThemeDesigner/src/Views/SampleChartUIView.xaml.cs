using System.Collections.Generic;
using QuaneniaSoftware.ThemeDesigner.Models;
using QuaneniaSoftware.Windows.Controls.Docking;

namespace QuaneniaSoftware.ThemeDesigner.Views
{
	/// <summary>
	/// Interaction logic for SampleChartUIView.xaml
	/// </summary>
	public partial class SampleChartUIView : DocumentWindow
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the SampleChartUIView class.
		/// </summary>
		public SampleChartUIView()
		{
			// The chart binds to ChartData, so the data is set before DataContext.
			InitializeComponent();
			// The 19 values run from -9.7 to 27.4, so the chart draws points on both sides of
			// zero.
			this.ChartData = SalesDataGenerator.GenerateFromString("10.5; 19.5; 14.3; 4.8; 8.4; -1.3; 7.7; 1.8; -1.8; -9.4; -9.7; -6.2; 2.0; 11.2; 18.6; 27.4; 18.7; 11.3; 9.2;");
			// ChartData raises no change notice, so it must hold its data before bindings first
			// read it.
			this.DataContext = this;
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the chart data.
		/// </summary>
		public IEnumerable<SalesData> ChartData { get; private set; }

		#endregion
	}
}
