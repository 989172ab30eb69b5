/*
 * Code-behind for the ring slice sample page. It loads the XAML and stores the RingSlice element
 * named controllableSlice, found by name.
 */
namespace QuaneniaSoftware.ProductSamples.SharedSamples.Demo.RingSliceIntro {
    using System;
    using System.Diagnostics;
    using QuaneniaSoftware.Windows.Controls;
    
    
    public class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {
        
        internal QuaneniaSoftware.Windows.Controls.RingSlice controllableSlice;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/SharedSamples/Demo/RingSliceIntro/MainCon" +
                        "trol.xaml", System.UriKind.Relative));
            this.controllableSlice = ((QuaneniaSoftware.Windows.Controls.RingSlice)(this.FindName("controllableSlice")));
        }
    }
}
