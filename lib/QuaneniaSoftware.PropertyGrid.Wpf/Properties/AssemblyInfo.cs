// Stand-in for the older property grid library, which this repository lacks: the xmlns its XAML users write.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/propgrid", "QuaneniaSoftware.Windows.Controls.PropertyGrid")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/propgrid", "QuaneniaSoftware.Windows.Controls.PropertyGrid.Editors")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/propgrid", "QuaneniaSoftware.Windows.Controls.PropertyGrid.Primitives")]
