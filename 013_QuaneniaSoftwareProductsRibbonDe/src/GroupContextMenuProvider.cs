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
	/// Provides a designer context menu for the <see cref="Group"/> control.
	/// </summary>
	internal class GroupContextMenuProvider : PrimarySelectionContextMenuProvider
	{
		//Instance methods:

		/// <summary>
		/// Creates a new instance of the <see cref="GroupContextMenuProvider"/> class.
		/// </summary>
		public GroupContextMenuProvider()
		{
			// Generate menu items for the different controls we allow nested
			foreach (Type contentType in new Type[] { typeof(Button), typeof(CheckBox), typeof(ComboBox), typeof(FontFamilyComboBox), typeof(FontSizeComboBox), typeof(PopupButton), typeof(RadioButton), typeof(RibbonGallery), typeof(RowPanel), typeof(Separator), typeof(SplitButton), typeof(StackPanel), typeof(TextBox) })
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
			// Unlike the ButtonGroup list, the Group list also offers RibbonGallery, RowPanel,
			// Separator and StackPanel. Each is inserted into Items the same way as a button.
			ModelItem selectedItem = e.Selection.PrimarySelection;
			// The Tag set in the constructor is the control type. Actions and this handler must
			// stay paired, since any other tag makes this cast throw.
			Type type = (Type)((MenuActionExtended)sender).Tag;

			// Add the child
			RibbonInteractionHelper.InsertNewControl(e.Context, selectedItem, "Items", type, -1, true);
		}
	}
}
