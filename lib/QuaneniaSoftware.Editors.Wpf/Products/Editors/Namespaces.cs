// Stand-in for the newer editors library, which this repository lacks: a namespace the designer models import.
namespace QuaneniaSoftware.Products.Editors.Wpf { internal static class NamespaceMarker { } }
