// Stand-in for the older Visual Studio designer API, which no registry serves: namespaces its callers name in usings but take no type from.

namespace Microsoft.Windows.Design.Documents { internal static class NamespaceMarker { } }
namespace Microsoft.Windows.Design.Extensibility { internal static class NamespaceMarker { } }
namespace Microsoft.Windows.Design.Graph { internal static class NamespaceMarker { } }
namespace Microsoft.Windows.Design.Layout { internal static class NamespaceMarker { } }
namespace Microsoft.Windows.Design.Policy { internal static class NamespaceMarker { } }
namespace Microsoft.Windows.Design.Species { internal static class NamespaceMarker { } }
namespace Microsoft.Windows.Controls { internal static class NamespaceMarker { } }
