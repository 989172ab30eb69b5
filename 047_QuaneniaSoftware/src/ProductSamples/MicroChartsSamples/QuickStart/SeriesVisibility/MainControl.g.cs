#pragma warning disable 1591

namespace QuaneniaSoftware.ProductSamples.MicroChartsSamples.QuickStart.SeriesVisibility {
    
    
    /// <summary>
    /// MainControl
    /// </summary>
    public partial class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {
        
        #region Fields
        private bool _contentLoaded;

        internal System.Windows.Controls.CheckBox seriesVisibleCheckBox;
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/MicroChartsSamples/QuickStart/SeriesVi" +
                        "sibility/MainControl.xaml", System.UriKind.Relative));
            this.seriesVisibleCheckBox = ((System.Windows.Controls.CheckBox)(this.FindName("seriesVisibleCheckBox")));
        }
        #endregion
    }
}
#pragma warning restore 1591
