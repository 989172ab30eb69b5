using System;
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Interaction;
using Microsoft.VisualStudio.DesignTools.Extensibility.Model;

namespace QuaneniaSoftware.Products.Docking.Design {


	/// <summary>
	/// Represents a context menu provider for a <c>HierarchyNode</c>.
	/// </summary>
	internal class HierarchyNodeContextMenuProvider : PrimarySelectionContextMenuProvider {

		// Properties
		private MenuActionExtended selectDockSiteMenuAction = new MenuActionExtended("Select DockSite");

		/// <summary>
		/// Initializes a new instance of the <see cref="HierarchyNodeContextMenuProvider"/> class.
		/// </summary>
		public HierarchyNodeContextMenuProvider() : base() {

			// Subscribe to the menu action events
			this.selectDockSiteMenuAction.Execute += new EventHandler<MenuActionEventArgs>(this.OnSelectDockSiteMenuActionExecute);

			base.UpdateItemStatus += new EventHandler<MenuActionEventArgs>(this.OnUpdateItemStatus);

			// Initialize the menu
			base.Items.Add(this.selectDockSiteMenuAction);
		}

		/// <summary>
		/// Occurs when the select <c>DockSite</c> menu action is executed.
		/// </summary>
		private void OnSelectDockSiteMenuActionExecute(object sender, MenuActionEventArgs e) {
			var controlItem = e.Selection.PrimarySelection;
			// The status handler disables this action when no DockSite ancestor is found, so a
			// DockSite is expected here.
			var dockSiteItem = e.Context.FindAncestorItem(controlItem, TypeIdentifiers.DockSite);
			e.Context.Select(dockSiteItem);
		}

		/// <summary>
		/// Occurs when the item status is updated.
		/// </summary>
		private void OnUpdateItemStatus(object sender, MenuActionEventArgs e) {
			// Get the selected item
			var selectedItem = e.Selection.PrimarySelection;

			// Enable only when the selected item has a DockSite ancestor
			var dockSiteItem = e.Context.FindAncestorItem(selectedItem, TypeIdentifiers.DockSite);
			this.selectDockSiteMenuAction.Enabled = (dockSiteItem != null);

			// Runs after the DockSite action's Enabled state is set, so derived providers can add
			// their own status updates; the split container provider overrides it.
			OnUpdateItemStatus(e);
		}

		/// <summary>
		/// Occurs when the item status is updated.
		/// </summary>
		protected virtual void OnUpdateItemStatus(MenuActionEventArgs e) {
		}
	}
}
