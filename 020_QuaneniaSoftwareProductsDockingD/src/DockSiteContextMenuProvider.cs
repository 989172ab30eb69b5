/*
 * Builds a designer context menu for the dock site with a drop-down group of four checkable
 * workspace choices, each tagged with a WorkspaceKind value. All four actions share one execute
 * handler, which reads the tag from the clicked action and passes it to
 * DockingInteractionHelper.SetWorkspaceKind for the primary selection. Before the menu shows, the
 * status handler asks DockingInteractionHelper.GetWorkspaceKind for the current kind and checks
 * the matching action, so the checks come from the model rather than from the last click.
 */
using System;
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Interaction;

namespace QuaneniaSoftware.Products.Docking.Design {


	/// <summary>
	/// Represents a context menu provider for the <c>DockSite</c>.
	/// </summary>
	internal class DockSiteContextMenuProvider : PrimarySelectionContextMenuProvider {

		// Properties
		private MenuGroup workspaceKindMenuGroup = new MenuGroup("WorkspaceKind", "Workspace Kind");

		// Properties
		private MenuActionExtended workspaceCustomMenuAction = new MenuActionExtended("Workspace with Optional Custom Content");
		private MenuActionExtended workspaceNoneMenuAction = new MenuActionExtended("None (Tool Window Inner-Fill)");
		private MenuActionExtended workspaceStandardMenuAction = new MenuActionExtended("Workspace with Standard MDI");
		private MenuActionExtended workspaceTabbedMenuAction = new MenuActionExtended("Workspace with Tabbed MDI");

		/// <summary>
		/// Initializes a new instance of the <see cref="DockSiteContextMenuProvider"/> class.
		/// </summary>
		public DockSiteContextMenuProvider() : base() {

			// Places the four workspace actions under the group as a drop-down instead of listing
			// them directly in the menu.
			workspaceKindMenuGroup.HasDropDown = true;

			// Configure menu actions
			workspaceNoneMenuAction.Checkable = true;
			// The Tag is the only link between an action and its kind, because the shared execute
			// handler casts it back to WorkspaceKind; every action added to this group needs one.
			workspaceNoneMenuAction.Tag = WorkspaceKind.None;
			workspaceCustomMenuAction.Checkable = true;
			workspaceCustomMenuAction.Tag = WorkspaceKind.Custom;
			workspaceTabbedMenuAction.Checkable = true;
			workspaceTabbedMenuAction.Tag = WorkspaceKind.TabbedMdi;
			workspaceStandardMenuAction.Checkable = true;
			workspaceStandardMenuAction.Tag = WorkspaceKind.StandardMdi;

			// Subscribe to the menu action events
			workspaceNoneMenuAction.Execute += new EventHandler<MenuActionEventArgs>(this.OnOrientationMenuActionExecute);
			workspaceCustomMenuAction.Execute += new EventHandler<MenuActionEventArgs>(this.OnOrientationMenuActionExecute);
			workspaceTabbedMenuAction.Execute += new EventHandler<MenuActionEventArgs>(this.OnOrientationMenuActionExecute);
			workspaceStandardMenuAction.Execute += new EventHandler<MenuActionEventArgs>(this.OnOrientationMenuActionExecute);

			// Check states are not stored between showings but recomputed through the base
			// provider's status event each time the menu is updated.
			base.UpdateItemStatus += new EventHandler<MenuActionEventArgs>(this.OnUpdateItemStatus);

			// Initialize the menu
			base.Items.Add(this.workspaceKindMenuGroup);
			this.workspaceKindMenuGroup.Items.Add(this.workspaceNoneMenuAction);
			this.workspaceKindMenuGroup.Items.Add(this.workspaceCustomMenuAction);
			this.workspaceKindMenuGroup.Items.Add(this.workspaceTabbedMenuAction);
			this.workspaceKindMenuGroup.Items.Add(this.workspaceStandardMenuAction);
		}

		/// <summary>
		/// Occurs when a workspace kind menu action is executed.
		/// </summary>
		private void OnOrientationMenuActionExecute(object sender, MenuActionEventArgs e) {
			var controlItem = e.Selection.PrimarySelection;
			// The sender must be one of the tagged actions; an action without a WorkspaceKind tag
			// would make this unboxing cast throw.
			var value = (WorkspaceKind)((MenuActionExtended)sender).Tag;
			DockingInteractionHelper.SetWorkspaceKind(e.Context, controlItem, value);
		}

		/// <summary>
		/// Updates the status of the menu items.
		/// </summary>
		private void OnUpdateItemStatus(object sender, MenuActionEventArgs e) {
			// Get the selected item
			var selectedItem = e.Selection.PrimarySelection;

			// GetWorkspaceKind returns one of these four kinds, so exactly one action ends up
			// checked; for example, a workspace whose content is a tabbed MDI host yields
			// TabbedMdi and checks only the tabbed action.
			var value = DockingInteractionHelper.GetWorkspaceKind(e.Context, selectedItem);
			this.workspaceNoneMenuAction.Checked = (value == WorkspaceKind.None);
			this.workspaceCustomMenuAction.Checked = (value == WorkspaceKind.Custom);
			this.workspaceTabbedMenuAction.Checked = (value == WorkspaceKind.TabbedMdi);
			this.workspaceStandardMenuAction.Checked = (value == WorkspaceKind.StandardMdi);
		}
	}
}
