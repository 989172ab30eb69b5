/*
 * Code-behind for a sample control that loads its markup and lists the
 * LinearBarCodeValueDisplayStyle values through a static property backed by one class-wide
 * provider.
 */
namespace QuaneniaSoftware.ProductSamples.BarCodeSamples.QuickStart.Symbology.Code93 {
    using QuaneniaSoftware.Windows.Controls.BarCode;
    using QuaneniaSoftware.Windows.Data;
    using System;
    using System.Linq;
    
    
    public partial class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {
        
        /// <summary>
        /// Built once when the class initialises, so every instance and every read share it.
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
