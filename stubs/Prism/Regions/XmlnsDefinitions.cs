// Stand-in for Prism's XAML namespace mapping, which no registry serves: XAML writes the regions' attached properties with this xmlns.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://prismlibrary.com/", "Prism.Regions")]
[assembly: XmlnsPrefix("http://prismlibrary.com/", "prism")]
