/*
 * Code-behind for a sample control; the constructor loads its markup, and a static property
 * exposes the QrErrorCorrectionLevel values from one provider created for the class.
 */
namespace QuaneniaSoftware.ProductSamples.BarCodeSamples.QuickStart.Symbology.QrCode {
    using QuaneniaSoftware.Windows.Controls.BarCode;
    using QuaneniaSoftware.Windows.Data;
    using System;
    using System.Linq;
    
    
    public partial class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {
        
        private static EnumValueProvider qrErrorCorrectionLevelProvider = new EnumValueProvider(typeof(QrErrorCorrectionLevel));

        public MainControl() {
            InitializeComponent();
        }

        public static Enum[] QrErrorCorrectionLevelValues {
            get {
                // ToArray copies the values into a new array on each read, keeping the provider
                // unchanged.
                return qrErrorCorrectionLevelProvider.EnumValues.ToArray();
            }
        }
    }
}
