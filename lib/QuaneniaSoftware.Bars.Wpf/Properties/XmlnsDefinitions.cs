// Stand-in for the bars library, which this repository lacks: the XAML namespace its callers write.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "QuaneniaSoftware.Windows.Controls.Bars")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "QuaneniaSoftware.Windows.Controls.Bars.Primitives")]
[assembly: XmlnsPrefix("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "bars")]
