/*
 * Builds the designer's attribute table for the bar and ribbon control models, using the assembly
 * that defines AssemblyInfo. The AttributeTable getter first calls RegisterPlatformTypes, which
 * sets the static PlatformType of each model to its runtime control or element type. A static flag
 * makes that registration run only on the first call. The getter then passes a fixed array of
 * model types to AttributeTableBuilder.RegisterAssemblyMetadata and returns the table it creates.
 * RegisterPlatformTypes is public, so it can also be called directly; any call after the first
 * returns at once.
 */
namespace QuaneniaSoftware.Products.Bars.Design {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Reflection;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using QuaneniaSoftware.Products.Windows.Design;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using QuaneniaSoftware.Products.Bars.Design.Models;
	using QuaneniaSoftware.Windows.Controls.Bars;
	using QuaneniaSoftware.Windows.Controls.Bars.Primitives;
	using Microsoft.Windows.Design.Metadata;

	/// <summary>Provides access to an attribute table.</summary>
	public sealed class ProductMetadataStore : IProvideAttributeTable {

		/// <summary>
		/// Starts false and is set to true by the first RegisterPlatformTypes call. Nothing resets
		/// it, so the PlatformType assignments run at most once while the static state lives.
		/// </summary>
		private static Boolean arePlatformTypesRegistered = false;

		/// <summary>Gets an attribute table.</summary>
		/// <returns>An attribute table.</returns>
		public AttributeTable AttributeTable {
			// Every read builds and returns a new table and nothing caches it. Only the platform
			// registration step is skipped after the first read.
			get {
				// Runs before the builder is created, so every PlatformType assignment below is
				// done before this getter registers any model metadata.
				ProductMetadataStore.RegisterPlatformTypes();
				// Only these types go to the builder. The first block is kept alphabetical, as its
				// comment says, so duplicates are easy to spot. The base models set in
				// RegisterPlatformTypes, such as ButtonModel or WindowModel, are not listed here,
				// and neither is BarGalleryBaseModel.
				var modelTypes = new Type[] { // Alphabetical order for easier duplicate checking
		typeof(BarButtonModel),
		typeof(BarCheckBoxModel),
		typeof(BarComboBoxModel),
		typeof(BarContextMenuModel),
		typeof(BarGalleryItemModel),
		typeof(BarMenuGalleryModel),
		typeof(BarMenuHeadingModel),
		typeof(BarMenuItemModel),
		typeof(BarMenuSeparatorModel),
		typeof(BarPopupButtonModel),
		typeof(BarSeparatorModel),
		typeof(BarSizeSelectionMenuGalleryModel),
		typeof(BarSplitButtonModel),
		typeof(BarSplitMenuItemModel),
		typeof(BarSplitToggleButtonModel),
		typeof(BarTextBoxModel),
		typeof(BarToggleButtonModel),
		typeof(KeyTipModel),
		typeof(RecentDocumentControlModel),
		typeof(RecentDocumentItemModel),
		typeof(RibbonApplicationButtonModel),
		typeof(RibbonBackstageHeaderButtonModel),
		typeof(RibbonBackstageHeaderSeparatorModel),
		typeof(RibbonBackstageModel),
		typeof(RibbonBackstageTabItemModel),
		typeof(RibbonContainerPanelModel),
		typeof(RibbonContextualTabGroupModel),
		typeof(RibbonControlGroupModel),
		typeof(RibbonFooterControlModel),
		typeof(RibbonGalleryModel),
		typeof(RibbonGroupLauncherButtonModel),
		typeof(RibbonGroupModel),
		typeof(RibbonModel),
		typeof(RibbonQuickAccessToolBarModel),
		typeof(RibbonTabItemModel),
		typeof(RibbonTabRowToolBarModel),
		typeof(RibbonWindowModel),
		typeof(ScreenTipModel),
		typeof(SizeVariantModel),
		typeof(StandaloneToolBarModel),
		typeof(TaskTabControlModel),
		typeof(TaskTabItemModel),
		typeof(VariantSetModel),

		// EnhancedCustomizableContent Platform Models
		typeof(BarPopupButtonBaseModel),
		typeof(ExternalHeaderPresenterModel),
		typeof(OverflowingItemsControlInlinePanelModel),
		typeof(OverflowingItemsControlOverflowPanelModel),
		typeof(OverflowingItemsControlPanelModel),
		typeof(OverflowPresenterModel),
		typeof(RibbonControlGroupPanelModel),
		typeof(RibbonGalleryMoreButtonModel),
		typeof(RibbonGalleryPanelModel),
		typeof(RibbonGroupCollapsedButtonModel),
		typeof(RibbonGroupOverflowButtonModel),
		typeof(RibbonOptionsButtonModel),
		typeof(RibbonQuickAccessToolBarOverflowButtonModel),
		typeof(RibbonTabHeaderItemsControlModel),
		typeof(RibbonTabHeaderModel),
		typeof(RibbonTabItemOverflowButtonModel),
		typeof(TwoLineLabelModel)
	};
				// A new builder is used on each read, so nothing registered in one call carries
				// over to the next table.
				var tableBuilder = new AttributeTableBuilder();
				// The model types are registered against the assembly that contains AssemblyInfo,
				// which is found from that type instead of by name.
				tableBuilder.RegisterAssemblyMetadata(Assembly.GetAssembly(typeof(AssemblyInfo)), modelTypes);
				// Returns the finished table built from the registrations made just above. The
				// getter holds no reference to it afterwards.
				return tableBuilder.CreateTable();
			}
		}

