using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using QuaneniaSoftware.ProductSamples.DockingSamples.Common.ViewModels;
using QuaneniaSoftware.Windows.Controls.Docking;

namespace QuaneniaSoftware.ProductSamples.DockingSamples.QuickStart.MvvmToolWindows {
	/// <summary>
	/// Shows the tools of the <see cref="ViewModels.MainViewModel"/> as tool windows of the dock site.
	/// </summary>
	public partial class MainControl : UserControl {

		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			InitializeComponent();

			// The dock site has made a tool window for each tool; place each one as its view model asks:
			// with the first tool of its group, else auto-hidden or docked on its default side
			var groups = new Dictionary<string, ToolWindow>();
			foreach (var toolWindow in dockSite.ToolWindows.ToArray()) {
				var tool = toolWindow.DataContext as ToolItemViewModel;
				if (tool == null)
					continue;
				if (!string.IsNullOrEmpty(tool.DockGroup) && groups.TryGetValue(tool.DockGroup, out var first)) {
					toolWindow.Dock(first, Direction.Content);
					continue;
				}
				if (tool.IsInitiallyAutoHidden && toolWindow.CanAutoHideResolved)
					toolWindow.AutoHide(tool.DefaultDock);
				else
					toolWindow.Dock(dockSite, tool.DefaultDock);
				if (!string.IsNullOrEmpty(tool.DockGroup))
					groups[tool.DockGroup] = toolWindow;
			}
		}
	}
}
