// Stand-in for the docking library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.Docking.Serialization {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;
	using System.Xml.Linq;

	/// <summary>
	/// Writes the layout that a dock site holds (each named window: open or closed, its state, the container
	/// it shares with other windows, which window is active and which document is primary) as XML, and reads
	/// it back into the site.
	/// </summary>
	public class DockSiteLayoutSerializer {

		/// <summary>Returns the layout of the dock site as an XML string.</summary>
		public string SaveToString(DockSite dockSite) {
			if (dockSite == null)
				throw new ArgumentNullException(nameof(dockSite));

			var containers = new List<DependencyObject>();
			var root = new XElement("DockSiteLayout");
			foreach (var window in dockSite.ToolWindows.Cast<DockingWindow>().Concat(dockSite.DocumentWindows)) {
				var id = GetId(window);
				if (id == null)
					continue;
				var container = LogicalTreeHelper.GetParent(window);
				if ((container != null) && !containers.Contains(container))
					containers.Add(container);
				root.Add(new XElement(window is ToolWindow ? "ToolWindow" : "DocumentWindow",
					new XAttribute("Id", id),
					new XAttribute("IsOpen", window.IsOpen),
					new XAttribute("State", window.State),
					new XAttribute("Container", container != null ? containers.IndexOf(container) : -1),
					new XAttribute("IsActive", dockSite.ActiveWindow == window),
					new XAttribute("IsPrimary", dockSite.PrimaryDocument == window)));
			}
			return root.ToString();
		}

		/// <summary>Applies a layout written by <see cref="SaveToString"/> to the dock site's windows; unknown windows are skipped.</summary>
		public void LoadFromString(string layout, DockSite dockSite) {
			if (dockSite == null)
				throw new ArgumentNullException(nameof(dockSite));
			if (string.IsNullOrEmpty(layout))
				throw new ArgumentNullException(nameof(layout));

			var root = XElement.Parse(layout);
			var windows = dockSite.ToolWindows.Cast<DockingWindow>().Concat(dockSite.DocumentWindows).ToArray();
			var firstInContainer = new Dictionary<int, ToolWindow>();
			DockingWindow active = null, primary = null;
			foreach (var element in root.Elements()) {
				var id = (string)element.Attribute("Id");
				var window = windows.FirstOrDefault(w => GetId(w) == id);
				if (window == null)
					continue;
				if (!(bool)element.Attribute("IsOpen")) {
					window.Close();
					continue;
				}
				if (window is ToolWindow toolWindow) {
					var containerIndex = (int)element.Attribute("Container");
					if ((containerIndex >= 0) && firstInContainer.TryGetValue(containerIndex, out var first))
						toolWindow.Dock(first, Direction.Content);
					else {
						toolWindow.Open();
						if (containerIndex >= 0)
							firstInContainer[containerIndex] = toolWindow;
					}
				}
				else
					window.Open();
				if (Enum.TryParse((string)element.Attribute("State"), out DockingWindowState state))
					window.State = state;
				if ((bool)element.Attribute("IsPrimary"))
					primary = window;
				if ((bool)element.Attribute("IsActive"))
					active = window;
			}
			primary?.Activate();
			active?.Activate();
		}

		private static string GetId(DockingWindow window) {
			return !string.IsNullOrEmpty(window.SerializationId) ? window.SerializationId : (!string.IsNullOrEmpty(window.Name) ? window.Name : null);
		}
	}
}
