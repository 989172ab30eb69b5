// Stand-in for the bars library, which this repository lacks: only the members its callers use.
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;

namespace QuaneniaSoftware.Windows.Controls.Bars {

	/// <summary>
	/// Writes the user's layout of a <see cref="Ribbon"/> (minimized state, quick access toolbar labels and items by key)
	/// to a string, and reads it back.
	/// </summary>
	public class RibbonSerializer {

		/// <summary>Returns the layout of the ribbon.</summary>
		public string Serialize(Ribbon ribbon) {
			var root = new XElement("RibbonLayout",
				new XAttribute("IsMinimized", ribbon.IsMinimized),
				new XAttribute("AllowLabelsOnQuickAccessToolBar", ribbon.AllowLabelsOnQuickAccessToolBar));
			foreach (var item in ribbon.QuickAccessToolBarItems.OfType<DependencyObject>()) {
				string key = BarControlService.GetKey(item);
				if (key != null)
					root.Add(new XElement("QuickAccessToolBarItem", new XAttribute("Key", key)));
			}
			return root.ToString(SaveOptions.DisableFormatting);
		}

		/// <summary>Applies a layout written by <see cref="Serialize"/> to the ribbon.</summary>
		public void Deserialize(Ribbon ribbon, string data) {
			var root = XElement.Parse(data);
			ribbon.IsMinimized = (bool?)root.Attribute("IsMinimized") ?? false;
			ribbon.AllowLabelsOnQuickAccessToolBar = (bool?)root.Attribute("AllowLabelsOnQuickAccessToolBar") ?? false;
			ribbon.QuickAccessToolBarItems.Clear();
			foreach (var element in root.Elements("QuickAccessToolBarItem")) {
				object item = FindByKey(ribbon.Items, (string)element.Attribute("Key"));
				if (item != null)
					ribbon.QuickAccessToolBarItems.Add(item);
			}
		}

		private static object FindByKey(IEnumerable items, string key) {
			foreach (object item in items) {
				var element = item as DependencyObject;
				if (element != null && BarControlService.GetKey(element) == key)
					return item;
				var itemsControl = item as ItemsControl;
				object found = (itemsControl != null ? FindByKey(itemsControl.Items, key) : null);
				if (found != null)
					return found;
			}
			return null;
		}
	}
}
