// Namespaces of the designer framework that the design parts name in usings but take no type from.

namespace QuaneniaSoftware.Products.Windows.Design.Layout { internal static class NamespaceMarker { } }
namespace QuaneniaSoftware.Products.Windows.Design.PropertyEditing { internal static class NamespaceMarker { } }
namespace QuaneniaSoftware.Products.Windows.Design.Services { internal static class NamespaceMarker { } }
