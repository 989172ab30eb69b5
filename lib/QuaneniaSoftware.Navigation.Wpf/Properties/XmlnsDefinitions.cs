// Stand-in for the navigation library, which this repository lacks: the XAML namespace its callers write.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/navigation", "QuaneniaSoftware.Windows.Controls.Navigation")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/navigation", "QuaneniaSoftware.Windows.Controls.Navigation.Primitives")]
[assembly: XmlnsPrefix("http://schemas.quaneniasoftware.com/winfx/xaml/navigation", "navigation")]
