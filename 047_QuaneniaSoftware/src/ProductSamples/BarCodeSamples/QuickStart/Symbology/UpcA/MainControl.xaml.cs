/*
 * Code-behind for a sample control that loads its markup and lists the
 * LinearBarCodeValueDisplayStyle values through a static property drawing on one class-wide
 * provider.
 */
namespace QuaneniaSoftware.ProductSamples.BarCodeSamples.QuickStart.Symbology.UpcA {
    using QuaneniaSoftware.Windows.Controls.BarCode;
    using QuaneniaSoftware.Windows.Data;
    using System;
    using System.Linq;
    
    
    public partial class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {
        
        /// <summary>
        /// Created once during class initialisation and reused by every instance and every property
        /// read.
        /// </summary>
        private static EnumValueProvider linearBarCodeValueDisplayStyleProvider = new EnumValueProvider(typeof(LinearBarCodeValueDisplayStyle));

        public MainControl() {
            InitializeComponent();
        }

        public static Enum[] LinearBarCodeValueDisplayStyleValues {
            get {
                return linearBarCodeValueDisplayStyleProvider.EnumValues.ToArray();
            }
        }
    }
}
