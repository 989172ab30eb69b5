// Stand-in for the Visual Studio designer host API (Microsoft.VisualStudio.DesignTools.Extensibility.PropertyEditing), which no registry serves: only the members its callers use.
namespace Microsoft.VisualStudio.DesignTools.Extensibility.PropertyEditing {

	/// <summary>Base editor type that property editors are registered against.</summary>
	public class PropertyValueEditor {
	}
}
