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
	/// Provides a designer context menu for the <see cref="Tab"/> control.
	/// </summary>
	internal class TabContextMenuProvider : PrimarySelectionContextMenuProvider
	{
		//Instance fields:

		/// <summary>
		/// A menu action to add a child group.
		/// </summary>
		private MenuActionExtended addGroupMenuAction = new MenuActionExtended("Add Group");


		//Instance methods:

		/// <summary>
		/// Creates a new instance of the <see cref="TabContextMenuProvider"/> class.
		/// </summary>
		public TabContextMenuProvider()
		{
			// Set the tags
			this.addGroupMenuAction.Tag = typeof(Group);

			// Subscribe to the execute events
			this.addGroupMenuAction.Execute += new EventHandler<MenuActionEventArgs>(OnAddItemMenuActionExecute);
			
			// Add the items
			Items.Add(this.addGroupMenuAction);
		}

		/// <summary>
		/// Occurs when a user of the designer clicks a menu action.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void OnAddItemMenuActionExecute(object sender, MenuActionEventArgs e)
		{
			// The group goes into the selected tab's Items collection.
			ModelItem selectedItem = e.Selection.PrimarySelection;
			// The only action wired to this handler is tagged with typeof(Group), so this always
			// yields Group.
			Type type = (Type)((MenuActionExtended)sender).Tag;

			// Add the child
			RibbonInteractionHelper.InsertNewControl(e.Context, selectedItem, "Items", type, -1, true);
		}
	}
}
