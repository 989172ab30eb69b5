/*
 * Hosts a chart sample whose content comes entirely from a packaged XAML resource.
 * InitializeComponent loads it once, and the class keeps no state of its own.
 */
namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.XY.BaselineCustomization {
    
    /// <summary>Sample</summary>
    public class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {
        private bool _contentLoaded;

        /// <summary>
        /// Creates an instance of the control.
        /// </summary>
        public MainControl() {
            InitializeComponent();
        }

        /// <summary>InitializeComponent</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Windows.Markup.XamlGenerator", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/ChartsSamples/QuickStart/XY/BaselineCusto" +
                        "mization/MainControl.xaml", System.UriKind.Relative));
        }
    }
}
