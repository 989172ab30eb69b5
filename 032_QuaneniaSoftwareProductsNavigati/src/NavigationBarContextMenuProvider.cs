/*
 * Gives a selected navigation bar an Add Pane command that appends a new NavigationPane to its
 * Items and selects it.
 */
using System.Windows.Controls;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Interaction;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Navigation;
namespace QuaneniaSoftware.Products.Navigation.Design {
	/// <summary>
	/// Provides a menu provider for <see cref="NavigationBar" /> designers.
	/// </summary>
	class NavigationBarContextMenuProvider : PrimarySelectionContextMenuProvider {
		private readonly MenuAction _addItemMenuAction = new MenuAction("Add Pane");
		/// <summary>
		/// Creates a new instance of the NavigationBarContextMenuProvider class.
		/// </summary>
		public NavigationBarContextMenuProvider() {
			this._addItemMenuAction.Execute += this.OnAddItemMenuActionExecute;
			this.Items.Add(this._addItemMenuAction);
		}
		private void OnAddItemMenuActionExecute(object sender, MenuActionEventArgs e) {
			ModelItem primarySelection = e.Selection.PrimarySelection;
			// InitializeNewControl tests NavigationPane before Expander, so the pane gets the
			// title New Pane, is expanded and holds a TextBlock with margin 7.
			NavigationInteractionHelper.InsertNewControl(e.Context, primarySelection, "Items", typeof(NavigationPane), -1, true);
		}
	}
}
