/*
 * Code-behind for the focus-tracker sample page. It loads the XAML and stores the hosted
 * CustomControl found by name.
 */
namespace QuaneniaSoftware.ProductSamples.SharedSamples.Demo.FocusTrackerIntro {
    using System;
    using System.Diagnostics;
    
    
    public class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {
        
        internal CustomControl focusControl;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/SharedSamples/Demo/FocusTrackerIntro/MainC" +
                        "ontrol.xaml", System.UriKind.Relative));
            this.focusControl = ((CustomControl)(this.FindName("focusControl")));
        }
    }
}
