using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Ribbon.Controls;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.PropertyEditing;
using QuaneniaSoftware.Windows.DocumentManagement;
using QuaneniaSoftware.Products.Windows.Design;

namespace QuaneniaSoftware.Products.Ribbon.Design
{
	/// <summary>
	/// Represents a class which helps control instances with design-time interaction.
	/// </summary>
	internal static class RibbonInteractionHelper
	{
		// Constants
		internal const string DefaultImageSourceLarge = "pack://application:,,,/QuaneniaSoftware.Ribbon.Wpf;component/Products/Ribbon/Images/ButtonDefault32.png";
		internal const string DefaultImageSourceSmall = "pack://application:,,,/QuaneniaSoftware.Ribbon.Wpf;component/Products/Ribbon/Images/ButtonDefault16.png";

		/// <summary>
		/// Adds a new control.
		/// </summary>
		/// <param name="context">The design-time editing context.</param>
		/// <param name="parentItem">The parent <see cref="ModelItem"/>.</param>
		/// <param name="propertyName">The name of the property to which to add.</param>
		/// <param name="newControlType">The data type of the new control to add.</param>
		internal static void AddNewControl(EditingContext context, ModelItem parentItem, string propertyName, Type newControlType)
		{
			// Index -1 appends. The new control is always selected afterwards.
			InsertNewControl(context, parentItem, propertyName, newControlType, -1, true);
		}

		/// <summary>
		/// Gets the selected tab for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to check.</param>
		/// <returns>The selected <see cref="ModelItem"/> or null if none exists.</returns>
		internal static ModelItem GetSelectedTab(ModelItem item)
		{
			// Null when no RibbonService is published in the item's editing context.
			RibbonService service = RibbonService.FromContext(item);
			if (service == null) return null;

			return service.SelectedTab;
		}

		/// <summary>
		/// Initializes the specified <see cref="ModelItem"/> with its defaults.
		/// </summary>
		/// <param name="context">The editing context.</param>
		/// <param name="controlItem">A <see cref="ModelItem"/> representing the control to test.</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		private static void InitializeNewControl(EditingContext context, ModelItem controlItem)
		{
			// Get the control instance
			object control = controlItem.GetCurrentValue();

			// The else-if chain stops at the first match. The empty FontFamilyComboBox branch
			// keeps that type from reaching any later check. Children are added through
			// AddNewControl, which initializes them in turn. For example, a new Tab gets a Group
			// with Group defaults.
			if (control is ApplicationMenu) new ApplicationMenuDefaultInitializer().InitializeDefaults(controlItem);
			if (control is BackstageTab) new BackstageTabDefaultInitializer().InitializeDefaults(controlItem);
			else if (control is Button) new ButtonDefaultInitializer().InitializeDefaults(controlItem);
			else if (control is ButtonGroup) AddNewControl(context, controlItem, "Items", typeof(Button));
			else if (control is CheckBox) new CheckBoxDefaultInitializer().InitializeDefaults(controlItem);
			else if (control is FontFamilyComboBox) { }
			else if (control is FontSizeComboBox) new FontSizeComboBoxDefaultInitializer().InitializeDefaults(controlItem);
			else if (control is ComboBox) new ComboBoxDefaultInitializer().InitializeDefaults(controlItem);
			else if (control is ContextualTabGroup) {
				new ContextualTabGroupDefaultInitializer().InitializeDefaults(controlItem);
				AddNewControl(context, controlItem, "Items", typeof(Tab));
			}
			else if (control is Group) new GroupDefaultInitializer().InitializeDefaults(controlItem);
			else if (control is PopupButton) new PopupButtonDefaultInitializer().InitializeDefaults(controlItem);
			else if (control is RadioButton) new RadioButtonDefaultInitializer().InitializeDefaults(controlItem);
			else if (control is RowPanel) {
				// Two calls give two ButtonGroups, and each one receives its own Button through
				// recursive initialization.
				AddNewControl(context, controlItem, "Children", typeof(ButtonGroup));
				AddNewControl(context, controlItem, "Children", typeof(ButtonGroup));					
			}
			else if (control is SplitButton) new SplitButtonDefaultInitializer().InitializeDefaults(controlItem);
			else if (control is StackPanel) AddNewControl(context, controlItem, "Children", typeof(Button));
			else if (control is Tab) {
				new TabDefaultInitializer().InitializeDefaults(controlItem);
				AddNewControl(context, controlItem, "Items", typeof(Group));
			}
			else if (control is TextBox) new TextBoxDefaultInitializer().InitializeDefaults(controlItem);
		}

