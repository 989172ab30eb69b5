/*
 * Code-behind for a sample control that loads its markup and exposes the
 * LinearBarCodeValueDisplayStyle values through a static property backed by one provider shared by
 * every instance.
 */
namespace QuaneniaSoftware.ProductSamples.BarCodeSamples.QuickStart.Symbology.Postnet {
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
                // Every read yields a new array copied from the provider, so callers cannot affect
                // each other.
                return linearBarCodeValueDisplayStyleProvider.EnumValues.ToArray();
            }
        }
    }
}
