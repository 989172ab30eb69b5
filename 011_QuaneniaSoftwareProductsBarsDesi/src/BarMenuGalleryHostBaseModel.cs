/*
 * Describes the BarMenuGalleryHostBase control to the WPF designer by adding popup-menu gallery
 * properties on top of those inherited from BarGalleryBaseModel. It declares its own static Type,
 * PlatformType, For and TypeAttributes with the same names as the base class, which hides the base
 * members. So getters declared here use this class's Type, while getters inherited from the base
 * still use the base Type. Each property getter builds a fresh PropertyModel with a category
 * attribute and a description attribute. Wrapping a designer ModelItem goes through For.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.PropertyEditing;
using QuaneniaSoftware.Products.Windows.Design.Models;

namespace QuaneniaSoftware.Products.Bars.Design.Models {
	/// <summary>
	/// Static members declared here hide the same-named base members rather than override them.
	/// Code that names BarGalleryBaseModel.Type or BarGalleryBaseModel.PlatformType gets the base
	/// values, even when it is working on this model.
	/// </summary>
	public class BarMenuGalleryHostBaseModel : BarGalleryBaseModel {
		/// <summary>
		/// Chains to the protected base constructor. It stays protected, so instances come from For
		/// or from further subclasses.
		/// </summary>
		protected BarMenuGalleryHostBaseModel(ModelItem item) : base(item) {}
		/// <summary>
		/// AboveMenuItems and BelowMenuItems are described as get-only collections. Like every
		/// getter here, they just pair the name with this class's Type, and they do not touch any
		/// collection.
		/// </summary>
		public static PropertyModel AboveMenuItemsProperty { get { return new PropertyModel(Type, "AboveMenuItems", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets the collection of menu items that appear above the implicitly-created menu gallery in this gallery's popup.") }); } }
		public static PropertyModel AreSurroundingSeparatorsAllowedOnMenuProperty { get { return new PropertyModel(Type, "AreSurroundingSeparatorsAllowedOnMenu", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the implicitly-created menu gallery in this gallery's popup can render surrounding separators.") }); } }
		public static PropertyModel BelowMenuItemsProperty { get { return new PropertyModel(Type, "BelowMenuItems", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets the collection of menu items that appear below the implicitly-created menu gallery in this gallery's popup.") }); } }
		public static PropertyModel CanCategorizeOnMenuProperty { get { return new PropertyModel(Type, "CanCategorizeOnMenu", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the implicitly-created menu gallery in this gallery's popup sorts and displays items by category when an ICollectionView is set to the ItemsSource.") }); } }
		public static PropertyModel CanFilterOnMenuProperty { get { return new PropertyModel(Type, "CanFilterOnMenu", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the implicitly-created menu gallery in this gallery's popup supports filtering of items by category.") }); } }
		public static PropertyModel CategoryHeaderTemplateProperty { get { return new PropertyModel(Type, "CategoryHeaderTemplate", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the DataTemplate to display the category header on the implicitly-created menu gallery in this gallery's popup.") }); } }
		public static PropertyModel HasCategoryHeadersOnMenuProperty { get { return new PropertyModel(Type, "HasCategoryHeadersOnMenu", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the implicitly-created menu gallery in this gallery's popup has category headers when categorizing.") }); } }
		/// <summary>
		/// MaxMenuColumnCount and MinMenuColumnCount are two separate PropertyModels. Nothing here
		/// requires the minimum to be no greater than the maximum.
		/// </summary>
		public static PropertyModel MaxMenuColumnCountProperty { get { return new PropertyModel(Type, "MaxMenuColumnCount", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the maximum number of columns in the implicitly-created menu gallery in this gallery's popup.") }); } }
		public static PropertyModel MenuResizeModeProperty { get { return new PropertyModel(Type, "MenuResizeMode", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a ControlResizeMode that indicates how the popup menu can resize.") }); } }
		public static PropertyModel MinMenuColumnCountProperty { get { return new PropertyModel(Type, "MinMenuColumnCount", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the minimum number of columns in the implicitly-created menu gallery in this gallery's popup.") }); } }
		public static PropertyModel PopupOpeningCommandProperty { get { return new PropertyModel(Type, "PopupOpeningCommand", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ICommand that executes before the gallery's popup is opened, allowing its items to be customized in MVVM scenarios.") }); } }
		public static PropertyModel SelectedFilterCategoryProperty { get { return new PropertyModel(Type, "SelectedFilterCategory", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the selected filter category name.") }); } }
		public static PropertyModel UseMenuItemAppearanceProperty { get { return new PropertyModel(Type, "UseMenuItemAppearance", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether to use a menu item appearance for gallery items, common for single-column menu galleries.") }); } }
		public static PropertyModel UseMenuItemIndentProperty { get { return new PropertyModel(Type, "UseMenuItemIndent", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether to align gallery items in the implicitly-created menu gallery in this gallery's popup so that they indent past the menu's icon column.") }); } }
		
		/// <summary>
		/// Hides BarGalleryBaseModel.For, so which factory runs depends on the class name used at
		/// the call site. This one builds a BarMenuGalleryHostBaseModel through the protected
		/// constructor.
		/// </summary>
		public static BarMenuGalleryHostBaseModel For(ModelItem item) { return ModelBase.For<BarMenuGalleryHostBaseModel>(item, i => new BarMenuGalleryHostBaseModel(i)); }
		/// <summary>
		/// Separate static storage from BarGalleryBaseModel.PlatformType, so assigning one leaves
		/// the other unchanged.
		/// </summary>
		public static Type PlatformType { get; set; }
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes { get { return new Attribute[] { new ToolboxBrowsableAttribute(false) }; } }
		/// <summary>
		/// Initialized before any static getter in this class runs. It uses the same XAML namespace
		/// as the base class but a different type name.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "BarMenuGalleryHostBase");
	}
}