		/// <summary>Registers the platform type for each model.</summary>
		/// <remarks>This method is here to force an less expensive initialization process than static type registration with a <see cref="RuntimeTypeModel.PlatformType"/> property of type <see cref="Type"/>, which forces the JIT compiler to load all platform types.  We definitely do not want that.</remarks>
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		public static void RegisterPlatformTypes() {
			// After the first call, this check is the whole cost of the method, so repeated
			// AttributeTable reads stay cheap.
			if (arePlatformTypesRegistered)
				return;
			// The flag is set before any assignment runs. If an assignment throws partway, later
			// calls still return early and skip the models that were not yet assigned.
			arePlatformTypesRegistered = true;

			// Platform type registration for basic types and properties
			ButtonModel.PlatformType = typeof(Button);
			ButtonBaseModel.PlatformType = typeof(ButtonBase);
			ContentControlModel.PlatformType = typeof(ContentControl);
			ContextMenuModel.PlatformType = typeof(ContextMenu);
			ControlModel.PlatformType = typeof(Control);
			DecoratorModel.PlatformType = typeof(Decorator);
			FrameworkElementModel.PlatformType = typeof(FrameworkElement);
			HeaderedContentControlModel.PlatformType = typeof(HeaderedContentControl);
			HeaderedItemsControlModel.PlatformType = typeof(HeaderedItemsControl);
			ItemsControlModel.PlatformType = typeof(ItemsControl);
			MenuBaseModel.PlatformType = typeof(MenuBase);
			MenuModel.PlatformType = typeof(Menu);
			MenuItemModel.PlatformType = typeof(MenuItem);
			PanelModel.PlatformType = typeof(Panel);
			SeparatorModel.PlatformType = typeof(Separator);
			SelectorModel.PlatformType = typeof(Selector);
			TabControlModel.PlatformType = typeof(TabControl);
			TabItemModel.PlatformType = typeof(TabItem);
			TextBoxBaseModel.PlatformType = typeof(TextBoxBase);
			TextBoxModel.PlatformType = typeof(TextBox);
			// Thickness is a structure, not an element, but its model gets a PlatformType in the
			// same way as the element and control models around it.
			ThicknessModel.PlatformType = typeof(Thickness);
			ToolTipModel.PlatformType = typeof(ToolTip);
			UIElementModel.PlatformType = typeof(UIElement);
			WindowModel.PlatformType = typeof(Window);

			// Control platform type registration
			BarButtonModel.PlatformType = typeof(BarButton);
			// Each model in this block maps to the control that shares its name minus the Model
			// suffix. To add a new control model, assign its PlatformType here. If it also needs
			// designer metadata, add it to the array in AttributeTable as well.
			BarCheckBoxModel.PlatformType = typeof(BarCheckBox);
			BarComboBoxModel.PlatformType = typeof(BarComboBox);
			BarContextMenuModel.PlatformType = typeof(BarContextMenu);
			BarGalleryItemModel.PlatformType = typeof(BarGalleryItem);
			BarMenuGalleryModel.PlatformType = typeof(BarMenuGallery);
			BarMenuHeadingModel.PlatformType = typeof(BarMenuHeading);
			BarMenuItemModel.PlatformType = typeof(BarMenuItem);
			BarMenuSeparatorModel.PlatformType = typeof(BarMenuSeparator);
			BarPopupButtonModel.PlatformType = typeof(BarPopupButton);
			BarSeparatorModel.PlatformType = typeof(BarSeparator);
			BarSizeSelectionMenuGalleryModel.PlatformType = typeof(BarSizeSelectionMenuGallery);
			BarSplitButtonModel.PlatformType = typeof(BarSplitButton);
			BarSplitMenuItemModel.PlatformType = typeof(BarSplitMenuItem);
			BarSplitToggleButtonModel.PlatformType = typeof(BarSplitToggleButton);
			BarTextBoxModel.PlatformType = typeof(BarTextBox);
			BarToggleButtonModel.PlatformType = typeof(BarToggleButton);
			KeyTipModel.PlatformType = typeof(KeyTip);
			RecentDocumentControlModel.PlatformType = typeof(RecentDocumentControl);
			RecentDocumentItemModel.PlatformType = typeof(RecentDocumentItem);
			RibbonApplicationButtonModel.PlatformType = typeof(RibbonApplicationButton);
			RibbonBackstageHeaderButtonModel.PlatformType = typeof(RibbonBackstageHeaderButton);
			RibbonBackstageHeaderSeparatorModel.PlatformType = typeof(RibbonBackstageHeaderSeparator);
			RibbonBackstageModel.PlatformType = typeof(RibbonBackstage);
			RibbonBackstageTabItemModel.PlatformType = typeof(RibbonBackstageTabItem);
			RibbonContainerPanelModel.PlatformType = typeof(RibbonContainerPanel);
			RibbonContextualTabGroupModel.PlatformType = typeof(RibbonContextualTabGroup);
			RibbonControlGroupModel.PlatformType = typeof(RibbonControlGroup);
			RibbonFooterControlModel.PlatformType = typeof(RibbonFooterControl);
			RibbonGalleryModel.PlatformType = typeof(RibbonGallery);
			RibbonGroupLauncherButtonModel.PlatformType = typeof(RibbonGroupLauncherButton);
			RibbonGroupModel.PlatformType = typeof(RibbonGroup);
			RibbonModel.PlatformType = typeof(Ribbon);
			RibbonQuickAccessToolBarModel.PlatformType = typeof(RibbonQuickAccessToolBar);
			RibbonTabItemModel.PlatformType = typeof(RibbonTabItem);
			RibbonTabRowToolBarModel.PlatformType = typeof(RibbonTabRowToolBar);
			RibbonWindowModel.PlatformType = typeof(RibbonWindow);
			ScreenTipModel.PlatformType = typeof(ScreenTip);
			SizeVariantModel.PlatformType = typeof(SizeVariant);
			StandaloneToolBarModel.PlatformType = typeof(StandaloneToolBar);
			TaskTabControlModel.PlatformType = typeof(TaskTabControl);
			TaskTabItemModel.PlatformType = typeof(TaskTabItem);
			VariantSetModel.PlatformType = typeof(VariantSet);

			// EnhancedCustomizableContent Models
			BarGalleryBaseModel.PlatformType = typeof(BarGalleryBase);
			BarPopupButtonBaseModel.PlatformType = typeof(BarPopupButtonBase);
			ExternalHeaderPresenterModel.PlatformType = typeof(ExternalHeaderPresenter);
			OverflowingItemsControlInlinePanelModel.PlatformType = typeof(OverflowingItemsControlInlinePanel);
			OverflowingItemsControlOverflowPanelModel.PlatformType = typeof(OverflowingItemsControlOverflowPanel);
			OverflowingItemsControlPanelModel.PlatformType = typeof(OverflowingItemsControlPanel);
			OverflowPresenterModel.PlatformType = typeof(OverflowPresenter);
			RibbonControlGroupPanelModel.PlatformType = typeof(RibbonControlGroupPanel);
			RibbonGalleryMoreButtonModel.PlatformType = typeof(RibbonGalleryMoreButton);
			RibbonGalleryPanelModel.PlatformType = typeof(RibbonGalleryPanel);
			RibbonGroupCollapsedButtonModel.PlatformType = typeof(RibbonGroupCollapsedButton);
			RibbonGroupOverflowButtonModel.PlatformType = typeof(RibbonGroupOverflowButton);
			RibbonOptionsButtonModel.PlatformType = typeof(RibbonOptionsButton);
			RibbonQuickAccessToolBarOverflowButtonModel.PlatformType = typeof(RibbonQuickAccessToolBarOverflowButton);
			// The remaining assignments follow the same name-for-name pattern as the Bars block.
			// Each one names a concrete type only inside this method, so those types are touched
			// only when this method runs.
			RibbonTabHeaderItemsControlModel.PlatformType = typeof(RibbonTabHeaderItemsControl);
			RibbonTabHeaderModel.PlatformType = typeof(RibbonTabHeader);
			RibbonTabItemOverflowButtonModel.PlatformType = typeof(RibbonTabItemOverflowButton);
			TwoLineLabelModel.PlatformType = typeof(TwoLineLabel);
		}
	}
}
