// Stand-in for the shared library, which this repository lacks: the XAML namespace its callers write.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/shared", "QuaneniaSoftware.Windows")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/shared", "QuaneniaSoftware.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/shared", "QuaneniaSoftware.Windows.Controls.Primitives")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/shared", "QuaneniaSoftware.Windows.Data")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/shared", "QuaneniaSoftware.Windows.Media")]
[assembly: XmlnsPrefix("http://schemas.quaneniasoftware.com/winfx/xaml/shared", "shared")]
