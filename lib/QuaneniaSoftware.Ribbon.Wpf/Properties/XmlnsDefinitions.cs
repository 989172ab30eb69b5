// Stand-in for the older ribbon library, which this repository lacks: the XAML namespace its callers write.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/ribbon", "QuaneniaSoftware.Windows.Controls.Ribbon")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/ribbon", "QuaneniaSoftware.Windows.Controls.Ribbon.Controls")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/ribbon", "QuaneniaSoftware.Windows.Controls.Ribbon.Controls.Primitives")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/ribbon", "QuaneniaSoftware.Windows.Controls.Ribbon.Input")]
[assembly: XmlnsPrefix("http://schemas.quaneniasoftware.com/winfx/xaml/ribbon", "ribbon")]
