/*
 * Code-behind for a sample control; it loads its markup and supplies the
 * LinearBarCodeValueDisplayStyle values through a static property over a single provider shared by
 * all instances.
 */
namespace QuaneniaSoftware.ProductSamples.BarCodeSamples.QuickStart.Symbology.UpcE {
    using QuaneniaSoftware.Windows.Controls.BarCode;
    using QuaneniaSoftware.Windows.Data;
    using System;
    using System.Linq;
    
    
    public partial class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {
        
        private static EnumValueProvider linearBarCodeValueDisplayStyleProvider = new EnumValueProvider(typeof(LinearBarCodeValueDisplayStyle));

        public MainControl() {
            InitializeComponent();
        }

        public static Enum[] LinearBarCodeValueDisplayStyleValues {
            get {
                // Each read returns a fresh copy, so changing one result never alters another or
                // the provider.
                return linearBarCodeValueDisplayStyleProvider.EnumValues.ToArray();
            }
        }
    }
}
