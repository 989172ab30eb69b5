// Stand-in for the bar code library, which this repository lacks: the XAML namespace its callers write.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/barcode", "QuaneniaSoftware.Windows.Controls.BarCode")]
[assembly: XmlnsPrefix("http://schemas.quaneniasoftware.com/winfx/xaml/barcode", "barcode")]
