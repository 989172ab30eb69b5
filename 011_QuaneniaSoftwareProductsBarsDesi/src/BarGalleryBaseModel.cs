/*
 * Describes the BarGalleryBase control to the WPF designer framework: which designer properties it
 * exposes, under which category and with what description text, and whether it shows in the
 * toolbox. The type is pinned by the static TypeIdentifier field Type, which every property getter
 * passes to PropertyModel together with a property-name string, so that field and the names must
 * match the runtime control. A wrapper for a designer ModelItem is obtained through For, because
 * the constructor is protected. PlatformType is a settable static slot that nothing in this file
 * assigns.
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
	/// Derives from SelectorModel, so subclasses such as BarMenuGalleryHostBaseModel get these
	/// static members by inheritance. Any inherited static getter still uses this class's Type
	/// field, even when it is reached through the subclass name.
	/// </summary>
	public class BarGalleryBaseModel : SelectorModel {
		/// <summary>
		/// Protected, so outside callers go through For and only subclasses can chain to this
		/// constructor.
		/// </summary>
		protected BarGalleryBaseModel(ModelItem item) : base(item) {}
		/// <summary>
		/// Each of these getters builds a new PropertyModel and a new attribute array on every
		/// read, so two reads give distinct objects that share name, type and attributes. The name
		/// string must exactly match the control's property name, because no compile-time check
		/// ties the two together.
		/// </summary>
		public static PropertyModel BetweenPreviewDelayProperty { get { return new PropertyModel(Type, "BetweenPreviewDelay", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the delay in milliseconds between BarGalleryBase.PreviewedItem updates as a new item is highlighted.") }); } }
		public static PropertyModel CanCloneToRibbonQuickAccessToolBarProperty { get { return new PropertyModel(Type, "CanCloneToRibbonQuickAccessToolBar", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the control can be cloned to the ribbon quick-access toolbar.") }); } }
		public static PropertyModel CommandProperty { get { return new PropertyModel(Type, "Command", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ICommand to execute when a gallery item is selected.") }); } }
		public static PropertyModel CommandTargetProperty { get { return new PropertyModel(Type, "CommandTarget", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the IInputElement target for the BarGalleryBase.Command.") }); } }
		public static PropertyModel HighlightedItemProperty { get { return new PropertyModel(Type, "HighlightedItem", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets the item that is currently highlighted.") }); } }
		/// <summary>
		/// Like BetweenPreviewDelay, the millisecond unit appears only in the description text.
		/// Nothing here checks the value's range or sign.
		/// </summary>
		public static PropertyModel InitialPreviewDelayProperty { get { return new PropertyModel(Type, "InitialPreviewDelay", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the delay in milliseconds for preview mode to begin after an item is highlighted.") }); } }
		public static PropertyModel IsSelectionSupportedProperty { get { return new PropertyModel(Type, "IsSelectionSupported", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether selection is supported.") }); } }
		public static PropertyModel ItemSpacingProperty { get { return new PropertyModel(Type, "ItemSpacing", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the amount of spacing between items.") }); } }
		public static PropertyModel KeyProperty { get { return new PropertyModel(Type, "Key", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a string that uniquely identifies the control.") }); } }
		public static PropertyModel LabelProperty { get { return new PropertyModel(Type, "Label", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the text label to display.") }); } }
		public static PropertyModel LargeImageSourceProperty { get { return new PropertyModel(Type, "LargeImageSource", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ImageSource for a large image, generally 32x32 size.") }); } }
		public static PropertyModel MediumImageSourceProperty { get { return new PropertyModel(Type, "MediumImageSource", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ImageSource for a medium image, generally 24x24 size.") }); } }
		public static PropertyModel MinItemHeightProperty { get { return new PropertyModel(Type, "MinItemHeight", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the minimum item height.") }); } }
		public static PropertyModel MinItemWidthProperty { get { return new PropertyModel(Type, "MinItemWidth", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the minimum item width.") }); } }
		public static PropertyModel PreviewedItemProperty { get { return new PropertyModel(Type, "PreviewedItem", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets the item that is currently being previewed.") }); } }
		public static PropertyModel SmallImageSourceProperty { get { return new PropertyModel(Type, "SmallImageSource", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ImageSource for a small image, generally 16x16 size.") }); } }
		public static PropertyModel TitleProperty { get { return new PropertyModel(Type, "Title", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the string title, which can override the BarGalleryBase.Label when displayed in screen tips and customization UI.") }); } }
		public static PropertyModel UseAccentedItemBorderProperty { get { return new PropertyModel(Type, "UseAccentedItemBorder", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether to use an accented item border for gallery items, common when they have vibrant content such as color swatches.") }); } }
		public static PropertyModel UserInterfaceDensityProperty { get { return new PropertyModel(Type, "UserInterfaceDensity", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear.") }); } }
		
		/// <summary>
		/// Passes ModelBase.For a factory lambda that calls the protected constructor. The lambda
		/// is the only route from outside to a new BarGalleryBaseModel. Any reuse of an existing
		/// wrapper depends on ModelBase.For.
		/// </summary>
		public static BarGalleryBaseModel For(ModelItem item) { return ModelBase.For<BarGalleryBaseModel>(item, i => new BarGalleryBaseModel(i)); }
		/// <summary>
		/// Auto-implemented static property with its own storage, separate from the same-named
		/// property on each subclass. It stays null until some caller assigns it.
		/// </summary>
		public static Type PlatformType { get; set; }
		/// <summary>
		/// A new array is built on each read, so callers can change the array they receive without
		/// affecting later reads. ToolboxBrowsableAttribute(false) keeps the type out of the
		/// designer toolbox.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes { get { return new Attribute[] { new ToolboxBrowsableAttribute(false) }; } }
		/// <summary>
		/// A static readonly field is set during type initialization, before any static getter
		/// above can run, so those getters never see it unset. The XAML namespace and the type name
		/// together must identify the control type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "BarGalleryBase");
	}
}
