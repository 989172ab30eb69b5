// Stand-in for the views library, which this repository lacks: the XAML namespace of its controls.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/views", "QuaneniaSoftware.Windows.Controls.Views")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/views", "QuaneniaSoftware.Windows.Controls.Views.Primitives")]
[assembly: XmlnsPrefix("http://schemas.quaneniasoftware.com/winfx/xaml/views", "views")]
