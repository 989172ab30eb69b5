// The models import this namespace; its adorner classes are not in this repository.
namespace QuaneniaSoftware.Products.SyntaxEditor.Design.Adorners { internal static class NamespaceMarker { } }
