// Stand-in for the micro charts library, which this repository lacks: the XAML namespace its callers write.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/microcharts", "QuaneniaSoftware.Windows.Controls.MicroCharts")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/microcharts", "QuaneniaSoftware.Windows.Controls.MicroCharts.Primitives")]
[assembly: XmlnsPrefix("http://schemas.quaneniasoftware.com/winfx/xaml/microcharts", "microcharts")]
