// Stand-in for the wizard library, which this repository lacks: the XAML namespace its callers write.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/wizard", "QuaneniaSoftware.Windows.Controls.Wizard")]
[assembly: XmlnsPrefix("http://schemas.quaneniasoftware.com/winfx/xaml/wizard", "wizard")]
