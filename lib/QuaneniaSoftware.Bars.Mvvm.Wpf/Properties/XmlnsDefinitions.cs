// Stand-in for the bars MVVM library, which this repository lacks: the XAML namespace its callers write.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "QuaneniaSoftware.Windows.Controls.Bars.Mvvm")]
