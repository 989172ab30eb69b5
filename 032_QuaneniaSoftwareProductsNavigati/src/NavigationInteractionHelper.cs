using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.Interaction;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Navigation;
using QuaneniaSoftware.Products.Windows.Design;
namespace QuaneniaSoftware.Products.Navigation.Design {
	/// <summary>
	/// Provides methods that support interaction with navigation control design-time items.
	/// </summary>
	internal static class NavigationInteractionHelper {
		/// <summary>
		/// Initializes a new control with default values so that the control displays something visible.
		/// </summary>
		/// <param name="context">The <see cref="EditingContext" /> for the control.</param>
		/// <param name="controlItem">The <see cref="ModelItem" /> representing the control to initialize.</param>
		private static void InitializeNewControl(EditingContext context, ModelItem controlItem) {
			// The tests run against the current instance, not the requested type, and the first
			// matching branch wins. A type that matches none, such as Separator, is left without
			// defaults.
			object controlValue = controlItem.GetCurrentValue();
			// This test comes before the Expander test, so a pane gets pane defaults even if the
			// Expander test would also match it.
			if (controlValue is NavigationPane) {
				controlItem.Properties[NavigationPane.TitleProperty.Name].SetValue("New Pane");
				controlItem.Properties[Expander.IsExpandedProperty.Name].SetValue(true);
				ModelItem contentModelItem = ModelFactory.CreateItem(context, typeof(TextBlock));
				contentModelItem.Properties[TextBlock.MarginProperty.Name].SetValue(new Thickness(7));
				contentModelItem.Properties[TextBlock.TextProperty.Name].SetValue("Pane content");
				controlItem.Properties[ContentControl.ContentProperty.Name].SetValue(contentModelItem);
			}
			else if (controlValue is Expander) {
				controlItem.Properties[HeaderedContentControl.HeaderProperty.Name].SetValue("New Expander");
				controlItem.Properties[Expander.IsExpandedProperty.Name].SetValue(true);
				ModelItem stackPanelModelItem = ModelFactory.CreateItem(context, typeof(StackPanel));
				controlItem.Properties[ContentControl.ContentProperty.Name].SetValue(stackPanelModelItem);
				ModelItem contentModelItem = ModelFactory.CreateItem(context, typeof(TextBlock));
				contentModelItem.Properties[TextBlock.TextProperty.Name].SetValue("Expander content");
				// Children is a collection on the panel, so the text block is added to it rather
				// than set.
				stackPanelModelItem.Properties["Children"].Collection.Add(contentModelItem);
			}
			else if (controlValue is BreadcrumbItem) {
				controlItem.Properties[BreadcrumbItem.HeaderProperty.Name].SetValue("New BreadcrumbItem");
				controlItem.Properties[BreadcrumbItem.PathEntryProperty.Name].SetValue("New BreadcrumbItem");
			}
			else if (controlValue is Button) {
				controlItem.Properties[ContentControl.ContentProperty.Name].SetValue("New Button");
			}
			else if (controlValue is RadioButton) {
				controlItem.Properties[ContentControl.ContentProperty.Name].SetValue("New RadioButton");
			}
			else if (controlValue is System.Windows.Controls.Primitives.RepeatButton) {
				controlItem.Properties[ContentControl.ContentProperty.Name].SetValue("New RepeatButton");
			}
			else if (controlValue is System.Windows.Controls.Primitives.ToggleButton) {
				controlItem.Properties[ContentControl.ContentProperty.Name].SetValue("New ToggleButton");
			}
			else if (controlValue is PopupButton) {
				controlItem.Properties[ContentControl.ContentProperty.Name].SetValue("New PopupButton");
				controlItem.Properties[PopupButton.DisplayModeProperty.Name].SetValue(PopupButtonDisplayMode.Application);
				controlItem.Properties[PopupButton.IsTransparencyModeEnabledProperty.Name].SetValue(true);
			}
		}
		/// <summary>
		/// Inserts a new control into a specified parent.
		/// </summary>
		/// <param name="context">The <see cref="EditingContext" /> for the control.</param>
		/// <param name="parentItem">The parent <see cref="ModelItem" />.</param>
		/// <param name="propertyName">The name of the parent property where the new control will be stored.</param>
		/// <param name="newControlType">The type of control to create.</param>
		/// <param name="index">The index in the sub items collection where the new item should be inserted.</param>
		/// <param name="select">A value indicating whether the item should be selected in the designer surface after it has been added.</param>
		internal static void InsertNewControl(EditingContext context, ModelItem parentItem, string propertyName, Type newControlType, int index, bool select) {
			// Passes no callback, so only the built-in defaults from InitializeNewControl apply.
			InsertNewControl(context, parentItem, propertyName, newControlType, index, select, null);
		}
		/// <summary>
		/// Inserts a new control into a specified parent.
		/// </summary>
		/// <param name="context">The <see cref="EditingContext" /> for the control.</param>
		/// <param name="parentItem">The parent <see cref="ModelItem" />.</param>
		/// <param name="propertyName">The name of the parent property where the new control will be stored.</param>
		/// <param name="newControlType">The type of control to create.</param>
		/// <param name="index">The index in the sub items collection where the new item should be inserted.</param>
		/// <param name="select">A value indicating whether the item should be selected in the designer surface after it has been added.</param>
		/// <param name="initializeNewControlDelegate">An <see cref="InitializeNewControlDelegate" /> that will be called after the control is added.</param>
		internal static void InsertNewControl(EditingContext context, ModelItem parentItem, string propertyName, Type newControlType, int index, bool select, InitializeNewControlDelegate initializeNewControlDelegate) {
			// Create the new control
			ModelItem newControlModelItem = ModelFactory.CreateItem(context, newControlType);
			// Insert the new control
			if (parentItem.Properties[propertyName].IsCollection) {
				// An index from 0 through Count inserts at that position, and Count itself
				// appends. With 3 items, index 3 appends, and so do 5 and -1, because any
				// out-of-range value falls back to Add. Non-collection properties are overwritten
				// with SetValue, replacing any existing value.
				if ((index >= 0) && (index <= parentItem.Properties[propertyName].Collection.Count))
					parentItem.Properties[propertyName].Collection.Insert(index, newControlModelItem);
				else
					parentItem.Properties[propertyName].Collection.Add(newControlModelItem);
			}
			else
				parentItem.Properties[propertyName].SetValue(newControlModelItem);
			// Defaults are applied after the item is inserted, then the caller's delegate runs, so
			// delegate values override defaults. Selection comes last, so the selected item is
			// already fully initialized.
			InitializeNewControl(context, newControlModelItem);
			if (initializeNewControlDelegate != null) 
				initializeNewControlDelegate(newControlModelItem);
			if (select)
				SelectionOperations.Select(context, newControlModelItem);
		}
		/// <summary>
		/// Selects the specified item in the given selector.
		/// </summary>
		/// <param name="context">The <see cref="EditingContext" /> for the control.</param>
		/// <param name="selectorItem">The <see cref="ModelItem" /> that represents the <see cref="System.Windows.Controls.Primitives.Selector" />.</param>
		/// <param name="itemItem">The <see cref="ModelItem" /> corresponding to the item being selected.</param>
		/// <param name="selectItem">A value indicating whether the item should be selected on the design surface.</param>
		internal static void SelectItem(EditingContext context, ModelItem selectorItem, ModelItem itemItem, bool selectItem) {
			// If the selector has no view, or its view is not a Selector, the runtime selection is
			// skipped and only the design-surface selection below can happen.
			System.Windows.Controls.Primitives.Selector selector = ModelHelper.GetView(selectorItem) as System.Windows.Controls.Primitives.Selector;
			if (selector != null)
				selector.SelectedItem = ModelHelper.GetView(itemItem);
			if (selectItem)
				SelectionOperations.Select(context, itemItem);
		}

		/// <summary>
		/// Represents the method that is called after a new control is inserted.
		/// </summary>
		/// <param name="modelItem">The <see cref="ModelItem" /> representing the newly added control.</param>
		internal delegate void InitializeNewControlDelegate(ModelItem modelItem);
	}
}
