// Stand-in for the grids library, which this repository lacks: the XAML namespace its callers write.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/grids", "QuaneniaSoftware.Windows.Controls.Grids")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/grids", "QuaneniaSoftware.Windows.Controls.Grids.Primitives")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/grids", "QuaneniaSoftware.Windows.Controls.Grids.PropertyEditors")]
[assembly: XmlnsPrefix("http://schemas.quaneniasoftware.com/winfx/xaml/grids", "grids")]
