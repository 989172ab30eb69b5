using System.Windows;
using System.Windows.Markup;

// The theme dictionary (Themes/Generic.xaml) lives in this assembly.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

// The XML namespace the XAML users of the editors write.
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "QuaneniaSoftware.Windows.Controls.Editors")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "QuaneniaSoftware.Windows.Controls.Editors.Parts")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "QuaneniaSoftware.Windows.Controls.Editors.Primitives")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "QuaneniaSoftware.Windows.Themes")]
[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "QuaneniaSoftware.Products.Editors")]
[assembly: XmlnsPrefix("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "editors")]
