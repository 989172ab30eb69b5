/*
 * Gives a selected explorer bar an Add Item context menu command. The command creates an
 * AnimatedExpander, appends it to the bar's Items and selects it. Creation, insertion and default
 * values are all handled by NavigationInteractionHelper.InsertNewControl.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;
using System.Windows.Media.Animation;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Documents;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Policies;
using Microsoft.Windows.Design.PropertyEditing;
using Microsoft.Windows.Design.Services;
using Microsoft.Windows.Controls;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Navigation;
using QuaneniaSoftware.Windows.Controls;
namespace QuaneniaSoftware.Products.Navigation.Design {
	/// <summary>
	/// Provides a menu provider for <see cref="ExplorerBar" /> designers.
	/// </summary>
	class ExplorerBarContextMenuProvider : PrimarySelectionContextMenuProvider {
		private readonly MenuAction _addItemMenuAction = new MenuAction("Add Item");
		/// <summary>
		/// Creates a new instance of the ExplorerBarContextMenuProvider class.
		/// </summary>
		public ExplorerBarContextMenuProvider() {
			this._addItemMenuAction.Execute += this.OnAddItemMenuActionExecute;
			this.Items.Add(this._addItemMenuAction);
		}
		private void OnAddItemMenuActionExecute(object sender, MenuActionEventArgs e) {
			ModelItem primarySelection = e.Selection.PrimarySelection;
			// Index -1 is outside the 0..Count range, so the expander always goes to the end of
			// Items. Its defaults come from whichever InitializeNewControl branch matches its
			// runtime type.
			NavigationInteractionHelper.InsertNewControl(e.Context, primarySelection, "Items", typeof(AnimatedExpander), -1, true);
		}
	}
}
