/*
 * Adds an "Orientation" drop-down with Horizontal and Vertical checkable actions to the menu
 * inherited from HierarchyNodeContextMenuProviderBase. Executing an action writes its tagged
 * Orientation to the selected item's Orientation property. The base class's status handler calls
 * the OnUpdateItemStatus override, which reads that property back to set the check marks.
 */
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
	/// The provider for the context menu related to a <see cref="SplitContainer"/>.
	/// </summary>
	internal class SplitContainerContextMenuProvider : HierarchyNodeContextMenuProviderBase {
		
		// Fields
		private MenuActionExtended horizontalMenuAction = new MenuActionExtended ("Horizontal");
		private MenuGroup orientationMenuGroup = new MenuGroup ("Orientation", "Orientation");
		private MenuActionExtended verticalMenuAction = new MenuActionExtended ("Vertical");
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SplitContainerContextMenuProvider"/> class.
		/// </summary>
		public SplitContainerContextMenuProvider() : base() {
			// Shows the group as a submenu.
			this.orientationMenuGroup.HasDropDown = true;
			this.horizontalMenuAction.Checkable = true;
			// The shared handler casts Tag back to Orientation, so each wired action must carry
			// one.
			this.horizontalMenuAction.Tag = Orientation.Horizontal;
			this.verticalMenuAction.Checkable = true;
			this.verticalMenuAction.Tag = Orientation.Vertical;
			
			// Both actions share one handler, which tells them apart only by Tag.
			this.horizontalMenuAction.Execute += new EventHandler<MenuActionEventArgs>(this.OnOrientationMenuActionExecute);
			this.verticalMenuAction.Execute += new EventHandler<MenuActionEventArgs>(this.OnOrientationMenuActionExecute);
			
			// The base constructor runs first, so this group follows the inherited "Select
			// DockSite" action.
			this.Items.Add(this.orientationMenuGroup);
			this.orientationMenuGroup.Items.Add(this.horizontalMenuAction);
			this.orientationMenuGroup.Items.Add(this.verticalMenuAction);
		}
		
		private void OnOrientationMenuActionExecute(object sender, MenuActionEventArgs e) {
			ModelItem controlItem = e.Selection.PrimarySelection;
			var orientation = (Orientation)((MenuActionExtended)sender).Tag;
			
			// The value is written straight to the property, with no edit scope opened here.
			controlItem.Properties["Orientation"].SetValue(orientation);
		}
		/// <summary>
		/// Raises the UpdateItemStatus event and updates the items.
		/// </summary>
		/// <param name="e">A <see cref="MenuActionEventArgs"/> that contains the event data.</param>
		protected override void OnUpdateItemStatus(MenuActionEventArgs e) {
			// Called by the base class after it sets the "Select DockSite" enabled state.
			var orientation = (Orientation)ModelHelper.GetEnumValue(e.Selection.PrimarySelection.Properties["Orientation"], Orientation.Horizontal);
			// If the value matches neither orientation, neither action is checked.
			this.horizontalMenuAction.Checked = (orientation == Orientation.Horizontal);
			this.verticalMenuAction.Checked = (orientation == Orientation.Vertical);
		}
	}
}
