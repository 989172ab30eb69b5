// Stand-in for the shell controls library, which this repository lacks: the XAML namespace its callers write.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/shell", "QuaneniaSoftware.Windows.Controls.Shell")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/shell", "QuaneniaSoftware.Windows.Controls.Shell.Primitives")]
[assembly: XmlnsPrefix("http://schemas.quaneniasoftware.com/winfx/xaml/shell", "shell")]
