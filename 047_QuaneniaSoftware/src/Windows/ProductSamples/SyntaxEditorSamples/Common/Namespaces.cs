// The samples import these namespaces of their own; none of their types is used.
namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common.Docs {}
namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Demo.Document {}
