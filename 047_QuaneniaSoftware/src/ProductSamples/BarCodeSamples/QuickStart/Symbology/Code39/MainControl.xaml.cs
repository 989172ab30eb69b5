/*
 * Code-behind for a sample control: the constructor loads its markup, and a static property
 * exposes every LinearBarCodeValueDisplayStyle value taken from one provider shared by all
 * instances.
 */
namespace QuaneniaSoftware.ProductSamples.BarCodeSamples.QuickStart.Symbology.Code39 {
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
                // ToArray builds a new array on each read, so changing the result leaves the
                // provider untouched.
                return linearBarCodeValueDisplayStyleProvider.EnumValues.ToArray();
            }
        }
    }
}
