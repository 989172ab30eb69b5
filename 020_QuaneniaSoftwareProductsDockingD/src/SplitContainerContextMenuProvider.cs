using System;
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Interaction;

namespace QuaneniaSoftware.Products.Docking.Design {


	/// <summary>
	/// Represents a context menu provider for the <c>SplitContainer</c>.
	/// </summary>
	internal class SplitContainerContextMenuProvider : HierarchyNodeContextMenuProvider {

		// Properties
		private MenuGroup orientationMenuGroup = new MenuGroup("Orientation", "Orientation");
		private MenuActionExtended horizontalMenuAction = new MenuActionExtended("Horizontal");
		private MenuActionExtended verticalMenuAction = new MenuActionExtended("Vertical");

		/// <summary>
		/// Initializes a new instance of the <see cref="SplitContainerContextMenuProvider"/> class.
		/// </summary>
		public SplitContainerContextMenuProvider() : base() {

			orientationMenuGroup.HasDropDown = true;

			// Configure menu actions
			horizontalMenuAction.Checkable = true;
			verticalMenuAction.Checkable = true;

			// Subscribe to menu action events
			horizontalMenuAction.Execute += new EventHandler<MenuActionEventArgs>(this.OnOrientationMenuActionExecute);
			verticalMenuAction.Execute += new EventHandler<MenuActionEventArgs>(this.OnOrientationMenuActionExecute);

			// Initialize the menu
			base.Items.Add(orientationMenuGroup);
			// The base constructor has already added "Select DockSite", so this group appears
			// after it.
			orientationMenuGroup.Items.Add(horizontalMenuAction);
			orientationMenuGroup.Items.Add(verticalMenuAction);
		}

		/// <summary>
		/// Occurs when the orientation menu action is executed
		/// </summary>
		private void OnOrientationMenuActionExecute(object sender, MenuActionEventArgs e) {
			// Get the selected item
			var selectedItem = e.Selection.PrimarySelection;

			// Change the orientation
			var orientationProperty = selectedItem.Properties["Orientation"];
			// The caption is written as the Orientation value, so renaming an action changes what
			// is written to the model.
			orientationProperty.SetValue(((MenuActionExtended)sender).DisplayName);
		}

		/// <summary>
		/// Occurs when the item status is updated.
		/// </summary>
		protected override void OnUpdateItemStatus(MenuActionEventArgs e) {
			// Get the selected item
			var selectedItem = e.Selection.PrimarySelection;

			// Check the orientation (an unset value is the docking library's default, Horizontal)
			var isHorizontal = ((selectedItem.Properties["Orientation"].Value?.GetCurrentValue().ToString() ?? "Horizontal") == "Horizontal");

			// Refresh the UI
			this.horizontalMenuAction.Checked = isHorizontal;
			// Any value other than "Horizontal" checks Vertical, so exactly one of the two is
			// always checked.
			this.verticalMenuAction.Checked = !isHorizontal;
		}
	}
}
