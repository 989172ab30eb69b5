using QuaneniaSoftware.Windows.Controls.MicroCharts;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.ProductSamples.MicroChartsSamples.ChartTypes.HeatMap
{
    /// <summary>
    /// The sample's main UI control.
    /// </summary>
    public partial class MainControl : SampleBrowser.ProductItemControl
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="MainControl"/> class.
        /// </summary>
        public MainControl()
        {
            // Builds the heat map and its adjusting controls from XAML; named fields are null
            // before this call.
            this.InitializeComponent();
        }
    }
}
