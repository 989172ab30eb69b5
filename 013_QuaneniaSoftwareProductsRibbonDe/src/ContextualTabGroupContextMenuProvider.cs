using System;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Layout;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Services;
using Microsoft.Windows.Design.Species;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;

namespace QuaneniaSoftware.Products.Ribbon.Design
{
	/// <summary>
	/// Provides a designer context menu for the <see cref="ContextualTabGroup"/> control.
	/// </summary>
	internal class ContextualTabGroupContextMenuProvider : PrimarySelectionContextMenuProvider
	{
		//Instance fields:

		/// <summary>
		/// A menu action to add a child tab.
		/// </summary>
		private MenuActionExtended addTabMenuAction = new MenuActionExtended("Add Tab");


		//Instance methods:

		/// <summary>
		/// Creates a new instance of the <see cref="ContextualTabGroupContextMenuProvider"/> class.
		/// </summary>
		public ContextualTabGroupContextMenuProvider()
		{
			// Set the tags
			this.addTabMenuAction.Tag = typeof(Tab);

			// Subscribe to the execute events
			this.addTabMenuAction.Execute += new EventHandler<MenuActionEventArgs>(OnAddItemMenuActionExecute);
			
			// Add the items
			Items.Add(this.addTabMenuAction);
		}

		/// <summary>
		/// Occurs when a user of the designer clicks a menu action.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void OnAddItemMenuActionExecute(object sender, MenuActionEventArgs e)
		{
			// The tab goes into this contextual tab group's own Items collection, not into the
			// ribbon's Tabs collection.
			ModelItem selectedItem = e.Selection.PrimarySelection;
			// The only action wired to this handler is tagged with typeof(Tab), so this always
			// yields Tab.
			Type type = (Type)((MenuActionExtended)sender).Tag;

			// Add the child
			RibbonInteractionHelper.InsertNewControl(e.Context, selectedItem, "Items", type, -1, true);
		}
	}
}
