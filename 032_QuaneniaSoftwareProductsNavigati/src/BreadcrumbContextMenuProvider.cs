/*
 * Adds two designer context menu commands to a selected breadcrumb control. Add Action Button
 * appends a PopupButton to ActionButtons and selects it. Add Root Item creates a BreadcrumbItem
 * for RootItem and leaves the selection alone. Both pass the primary selection as the parent to
 * NavigationInteractionHelper.InsertNewControl, which creates the item and fills in defaults by
 * type.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using System.Windows.Media.Animation;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Documents;
using Microsoft.Windows.Design.Policies;
using Microsoft.Windows.Controls;
using Microsoft.Windows.Design.PropertyEditing;
using Microsoft.Windows.Design.Services;
using Microsoft.Windows.Design.Features;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Navigation;
using QuaneniaSoftware.Windows.Controls;
namespace QuaneniaSoftware.Products.Navigation.Design {
	/// <summary>
	/// Provides a menu provider for <see cref="BreadcrumbControl" /> designers.
	/// </summary>
	class BreadcrumbContextMenuProvider : PrimarySelectionContextMenuProvider {
		private readonly MenuAction _addActionButtonMenuAction = new MenuAction("Add Action Button");
		private readonly MenuAction _addRootItemMenuAction = new MenuAction("Add Root Item");
		/// <summary>
		///  Creates a new instance of the BreadcrumbContextMenuProvider class.
		/// </summary>
		public BreadcrumbContextMenuProvider() {
			this._addActionButtonMenuAction.Execute += this.OnAddActionButtonMenuActionExecute;
			this._addRootItemMenuAction.Execute += this.OnAddRootItemMenuActionExecute;
			// The root item action is added first, so it is listed above the action button
			// command.
			this.Items.Add(this._addRootItemMenuAction);
			this.Items.Add(this._addActionButtonMenuAction);
		}
		private void OnAddActionButtonMenuActionExecute(object sender, MenuActionEventArgs e) {
			ModelItem primarySelection = e.Selection.PrimarySelection;
			// An index of -1 fails the 0..Count check, so the button is appended. The PopupButton
			// defaults set its DisplayMode to Application and turn transparency mode on.
			NavigationInteractionHelper.InsertNewControl(e.Context, primarySelection, "ActionButtons", typeof(PopupButton), -1, true);
		}
		private void OnAddRootItemMenuActionExecute(object sender, MenuActionEventArgs e) {
			ModelItem primarySelection = e.Selection.PrimarySelection;
			// If RootItem is not a collection, the new item is set as its value, replacing any
			// earlier one. Passing false for select keeps the breadcrumb selected.
			NavigationInteractionHelper.InsertNewControl(e.Context, primarySelection, "RootItem", typeof(BreadcrumbItem), -1, false);
		}
	}
}
