/*
 * Code-behind for the custom-glyph rating sample page. It loads the XAML and stores five Rating
 * editors found by name: taste, atmosphere, service, menu and price. All setup beyond that lookup
 * is in the XAML.
 */
namespace QuaneniaSoftware.ProductSamples.SharedSamples.Demo.RatingCustomGlyphs {
    using System;
    using System.Diagnostics;
    using System.Windows.Controls;
    
    
    public class MainControl : System.Windows.Controls.UserControl {
        
        internal QuaneniaSoftware.Windows.Controls.Editors.Rating tasteRating;
        
        internal QuaneniaSoftware.Windows.Controls.Editors.Rating atmosphereRating;
        
        internal QuaneniaSoftware.Windows.Controls.Editors.Rating serviceRating;
        
        internal QuaneniaSoftware.Windows.Controls.Editors.Rating menuRating;
        
        internal QuaneniaSoftware.Windows.Controls.Editors.Rating priceRating;
        
        private bool _contentLoaded;
        
        public MainControl() {
            // After this call the five fields hold the editors from the loaded XAML.
            this.InitializeComponent();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/SharedSamples/Demo/RatingCustomGlyphs/Mai" +
                        "nControl.xaml", System.UriKind.Relative));
            this.tasteRating = ((QuaneniaSoftware.Windows.Controls.Editors.Rating)(this.FindName("tasteRating")));
            this.atmosphereRating = ((QuaneniaSoftware.Windows.Controls.Editors.Rating)(this.FindName("atmosphereRating")));
            this.serviceRating = ((QuaneniaSoftware.Windows.Controls.Editors.Rating)(this.FindName("serviceRating")));
            this.menuRating = ((QuaneniaSoftware.Windows.Controls.Editors.Rating)(this.FindName("menuRating")));
            this.priceRating = ((QuaneniaSoftware.Windows.Controls.Editors.Rating)(this.FindName("priceRating")));
        }
    }
}
