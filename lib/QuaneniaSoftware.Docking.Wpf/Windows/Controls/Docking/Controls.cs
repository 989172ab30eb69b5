// Stand-in for the docking library, which this repository lacks: only the types its designer names.
namespace QuaneniaSoftware.Windows.Controls.Docking {
	using System.Windows.Controls;
	using QuaneniaSoftware.Windows.Controls.Docking.Primitives;

	/// <summary>A tab control that docking containers build on.</summary>
	public class AdvancedTabControl : TabControl {}

	/// <summary>A tab of an <see cref="AdvancedTabControl"/>.</summary>
	public class AdvancedTabItem : TabItem {}

	/// <summary>The host of a dock site's layout or of a floating window's layout.</summary>
	public class DockHost : Control {

		private readonly DockSite dockSite;

		internal DockHost(DockSite dockSite) {
			this.dockSite = dockSite;
		}

		/// <summary>Gets the workspace of the layout that the host shows.</summary>
		public Workspace Workspace => this.dockSite?.Workspace;
	}

	/// <summary>A window-like control that shows a docking layout.</summary>
	public class WindowControl : ContentControl {}

	/// <summary>A switcher that cycles through documents without a popup.</summary>
	public class SimpleSwitcher : SwitcherBase {}

	/// <summary>A switcher that shows a popup listing the windows.</summary>
	public class StandardSwitcher : SwitcherBase {}
}
