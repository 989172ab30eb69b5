/*
 * Code-behind for the uniform grid sample page. It only loads the XAML; no elements are looked up
 * by name.
 */
namespace QuaneniaSoftware.ProductSamples.SharedSamples.Demo.UniformGridIntro {
    using System;
    using System.Diagnostics;
    
    
    public class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/SharedSamples/Demo/UniformGridIntro/MainC" +
                        "ontrol.xaml", System.UriKind.Relative));
        }
    }
}
