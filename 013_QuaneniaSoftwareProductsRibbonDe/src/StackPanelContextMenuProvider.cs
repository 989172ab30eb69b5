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
	/// Provides a designer context menu for the <see cref="StackPanel"/> control.
	/// </summary>
	internal class StackPanelContextMenuProvider : PrimarySelectionContextMenuProvider
	{
		//Instance fields:

		private MenuGroup changeItemVariantBehaviorMenuGroup = new MenuGroup("ChangeItemVariantBehavior", "Item Variant Behavior");
		/// <summary>
		/// Both groups must hold only MenuActionExtended items tagged with their own enum type.
		/// OnUpdateItemStatus casts every entry that way, so any other item would throw there.
		/// </summary>
		private MenuGroup changeRowAlignmentMenuGroup = new MenuGroup("ChangeRowAlignment", "Row Alignment");


		//Instance methods:

		/// <summary>
		/// Creates a new instance of the <see cref="StackPanelContextMenuProvider"/> class.
		/// </summary>
		public StackPanelContextMenuProvider()
		{
			// Update item status
			UpdateItemStatus += new EventHandler<MenuActionEventArgs>(OnUpdateItemStatus);

			// Generate item variant behavior menu
			this.changeItemVariantBehaviorMenuGroup.HasDropDown = true;
			// One checkable entry per behavior, shown in this order. The entry text is the enum
			// member name produced by ToString.
			AddChangeItemVariantBehaviorMenuAction(StackPanelItemVariantBehavior.RetainAll);
			AddChangeItemVariantBehaviorMenuAction(StackPanelItemVariantBehavior.Hide);
			AddChangeItemVariantBehaviorMenuAction(StackPanelItemVariantBehavior.Move);
			AddChangeItemVariantBehaviorMenuAction(StackPanelItemVariantBehavior.Collapse);
			AddChangeItemVariantBehaviorMenuAction(StackPanelItemVariantBehavior.CollapseToSmallImage);
			AddChangeItemVariantBehaviorMenuAction(StackPanelItemVariantBehavior.CollapseToImageOnly);
			AddChangeItemVariantBehaviorMenuAction(StackPanelItemVariantBehavior.CollapseToLabelOnly);
			AddChangeItemVariantBehaviorMenuAction(StackPanelItemVariantBehavior.CollapseToImageAndLabelVertical);
			AddChangeItemVariantBehaviorMenuAction(StackPanelItemVariantBehavior.CollapseToImageAndLabelHorizontal);
			AddChangeItemVariantBehaviorMenuAction(StackPanelItemVariantBehavior.Collapse2XSmallImage);

			// Generate row alignment menu
			this.changeRowAlignmentMenuGroup.HasDropDown = true;
			// Only Center and Justify are offered. If the property holds some other value, no
			// entry in this group is checked.
			AddChangeRowAlignmentMenuAction(StackPanelRowAlignment.Center);
			AddChangeRowAlignmentMenuAction(StackPanelRowAlignment.Justify);
			
			// Add to menu
			Items.Add(this.changeItemVariantBehaviorMenuGroup);
			// Both drop-down groups appear above the add-child actions, which are appended after
			// them.
			Items.Add(this.changeRowAlignmentMenuGroup);

			// Generate menu items for the different controls we allow nested
			foreach (Type contentType in new Type[] { typeof(Button), typeof(CheckBox), typeof(ComboBox), typeof(FontFamilyComboBox), typeof(FontSizeComboBox), typeof(PopupButton), typeof(RadioButton), typeof(SplitButton), typeof(TextBox) })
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
		/// Adds a menu action to change item variant behavior.
		/// </summary>
		/// <param name="itemVariantBehavior">The item variant behavior to represent.</param>
		private void AddChangeItemVariantBehaviorMenuAction(StackPanelItemVariantBehavior itemVariantBehavior)
		{
			// Create the menu action
			MenuActionExtended menuAction = new MenuActionExtended(itemVariantBehavior.ToString());
			
			// Set its tag
			menuAction.Execute += new EventHandler<MenuActionEventArgs>(OnChangeItemVariantBehaviorMenuActionExecute);
			// Being checkable lets OnUpdateItemStatus mark the entry matching the value currently
			// set on the selection.
			menuAction.Checkable = true;
			// The tag is the enum value itself, which the execute handler casts back and writes.
			// It must be a StackPanelItemVariantBehavior or that cast throws.
			menuAction.Tag = itemVariantBehavior;

			// Add the menu action
			this.changeItemVariantBehaviorMenuGroup.Items.Add(menuAction);
		}

		/// <summary>
		/// Adds a menu action to change row alignment.
		/// </summary>
		/// <param name="rowAlignment">The row alignment to represent.</param>
		private void AddChangeRowAlignmentMenuAction(StackPanelRowAlignment rowAlignment)
		{
			// Create the menu action
			MenuActionExtended menuAction = new MenuActionExtended(rowAlignment.ToString());
			
			// Set its tag
			menuAction.Execute += new EventHandler<MenuActionEventArgs>(OnChangeRowAlignmentMenuActionExecute);
			menuAction.Checkable = true;
			// The tag must be a StackPanelRowAlignment, matching the cast in
			// OnChangeRowAlignmentMenuActionExecute and OnUpdateItemStatus.
			menuAction.Tag = rowAlignment;

			// Add the menu action
			this.changeRowAlignmentMenuGroup.Items.Add(menuAction);
		}

		/// <summary>
		/// Occurs when a user of the designer clicks a menu action.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void OnAddItemMenuActionExecute(object sender, MenuActionEventArgs e)
		{
			// A StackPanel takes children through Children. Its list has no Separator,
			// RibbonGallery or nested panels.
			ModelItem selectedItem = e.Selection.PrimarySelection;
			Type type = (Type)((MenuActionExtended)sender).Tag;

			// Add the child
			RibbonInteractionHelper.InsertNewControl(e.Context, selectedItem, "Children", type, -1, true);
		}

		/// <summary>
		/// Occurs when a user of the designer clicks a menu action.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void OnChangeItemVariantBehaviorMenuActionExecute(object sender, MenuActionEventArgs e)
		{
			ModelItem selectedItem = e.Selection.PrimarySelection;
			// The property is addressed by the dependency property's Name, so the string stays in
			// step with StackPanel if it is ever renamed.
			StackPanelItemVariantBehavior itemVariantBehavior = (StackPanelItemVariantBehavior)((MenuActionExtended)sender).Tag;

			// Set the item variant behavior
			selectedItem.Properties[StackPanel.ItemVariantBehaviorProperty.Name].SetValue(itemVariantBehavior);
		}

		/// <summary>
		/// Occurs when a user of the designer clicks a menu action.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void OnChangeRowAlignmentMenuActionExecute(object sender, MenuActionEventArgs e)
		{
			ModelItem selectedItem = e.Selection.PrimarySelection;
			StackPanelRowAlignment rowAlignment = (StackPanelRowAlignment)((MenuActionExtended)sender).Tag;

			// Set the row alignment
			selectedItem.Properties[StackPanel.RowAlignmentProperty.Name].SetValue(rowAlignment);
		}

		/// <summary>
		/// Occurs when one or more of the menu actions is about to be displayed.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The event data.</param>
		private void OnUpdateItemStatus(object sender, MenuActionEventArgs e)
		{
			// Check marks are recomputed from the current selection each time the menu is about to
			// show, so they follow edits made elsewhere.
			ModelItem selectedItem = e.Selection.PrimarySelection;
			// RetainAll and Center are given as the default values here. They must be members that
			// have entries in the groups, or nothing is checked when the property is unset.
			StackPanelItemVariantBehavior itemVariantBehavior = (StackPanelItemVariantBehavior)ModelHelper.GetEnumValue(selectedItem.Properties[StackPanel.ItemVariantBehaviorProperty.Name], StackPanelItemVariantBehavior.RetainAll);
			StackPanelRowAlignment rowAlignment = (StackPanelRowAlignment)ModelHelper.GetEnumValue(selectedItem.Properties[StackPanel.RowAlignmentProperty.Name], StackPanelRowAlignment.Center);

			// Update the item variant behavior menu
			foreach (MenuActionExtended item in this.changeItemVariantBehaviorMenuGroup.Items)
				item.Checked = itemVariantBehavior == (StackPanelItemVariantBehavior)item.Tag;

			// Update the row alignment menu
			foreach (MenuActionExtended item in this.changeRowAlignmentMenuGroup.Items)
				item.Checked = rowAlignment == (StackPanelRowAlignment)item.Tag;
		}
	}
}