		/// <summary>
		/// Inserts a new control.
		/// </summary>
		/// <param name="context">The design-time editing context.</param>
		/// <param name="parentItem">The parent <see cref="ModelItem"/>.</param>
		/// <param name="propertyName">The name of the property to which to add.</param>
		/// <param name="newControlType">The data type of the new control to add.</param>
		/// <param name="index">The insert index.  Specify a value of -1 for append.</param>
		/// <param name="select">Whether to select the new control after inserting.</param>
		internal static void InsertNewControl(EditingContext context, ModelItem parentItem, string propertyName, Type newControlType, int index, bool select)
		{
			// Created through ModelFactory so the control is part of the editing model before it
			// is inserted.
			ModelItem newControlItem = ModelFactory.CreateItem(context, newControlType);
			InsertNewControl(context, parentItem, propertyName, newControlItem, index, select);
		}

		/// <summary>
		/// Inserts a new control.
		/// </summary>
		/// <param name="context">The design-time editing context.</param>
		/// <param name="parentItem">The parent <see cref="ModelItem"/>.</param>
		/// <param name="propertyName">The name of the property to which to add.</param>
		/// <param name="newControlItem">The new control.</param>
		/// <param name="index">The insert index.  Specify a value of -1 for append.</param>
		/// <param name="select">Whether to select the new control after inserting.</param>
		internal static void InsertNewControl(EditingContext context, ModelItem parentItem, string propertyName, ModelItem newControlItem, int index = -1, bool select = false)
		{
			if (parentItem.Properties[propertyName].IsCollection) {
				// An index equal to Count is a valid insert at the end. Negative or larger values
				// append. With Count 3, index 3 inserts last and index 5 appends.
				if ((index >= 0) && (index <= parentItem.Properties[propertyName].Collection.Count))
					parentItem.Properties[propertyName].Collection.Insert(index, newControlItem);
				else
					parentItem.Properties[propertyName].Collection.Add(newControlItem);
			}
			else parentItem.Properties[propertyName].SetValue(newControlItem);
	
			// Initialization runs after insertion, since it may add children to this item. It runs
			// before selection, so this control ends selected rather than its last default child.
			InitializeNewControl(context, newControlItem);

			if (select)
				SelectionOperations.Select(context, newControlItem);
		}

		/// <summary>
		/// Selects the specified tab.
		/// </summary>
		/// <param name="context">The editing context.</param>
		/// <param name="ribbonItem">The <see cref="ModelItem"/> which container the ribbon.</param>
		/// <param name="tabItem">The <see cref="ModelItem"/> which container the tab.</param>
		/// <param name="selectTab">Whether to select the tab.</param>
		internal static void SelectTab(EditingContext context, ModelItem ribbonItem, ModelItem tabItem, bool selectTab)
		{
			// The service may come from either item's context. Without one, only the designer
			// selection below can change.
			RibbonService service = RibbonService.FromContext(ribbonItem, tabItem);
			if (service != null) service.SelectedTab = tabItem;

			if (selectTab)
				context.Items.SetValue(new Selection(tabItem));
		}

		/// <summary>
		/// Sets the <see cref="BackstageTab.RecentDocumentManager"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="context">The editing context.</param>
		/// <param name="controlItem">A <see cref="ModelItem"/> representing the control to test.</param>
		internal static void SetBackstageRecentDocumentManager(EditingContext context, ModelItem controlItem)
		{
			ModelItem newDMItem = ModelFactory.CreateItem(context, typeof(RecentDocumentManager));
			// The new manager is limited to 3 filtered documents.
			newDMItem.Properties[RecentDocumentManager.MaxFilteredDocumentCountProperty.Name].SetValue(3);
			controlItem.Properties[RecentDocumentMenu.ManagerProperty.Name].SetValue(newDMItem);
		}
	}
}
