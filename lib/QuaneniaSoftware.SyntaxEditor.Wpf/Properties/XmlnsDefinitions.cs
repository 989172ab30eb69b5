// Stand-in for the WPF syntax editor library, which this repository lacks: the XAML namespace its callers write.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "QuaneniaSoftware.Windows.Controls.SyntaxEditor")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "QuaneniaSoftware.Windows.Controls.SyntaxEditor.Primitives")]
[assembly: XmlnsPrefix("http://schemas.quaneniasoftware.com/winfx/xaml/syntaxeditor", "editor")]
