// Stand-in for the gauge library, which this repository lacks: the XAML namespace its callers write.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/gauge", "QuaneniaSoftware.Windows.Controls.Gauge")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/gauge", "QuaneniaSoftware.Windows.Controls.Gauge.Primitives")]
[assembly: XmlnsPrefix("http://schemas.quaneniasoftware.com/winfx/xaml/gauge", "gauge")]
