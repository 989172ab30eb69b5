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
	/// Provides a designer context menu for the <see cref="RowPanel"/> control.
	/// </summary>
	internal class RowPanelContextMenuProvider : PrimarySelectionContextMenuProvider
	{
		//Instance methods:

		/// <summary>
		/// Creates a new instance of the <see cref="RowPanelContextMenuProvider"/> class.
		/// </summary>
		public RowPanelContextMenuProvider()
		{
			// Generate menu items for the different controls we allow nested
			foreach (Type contentType in new Type[] { typeof(Button), typeof(ButtonGroup), typeof(CheckBox), typeof(ComboBox), typeof(FontFamilyComboBox), typeof(FontSizeComboBox), typeof(PopupButton), typeof(RadioButton), typeof(SplitButton), typeof(TextBox) })
			{
				// Create the menu action
				MenuActionExtended menuAction = new MenuActionExtended("Add " + contentType.Name);
				
				// Set its tag
				menuAction.Tag = contentType;
				
				// Subscribe to the execute event
				menuAction.Execute += new EventHandler<MenuActionEventArgs>(OnAddItemMenuActionExecute);

				// Add the menu action
				Items.Add(menuAction);
			}
		}

		/// <summary>
		/// Occurs when a user of the designer clicks a menu action.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void OnAddItemMenuActionExecute(object sender, MenuActionEventArgs e)
		{
			// A RowPanel takes its children through Children, not Items. Unlike the group lists,
			// it accepts a ButtonGroup as a child.
			ModelItem selectedItem = e.Selection.PrimarySelection;
			// Tag always holds one of the Types from the constructor list, and any other tag would
			// throw on this cast.
			Type type = (Type)((MenuActionExtended)sender).Tag;

			// Add the child
			RibbonInteractionHelper.InsertNewControl(e.Context, selectedItem, "Children", type, -1, true);
		}
	}
}
