using System;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Layout;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.PropertyEditing;
using Microsoft.Windows.Design.Services;
using Microsoft.Windows.Design.Species;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;

namespace QuaneniaSoftware.Products.Ribbon.Design
{
	/// <summary>
	/// Provides a designer context menu for the <see cref="Ribbon"/> control.
	/// </summary>
	internal class RibbonContextMenuProvider : PrimarySelectionContextMenuProvider
	{
		//Instance fields:

		/// <summary>
		/// A menu action to add a child tab.
		/// </summary>
		private MenuActionExtended addTabMenuAction = new MenuActionExtended("Add Tab");
		
		/// <summary>
		/// A menu action to add a child contextual tab group.
		/// </summary>
		private MenuActionExtended addContextualTabGroupMenuAction = new MenuActionExtended("Add ContextualTabGroup");


		//Instance methods:

		/// <summary>
		/// Creates a new instance of the <see cref="RibbonContextMenuProvider"/> class.
		/// </summary>
		public RibbonContextMenuProvider()
		{
			// Set the tags
			this.addTabMenuAction.Tag = typeof(Tab);
			// Tabs and contextual tab groups live in different ribbon collections, so the handler
			// uses this tag to pick the target collection.
			this.addContextualTabGroupMenuAction.Tag = typeof(ContextualTabGroup);

			// Subscribe to the execute events
			this.addTabMenuAction.Execute += new EventHandler<MenuActionEventArgs>(OnAddItemMenuActionExecute);
			this.addContextualTabGroupMenuAction.Execute += new EventHandler<MenuActionEventArgs>(OnAddItemMenuActionExecute);
			
			// Add the items
			Items.Add(this.addTabMenuAction);
			// Menu order follows the Add order, so Add Tab appears above Add ContextualTabGroup.
			Items.Add(this.addContextualTabGroupMenuAction);
		}

		/// <summary>
		/// Occurs when a user of the designer clicks a menu action.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void OnAddItemMenuActionExecute(object sender, MenuActionEventArgs e)
		{
			ModelItem selectedItem = e.Selection.PrimarySelection;
			// Only Tab and ContextualTabGroup have a branch below. An action tagged with any other
			// type falls through both branches and inserts nothing, so a new action needs its own
			// branch.
			Type type = (Type)((MenuActionExtended)sender).Tag;

			// Add tab
			if (type == typeof(Tab))
				RibbonInteractionHelper.InsertNewControl(e.Context, selectedItem, "Tabs", type, -1, true);
			else if (type == typeof(ContextualTabGroup))
				RibbonInteractionHelper.InsertNewControl(e.Context, selectedItem, "ContextualTabGroups", type, -1, true);
		}
	}
}
