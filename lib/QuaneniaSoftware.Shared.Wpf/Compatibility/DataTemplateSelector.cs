// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Compatibility {

	/// <summary>
	/// Selects a data template from the data item and its container, under the same name on every platform.
	/// </summary>
	public class DataTemplateSelector : System.Windows.Controls.DataTemplateSelector {
	}
}
