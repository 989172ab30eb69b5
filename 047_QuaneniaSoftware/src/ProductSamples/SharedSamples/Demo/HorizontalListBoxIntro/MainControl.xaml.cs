namespace QuaneniaSoftware.ProductSamples.SharedSamples.Demo.HorizontalListBoxIntro {

    /// <summary>
    /// Provides the main user control for this sample.
    /// </summary>
    public partial class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {

        /// <summary>
        /// Initializes an instance of the <c>MainControl</c> class.
        /// </summary>
        public MainControl() {
            // Loads the XAML layout; later calls return at once because content is already loaded.
            InitializeComponent();
        }

    }
}
