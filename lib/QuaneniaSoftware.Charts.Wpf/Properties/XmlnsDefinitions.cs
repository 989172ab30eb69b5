// Stand-in for the charts library, which this repository lacks: the XAML namespace its callers write.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "QuaneniaSoftware.Windows.Controls.Charts")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "QuaneniaSoftware.Windows.Controls.Charts.Palettes")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "QuaneniaSoftware.Windows.Controls.Charts.Primitives")]
[assembly: XmlnsPrefix("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "charts")]
