/*
 * Builds the design-time context menu for a selected dock site, with a "Workspace Kind" drop-down
 * of four checkable actions, each tagged with a WorkspaceKind value. Choosing an action reads its
 * tag and passes it to DockingInteractionHelper.SetWorkspaceKind, which creates, changes or
 * removes the workspace under the selected item. Before the menu shows, the status handler asks
 * DockingInteractionHelper.GetWorkspaceKind for the current kind and checks the matching action,
 * so the check marks follow the model.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Windows.Controls.Docking;
using QuaneniaSoftware.Products.Docking.Design.Models;
using QuaneniaSoftware.Products;
using QuaneniaSoftware.Products.Windows.Design;

namespace QuaneniaSoftware.Products.Docking.Design {
	
	/// <summary>
	/// The provider for the context menu related to a <see cref="DockSite"/>.
	/// </summary>
	internal class DockSiteContextMenuProvider : PrimarySelectionContextMenuProvider {
		
		// Fields
		private MenuActionExtended workspaceCustomMenuAction = new MenuActionExtended ("Workspace with Optional Custom Content");
		private MenuActionExtended workspaceNoneMenuAction = new MenuActionExtended ("None (Tool Window Inner-Fill)");
		private MenuActionExtended workspaceStandardMenuAction = new MenuActionExtended ("Workspace with Standard MDI");
		private MenuActionExtended workspaceTabbedMenuAction = new MenuActionExtended ("Workspace with Tabbed MDI");
		/// <summary>
		/// Parent group for the four workspace actions; it is added to the menu in the constructor.
		/// </summary>
		private MenuGroup workspaceKindMenuGroup = new MenuGroup ("WorkspaceKind", "Workspace Kind");
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DockSiteContextMenuProvider"/> class.
		/// </summary>
		public DockSiteContextMenuProvider() : base() {
			// Shows the group as a submenu.
			this.workspaceKindMenuGroup.HasDropDown = true;
			this.workspaceNoneMenuAction.Checkable = true;
			// The shared execute handler casts Tag back to WorkspaceKind, so any action wired to
			// it needs a WorkspaceKind tag or that cast fails.
			this.workspaceNoneMenuAction.Tag = WorkspaceKind.None;
			this.workspaceCustomMenuAction.Checkable = true;
			this.workspaceCustomMenuAction.Tag = WorkspaceKind.Custom;
			this.workspaceTabbedMenuAction.Checkable = true;
			this.workspaceTabbedMenuAction.Tag = WorkspaceKind.TabbedMdi;
			this.workspaceStandardMenuAction.Checkable = true;
			this.workspaceStandardMenuAction.Tag = WorkspaceKind.StandardMdi;
			
			// All four actions share one handler, which tells them apart only by Tag.
			this.workspaceNoneMenuAction.Execute += new EventHandler<MenuActionEventArgs>(this.OnOrientationMenuActionExecute);
			this.workspaceCustomMenuAction.Execute += new EventHandler<MenuActionEventArgs>(this.OnOrientationMenuActionExecute);
			this.workspaceTabbedMenuAction.Execute += new EventHandler<MenuActionEventArgs>(this.OnOrientationMenuActionExecute);
			this.workspaceStandardMenuAction.Execute += new EventHandler<MenuActionEventArgs>(this.OnOrientationMenuActionExecute);
			// Refreshes the check marks each time the menu status is updated.
			this.UpdateItemStatus += new EventHandler<MenuActionEventArgs>(this.OnUpdateItemStatus);
			
			// The order of these adds is the display order: None, Custom, Tabbed, Standard.
			this.Items.Add(this.workspaceKindMenuGroup);
			this.workspaceKindMenuGroup.Items.Add(this.workspaceNoneMenuAction);
			this.workspaceKindMenuGroup.Items.Add(this.workspaceCustomMenuAction);
			this.workspaceKindMenuGroup.Items.Add(this.workspaceTabbedMenuAction);
			this.workspaceKindMenuGroup.Items.Add(this.workspaceStandardMenuAction);
		}
		
		private void OnOrientationMenuActionExecute(object sender, MenuActionEventArgs e) {
			ModelItem controlItem = e.Selection.PrimarySelection;
			var workspaceKind = (WorkspaceKind)((MenuActionExtended)sender).Tag;
			
			// SetWorkspaceKind applies the change inside one edit scope opened on the selected
			// item.
			DockingInteractionHelper.SetWorkspaceKind(e.Context, controlItem, workspaceKind);
		}
		private void OnUpdateItemStatus(object sender, MenuActionEventArgs e) {
			ModelItem controlItem = e.Selection.PrimarySelection;
			// Returns None when no workspace is found, and Custom when the workspace content is
			// neither MDI host type.
			var workspaceKind = DockingInteractionHelper.GetWorkspaceKind(e.Context, controlItem);
			
			// GetWorkspaceKind yields exactly one of these four values, so exactly one action ends
			// up checked.
			this.workspaceNoneMenuAction.Checked = (workspaceKind == WorkspaceKind.None);
			this.workspaceCustomMenuAction.Checked = (workspaceKind == WorkspaceKind.Custom);
			this.workspaceTabbedMenuAction.Checked = (workspaceKind == WorkspaceKind.TabbedMdi);
			this.workspaceStandardMenuAction.Checked = (workspaceKind == WorkspaceKind.StandardMdi);
		}
	}
}
