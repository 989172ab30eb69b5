namespace QuaneniaSoftware.ProductSamples.MicroChartsSamples.QuickStart.SeriesVisibility {

    /// <summary>
    /// Provides the main user control for this sample.
    /// </summary>
    public partial class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {

        /// <summary>
        /// Initializes an instance of the <c>MainControl</c> class.
        /// </summary>
        public MainControl() {
            // Loads the XAML and assigns seriesVisibleCheckBox, which stays null until this runs.
            InitializeComponent();
        }

    }
}
