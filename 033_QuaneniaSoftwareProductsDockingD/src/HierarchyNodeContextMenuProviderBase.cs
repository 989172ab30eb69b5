using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Docking;
using QuaneniaSoftware.Products.Docking.Design.Models;

namespace QuaneniaSoftware.Products.Docking.Design {
	
	/// <summary>
	/// Represents the base class for context menu providers that support navigating the hierarchy.
	/// </summary>
	internal abstract class HierarchyNodeContextMenuProviderBase : PrimarySelectionContextMenuProvider {
		
		// Fields
		private MenuActionExtended selectDockSiteMenuAction = new MenuActionExtended ("Select DockSite");
		
		/// <summary>
		/// Initializes a new instance of the <see cref="HierarchyNodeContextMenuProviderBase"/> class.
		/// </summary>
		protected HierarchyNodeContextMenuProviderBase() : base() {
			this.selectDockSiteMenuAction.Execute += new EventHandler<MenuActionEventArgs>(this.OnSelectDockSiteMenuActionExecute);
			// Every derived provider gets the Select DockSite item and this status handler;
			// derived items update through the virtual overload below.
			this.UpdateItemStatus += new EventHandler<MenuActionEventArgs>(this.OnUpdateItemStatus);
			
			this.Items.Add(this.selectDockSiteMenuAction);
		}
		
		private void OnSelectDockSiteMenuActionExecute(object sender, MenuActionEventArgs e) {
			ModelItem controlItem = e.Selection.PrimarySelection;
			// A selected DockSite finds itself.
			var dockSiteItem = DockingInteractionHelper.FindDockSite(e.Context, controlItem);
			
			DockingInteractionHelper.SelectItem(e.Context, dockSiteItem);
		}
		private void OnUpdateItemStatus(object sender, MenuActionEventArgs e) {
			ModelItem controlItem = e.Selection.PrimarySelection;
			var dockSiteItem = DockingInteractionHelper.FindDockSite(e.Context, controlItem);
			
			// Disabled when there is no DockSite in the parent chain or no ModelService, since
			// FindDockSite returns null in both cases.
			this.selectDockSiteMenuAction.Enabled = (dockSiteItem != null);
			// Runs after the base item's state is set, so overrides refresh only their own items.
			this.OnUpdateItemStatus(e);
		}
		
		/// <summary>
		/// Raises the UpdateItemStatus event and updates the items.
		/// </summary>
		/// <param name="e">A <see cref="MenuActionEventArgs"/> that contains the event data.</param>
		protected virtual void OnUpdateItemStatus(MenuActionEventArgs e) {
		}
	}
}
