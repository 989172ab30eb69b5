namespace QuaneniaSoftware.Products.Bars.Design.Models {
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Represents a model of a <see cref="RibbonGroupCollapsedButton" />.
	/// </summary>
	public class RibbonGroupCollapsedButtonModel : ButtonModel {

		/// <summary>
		/// Gets the identifier for the model type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonGroupCollapsedButton");

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonGroupCollapsedButtonModel"/> class.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected RibbonGroupCollapsedButtonModel(ModelItem item) : base(item) {
		}

		/// <summary>
		/// Gets a model for the <see cref="RibbonGroupCollapsedButton.KeyTipText" /> property.
		/// </summary>
		public static PropertyModel KeyTipTextProperty => new PropertyModel(Type, "KeyTipText",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the key tip text used to access the control.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonGroupCollapsedButton.Label" /> property.
		/// </summary>
		public static PropertyModel LabelProperty => new PropertyModel(Type, "Label",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the text label to display.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonGroupCollapsedButton.LargeImageSource" /> property.
		/// </summary>
		public static PropertyModel LargeImageSourceProperty => new PropertyModel(Type, "LargeImageSource",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the ImageSource for a large image, generally 32x32 size.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonGroupCollapsedButton.LayoutMode" /> property.
		/// </summary>
		public static PropertyModel LayoutModeProperty => new PropertyModel(Type, "LayoutMode",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets a RibbonLayoutMode that indicates the current layout mode (Classic vs. Simplified).")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonGroupCollapsedButton.ScreenTipFooter" /> property.
		/// </summary>
		public static PropertyModel ScreenTipFooterProperty => new PropertyModel(Type, "ScreenTipFooter",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the screen tip footer content.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonGroupCollapsedButton.ScreenTipHeader" /> property.
		/// </summary>
		public static PropertyModel ScreenTipHeaderProperty => new PropertyModel(Type, "ScreenTipHeader",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the screen tip header content.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonGroupCollapsedButton.SmallImageSource" /> property.
		/// </summary>
		public static PropertyModel SmallImageSourceProperty => new PropertyModel(Type, "SmallImageSource",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the ImageSource for a small image, generally 16x16 size.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonGroupCollapsedButton.Title" /> property.
		/// </summary>
		public static PropertyModel TitleProperty => new PropertyModel(Type, "Title",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the string title, which can override the RibbonGroupCollapsedButton.Label when displayed in screen tips and customization UI.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonGroupCollapsedButton.UserInterfaceDensity" /> property.
		/// </summary>
		public static PropertyModel UserInterfaceDensityProperty => new PropertyModel(Type, "UserInterfaceDensity",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear.")
		);

		/// <summary>
		/// Gets a <see cref="RibbonGroupCollapsedButtonModel" /> for the specified item.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		/// <returns>A <see cref="RibbonGroupCollapsedButtonModel" />.</returns> 
		public static new RibbonGroupCollapsedButtonModel For(ModelItem item) => For(item, i => new RibbonGroupCollapsedButtonModel(i));

		/// <summary>
		/// Gets the type that should be used to compile the XAML when targeting a platform other than SilverLight.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Gets the attributes for the type.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static new Attribute[] TypeAttributes => new Attribute[] {
			new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false),
		};
	}
}
