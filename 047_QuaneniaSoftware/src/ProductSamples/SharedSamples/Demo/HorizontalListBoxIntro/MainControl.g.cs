#pragma warning disable 1591

namespace QuaneniaSoftware.ProductSamples.SharedSamples.Demo.HorizontalListBoxIntro {
    
    
    /// <summary>
    /// MainControl
    /// </summary>
    public partial class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {
        
        #region Fields
        private bool _contentLoaded;
        #endregion

        #region Methods
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() { 
            if (_contentLoaded) {
                return;
            }

            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/SharedSamples/Demo/HorizontalListBoxI" +
                        "ntro/MainControl.xaml", System.UriKind.Relative));
        }
        #endregion
    }
}
#pragma warning restore 1591
