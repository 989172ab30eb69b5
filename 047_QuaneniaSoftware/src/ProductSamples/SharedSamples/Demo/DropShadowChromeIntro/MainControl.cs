/*
 * Code-behind for the drop-shadow sample page. The constructor loads the page's XAML and looks up
 * the shadow element and its thickness and corner-radius sliders by name, storing them in the
 * fields.
 */
namespace QuaneniaSoftware.ProductSamples.SharedSamples.Demo.DropShadowChromeIntro {
    using System;
    using System.Diagnostics;
    using QuaneniaSoftware.Windows.Controls;
    
    
    public class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {
        
        internal QuaneniaSoftware.Windows.Controls.DropShadowChrome dropShadow;
        
        internal System.Windows.Controls.Slider thicknessSlider;
        
        internal System.Windows.Controls.Slider cornerRadiusSlider;
        
        /// <summary>
        /// Set by the first InitializeComponent call, so any later call returns without loading the
        /// XAML again.
        /// </summary>
        private bool _contentLoaded;
        
        public MainControl() {
            this.InitializeComponent();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/SharedSamples/Demo/DropShadowChromeIntro/" +
                        "MainControl.xaml", System.UriKind.Relative));
            this.dropShadow = ((QuaneniaSoftware.Windows.Controls.DropShadowChrome)(this.FindName("dropShadow")));
            this.thicknessSlider = ((System.Windows.Controls.Slider)(this.FindName("thicknessSlider")));
            this.cornerRadiusSlider = ((System.Windows.Controls.Slider)(this.FindName("cornerRadiusSlider")));
        }
    }
}
