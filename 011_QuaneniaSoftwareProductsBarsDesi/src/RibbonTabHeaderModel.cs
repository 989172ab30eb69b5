namespace QuaneniaSoftware.Products.Bars.Design.Models {
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Represents a model of a <see cref="RibbonTabHeader" />.
	/// </summary>
	public class RibbonTabHeaderModel : ControlModel {

		/// <summary>
		/// Gets the identifier for the model type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonTabHeader");

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonTabHeaderModel"/> class.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected RibbonTabHeaderModel(ModelItem item) : base(item) {
		}

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeader.ContextualTabGroup" /> property.
		/// </summary>
		public static PropertyModel ContextualTabGroupProperty => new PropertyModel(Type, "ContextualTabGroup",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the RibbonContextualTabGroup that contains the tab, if any.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeader.CornerRadius" /> property.
		/// </summary>
		public static PropertyModel CornerRadiusProperty => new PropertyModel(Type, "CornerRadius",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the corner radius of the control's border.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeader.IsContentTruncated" /> property.
		/// </summary>
		public static PropertyModel IsContentTruncatedProperty => new PropertyModel(Type, "IsContentTruncated",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets whether content is truncated.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeader.IsContextualTab" /> property.
		/// </summary>
		public static PropertyModel IsContextualTabProperty => new PropertyModel(Type, "IsContextualTab",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets whether this is a contextual tab.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeader.IsFirstTabInContextualTabGroup" /> property.
		/// </summary>
		public static PropertyModel IsFirstTabInContextualTabGroupProperty => new PropertyModel(Type, "IsFirstTabInContextualTabGroup",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets whether this is the first tab in a contextual tab group.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeader.IsLastTabInContextualTabGroup" /> property.
		/// </summary>
		public static PropertyModel IsLastTabInContextualTabGroupProperty => new PropertyModel(Type, "IsLastTabInContextualTabGroup",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets whether this is the last tab in a contextual tab group.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeader.IsSelected" /> property.
		/// </summary>
		public static PropertyModel IsSelectedProperty => new PropertyModel(Type, "IsSelected",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets whether the tab is selected.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeader.IsTabContentVisible" /> property.
		/// </summary>
		public static PropertyModel IsTabContentVisibleProperty => new PropertyModel(Type, "IsTabContentVisible",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets whether the tab's content is visible.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeader.Key" /> property.
		/// </summary>
		public static PropertyModel KeyProperty => new PropertyModel(Type, "Key",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets a string that uniquely identifies the control.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeader.KeyTipText" /> property.
		/// </summary>
		public static PropertyModel KeyTipTextProperty => new PropertyModel(Type, "KeyTipText",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the key tip text used to access the control.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeader.Label" /> property.
		/// </summary>
		public static PropertyModel LabelProperty => new PropertyModel(Type, "Label",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the text label to display.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeader.MaxPaddingExtent" /> property.
		/// </summary>
		public static PropertyModel MaxPaddingExtentProperty => new PropertyModel(Type, "MaxPaddingExtent",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the maximum padding extent.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeader.MinPaddingExtent" /> property.
		/// </summary>
		public static PropertyModel MinPaddingExtentProperty => new PropertyModel(Type, "MinPaddingExtent",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the minimum padding extent.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeader.ScreenTipFooter" /> property.
		/// </summary>
		public static PropertyModel ScreenTipFooterProperty => new PropertyModel(Type, "ScreenTipFooter",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the screen tip footer content.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeader.ScreenTipHeader" /> property.
		/// </summary>
		public static PropertyModel ScreenTipHeaderProperty => new PropertyModel(Type, "ScreenTipHeader",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the screen tip header content.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeader.SeparatorOpacity" /> property.
		/// </summary>
		public static PropertyModel SeparatorOpacityProperty => new PropertyModel(Type, "SeparatorOpacity",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets the separator opacity.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeader.Title" /> property.
		/// </summary>
		public static PropertyModel TitleProperty => new PropertyModel(Type, "Title",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets the string title, which can override the RibbonTabHeader.Label when displayed in screen tips and customization UI.")
		);

		/// <summary>
		/// Gets a model for the <see cref="RibbonTabHeader.UserInterfaceDensity" /> property.
		/// </summary>
		public static PropertyModel UserInterfaceDensityProperty => new PropertyModel(Type, "UserInterfaceDensity",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear.")
		);

		/// <summary>
		/// Gets a <see cref="RibbonTabHeaderModel" /> for the specified item.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		/// <returns>A <see cref="RibbonTabHeaderModel" />.</returns> 
		public static new RibbonTabHeaderModel For(ModelItem item) => For(item, i => new RibbonTabHeaderModel(i));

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
