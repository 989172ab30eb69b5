// Stand-in for the Visual Studio designer host API (Microsoft.VisualStudio.DesignTools.Interaction), which no registry serves: the parts only name this namespace in usings.
namespace Microsoft.VisualStudio.DesignTools.Interaction {

	/// <summary>Keeps the namespace present; no caller uses a type from it.</summary>
	internal static class NamespaceAnchor {
	}
}
