/*
 * Adds an Add Horizontal drop-down to the context menu of a selected ZoomContentControl, holding
 * five commands. Each command appends a new control to HorizontalItems and selects it. Each
 * handler also passes InsertNewControl a delegate that sets the control's Style to a dynamic
 * resource. That delegate runs after the type-based defaults, so the default content text is kept.
 */
using System.Windows.Controls;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Interaction;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Windows.Controls.Navigation;
namespace QuaneniaSoftware.Products.Navigation.Design {
	/// <summary>
	/// Provides a menu provider for <see cref="ZoomContentControl" /> designers.
	/// </summary>
	class ZoomContentControlContextMenuProvider : PrimarySelectionContextMenuProvider {
		/// <summary>
		/// HasDropDown makes the group show as one submenu entry that holds the five actions.
		/// </summary>
		private readonly MenuGroup addHorizontalMenuGroup = new MenuGroup("AddHorizontalMenu", "Add Horizontal") { HasDropDown = true };
		private readonly MenuAction addHorizontalButtonMenuAction = new MenuAction("Button");
		private readonly MenuAction addHorizontalRadioButtonMenuAction = new MenuAction("RadioButton");
		private readonly MenuAction addHorizontalRepeatButtonMenuAction = new MenuAction("RepeatButton");
		private readonly MenuAction addHorizontalToggleButtonMenuAction = new MenuAction("ToggleButton");
		private readonly MenuAction addHorizontalSeparatorMenuAction = new MenuAction("Separator");
		/// <summary>
		/// Creates a new instance of the ZoomContentControlContextMenuProvider class.
		/// </summary>
		public ZoomContentControlContextMenuProvider() {
			this.addHorizontalButtonMenuAction.Execute += this.OnAddHorizontalButtonMenuActionExecute;
			this.addHorizontalRadioButtonMenuAction.Execute += this.OnAddHorizontalRadioButtonMenuActionExecute;
			this.addHorizontalRepeatButtonMenuAction.Execute += this.OnAddHorizontalRepeatButtonMenuActionExecute;
			this.addHorizontalToggleButtonMenuAction.Execute += this.OnAddHorizontalToggleButtonMenuActionExecute;
			this.addHorizontalSeparatorMenuAction.Execute += this.OnAddHorizontalSeparatorMenuActionExecute;
			// The actions appear in the submenu in the order they are added here.
			this.addHorizontalMenuGroup.Items.Add(this.addHorizontalButtonMenuAction);
			this.addHorizontalMenuGroup.Items.Add(this.addHorizontalRadioButtonMenuAction);
			this.addHorizontalMenuGroup.Items.Add(this.addHorizontalRepeatButtonMenuAction);
			this.addHorizontalMenuGroup.Items.Add(this.addHorizontalToggleButtonMenuAction);
			this.addHorizontalMenuGroup.Items.Add(this.addHorizontalSeparatorMenuAction);
			// Only the group is added to the provider's own items; the actions are reached through
			// it.
			this.Items.Add(this.addHorizontalMenuGroup);
		}
		/// <summary>
		/// Index -1 always falls outside 0..Count, so every handler here appends to the end of
		/// HorizontalItems.
		/// </summary>
		private void OnAddHorizontalButtonMenuActionExecute(object sender, MenuActionEventArgs e) {
			ModelItem primarySelection = e.Selection.PrimarySelection;
			// A DynamicResourceExtension stores the resource key, so the style is resolved from
			// resources at run time rather than fixed now.
			NavigationInteractionHelper.InsertNewControl(e.Context, primarySelection, "HorizontalItems", typeof(Button), -1, true, delegate(ModelItem modelItem) {
				modelItem.Properties[Button.StyleProperty.Name].SetValue(new System.Windows.DynamicResourceExtension(ZoomContentControl.ButtonBaseStyleKey));
			});
		}
		private void OnAddHorizontalRadioButtonMenuActionExecute(object sender, MenuActionEventArgs e) {
			ModelItem primarySelection = e.Selection.PrimarySelection;
			// RadioButton derives from ToggleButton, but InitializeNewControl tests RadioButton
			// first. This control therefore gets the content New RadioButton, not New
			// ToggleButton.
			NavigationInteractionHelper.InsertNewControl(e.Context, primarySelection, "HorizontalItems", typeof(RadioButton), -1, true, delegate(ModelItem modelItem) {
				modelItem.Properties[RadioButton.StyleProperty.Name].SetValue(new System.Windows.DynamicResourceExtension(ZoomContentControl.ButtonBaseStyleKey));
			});
		}
		private void OnAddHorizontalRepeatButtonMenuActionExecute(object sender, MenuActionEventArgs e) {
			ModelItem primarySelection = e.Selection.PrimarySelection;
			// RepeatButton does not derive from Button, so it reaches its own branch and gets the
			// content New RepeatButton.
			NavigationInteractionHelper.InsertNewControl(e.Context, primarySelection, "HorizontalItems", typeof(System.Windows.Controls.Primitives.RepeatButton), -1, true, delegate(ModelItem modelItem) {
				modelItem.Properties[System.Windows.Controls.Primitives.RepeatButton.StyleProperty.Name].SetValue(new System.Windows.DynamicResourceExtension(ZoomContentControl.ButtonBaseStyleKey));
			});
		}
		private void OnAddHorizontalToggleButtonMenuActionExecute(object sender, MenuActionEventArgs e) {
			ModelItem primarySelection = e.Selection.PrimarySelection;
			NavigationInteractionHelper.InsertNewControl(e.Context, primarySelection, "HorizontalItems", typeof(System.Windows.Controls.Primitives.ToggleButton), -1, true, delegate(ModelItem modelItem) {
				modelItem.Properties[System.Windows.Controls.Primitives.ToggleButton.StyleProperty.Name].SetValue(new System.Windows.DynamicResourceExtension(ZoomContentControl.ButtonBaseStyleKey));
			});
		}
		private void OnAddHorizontalSeparatorMenuActionExecute(object sender, MenuActionEventArgs e) {
			ModelItem primarySelection = e.Selection.PrimarySelection;
			// InitializeNewControl has no Separator branch, so the separator gets no default
			// content. Only the style set here is applied, taken from VerticalSeparatorStyleKey
			// instead of ButtonBaseStyleKey.
			NavigationInteractionHelper.InsertNewControl(e.Context, primarySelection, "HorizontalItems", typeof(Separator), -1, true, delegate(ModelItem modelItem) {
				modelItem.Properties[Separator.StyleProperty.Name].SetValue(new System.Windows.DynamicResourceExtension(ZoomContentControl.VerticalSeparatorStyleKey));
			});
		}
    }
}
