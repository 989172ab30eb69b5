/*
 * Code-behind for the progress spinner sample page. It loads the XAML and stores the toggle
 * button, named toggleSpinButton, found by name.
 */
namespace QuaneniaSoftware.ProductSamples.SharedSamples.Demo.ProgressSpinners {
    using System;
    using System.Diagnostics;
    using System.Windows.Controls.Primitives;
    
    
    public class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {
        
        internal System.Windows.Controls.Primitives.ToggleButton toggleSpinButton;
        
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
            System.Windows.Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/SharedSamples/Demo/ProgressSpinners/MainC" +
                        "ontrol.xaml", System.UriKind.Relative));
            this.toggleSpinButton = ((System.Windows.Controls.Primitives.ToggleButton)(this.FindName("toggleSpinButton")));
        }
    }
}
