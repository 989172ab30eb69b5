using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;

namespace QuaneniaSoftware.Products.BarCode.Design
{
    /// <summary>
    /// Provides a set of static fields that are the <see cref="TypeIdentifier"/>
    /// objects for controls and other XAML-usable types in the assembly.
    /// </summary>
    public static class TypeIdentifiers
    {
        /// <summary>
        /// Each identifier holds a full type name as a string, so nothing checks it at compile
        /// time. If a class in QuaneniaSoftware.Windows.Controls.BarCode is renamed or moved, its
        /// string here must change too, or the designer will no longer recognise that type.
        /// </summary>
        public static readonly TypeIdentifier BarCodeSymbology = new("QuaneniaSoftware.Windows.Controls.BarCode.BarCodeSymbology");
        /// <summary>
        /// This is the control itself; every other entry names a symbology type.
        /// </summary>
        public static readonly TypeIdentifier BarCode = new("QuaneniaSoftware.Windows.Controls.BarCode.BarCode");
        public static readonly TypeIdentifier CodabarSymbology = new("QuaneniaSoftware.Windows.Controls.BarCode.CodabarSymbology");
        public static readonly TypeIdentifier Code128Symbology = new("QuaneniaSoftware.Windows.Controls.BarCode.Code128Symbology");
        /// <summary>
        /// The Extended and plain variants are separate types, so each one needs its own
        /// identifier.
        /// </summary>
        public static readonly TypeIdentifier Code39ExtendedSymbology = new("QuaneniaSoftware.Windows.Controls.BarCode.Code39ExtendedSymbology");
        public static readonly TypeIdentifier Code39Symbology = new("QuaneniaSoftware.Windows.Controls.BarCode.Code39Symbology");
        public static readonly TypeIdentifier Code93ExtendedSymbology = new("QuaneniaSoftware.Windows.Controls.BarCode.Code93ExtendedSymbology");
        public static readonly TypeIdentifier Code93Symbology = new("QuaneniaSoftware.Windows.Controls.BarCode.Code93Symbology");
        public static readonly TypeIdentifier Ean13Symbology = new("QuaneniaSoftware.Windows.Controls.BarCode.Ean13Symbology");
        public static readonly TypeIdentifier Ean8Symbology = new("QuaneniaSoftware.Windows.Controls.BarCode.Ean8Symbology");
        public static readonly TypeIdentifier Grid2DBarCodeSymbology = new("QuaneniaSoftware.Windows.Controls.BarCode.Grid2DBarCodeSymbology");
        public static readonly TypeIdentifier Interleaved2of5Symbology = new("QuaneniaSoftware.Windows.Controls.BarCode.Interleaved2of5Symbology");
        public static readonly TypeIdentifier LinearBarCodeSymbology = new("QuaneniaSoftware.Windows.Controls.BarCode.LinearBarCodeSymbology");
        public static readonly TypeIdentifier PostnetSymbology = new("QuaneniaSoftware.Windows.Controls.BarCode.PostnetSymbology");
        public static readonly TypeIdentifier QrCodeSymbology = new("QuaneniaSoftware.Windows.Controls.BarCode.QrCodeSymbology");
        public static readonly TypeIdentifier UpcASymbology = new("QuaneniaSoftware.Windows.Controls.BarCode.UpcASymbology");
        public static readonly TypeIdentifier UpcESymbology = new("QuaneniaSoftware.Windows.Controls.BarCode.UpcESymbology");
    }
}
