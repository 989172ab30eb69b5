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
	/// Provides a designer context menu for the <see cref="Menu"/> control.
	/// </summary>
	internal class MenuContextMenuProvider : PrimarySelectionContextMenuProvider
	{
		//Instance methods:

		/// <summary>
		/// Creates a new instance of the <see cref="MenuContextMenuProvider"/> class.
		/// </summary>
		public MenuContextMenuProvider()
		{
			// Generate menu items for the different controls we allow nested
			foreach (Type contentType in new Type[] { typeof(Button), typeof(CheckBox), typeof(ComboBox), typeof(FontFamilyComboBox), typeof(FontSizeComboBox), typeof(PopupButton), typeof(RadioButton), typeof(Separator), typeof(SplitButton), typeof(TextBox) })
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
			// The child is added to the selected menu's Items. This list offers Separator but no
			// galleries or panels.
			ModelItem selectedItem = e.Selection.PrimarySelection;
			// Tag always holds one of the Types from the constructor list. A new action needs a
			// Type tag or this cast throws.
			Type type = (Type)((MenuActionExtended)sender).Tag;

			// Add the child
			RibbonInteractionHelper.InsertNewControl(e.Context, selectedItem, "Items", type, -1, true);
		}
	}
}
