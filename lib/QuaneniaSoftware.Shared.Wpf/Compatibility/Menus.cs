// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Compatibility {

	/// <summary>
	/// Represents a context menu under the same name on every platform.
	/// </summary>
	public class ContextMenu : System.Windows.Controls.ContextMenu {
	}

	/// <summary>
	/// Represents a menu item under the same name on every platform.
	/// </summary>
	public class MenuItem : System.Windows.Controls.MenuItem {
	}

	/// <summary>
	/// Represents a menu separator under the same name on every platform.
	/// </summary>
	public class Separator : System.Windows.Controls.Separator {
	}
}
