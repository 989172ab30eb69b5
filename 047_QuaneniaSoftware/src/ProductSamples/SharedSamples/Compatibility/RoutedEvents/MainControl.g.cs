#pragma warning disable 1591

namespace QuaneniaSoftware.ProductSamples.SharedSamples.Compatibility.RoutedEvents {
    
    
    /// <summary>
    /// MainControl
    /// </summary>
    public partial class MainControl : System.Windows.Controls.UserControl {
        
        #region Fields
        private bool _contentLoaded;

        internal System.Windows.Controls.ListBox listBox;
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/SharedSamples/Compatibility/RoutedEve" +
                        "nts/MainControl.xaml", System.UriKind.Relative));
            this.listBox = ((System.Windows.Controls.ListBox)(this.FindName("listBox")));
        }
        #endregion
    }
}
#pragma warning restore 1591
