namespace QuaneniaSoftware.Products.Bars.Design.Models {
  using QuaneniaSoftware.Products.Windows.Design.Models;
  using Microsoft.Windows.Design;
  using Microsoft.Windows.Design.Metadata;
  using Microsoft.Windows.Design.Model;
  using System;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// Manages the design-time editing experience for the <see cref="BarGalleryItem"/> type.
  /// </summary>
  public class BarGalleryItemModel : ContentControlModel {

	#region Static Fields

	/// <summary>
	/// The <see cref="TypeIdentifier"/> for the  type.
	/// </summary>
	public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.vendor.example/winfx/xaml/bars", "BarGalleryItem");

	#endregion

	#region Constructors

	/// <inheritdoc/>
	protected BarGalleryItemModel(ModelItem item) : base(item) {
	}

	#endregion

	#region Public Properties

	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarGalleryItem.HasHighlightProperty"/>.
	/// </summary>
	public static PropertyModel HasHighlightProperty {
	  // Here `Type` is this class's TypeIdentifier field, not System.Type, so each property below
	  // is registered against BarGalleryItem. Every read builds a new PropertyModel. The property
	  // name is a string literal the compiler never checks, so it must be kept equal to the
	  // control's property name by hand.
	  get { return new PropertyModel(Type, "HasHighlight", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets whether the gallery item should be highlighted.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarGalleryItem.IsHighlightedProperty"/>.
	/// </summary>
	public static PropertyModel IsHighlightedProperty {
	  get { return new PropertyModel(Type, "IsHighlighted", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the gallery item is currently highlighted.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarGalleryItem.IsPressedProperty"/>.
	/// </summary>
	public static PropertyModel IsPressedProperty {
	  // The description text is passed through unchanged, so its "Gets" and "Gets or sets" wording
	  // should follow the control's own accessors.
	  get { return new PropertyModel(Type, "IsPressed", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets whether the gallery item is currently pressed.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarGalleryItem.IsSelectedProperty"/>.
	/// </summary>
	public static PropertyModel IsSelectedProperty {
	  get { return new PropertyModel(Type, "IsSelected", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the gallery item is currently selected.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarGalleryItem.KeyTipTextProperty"/>.
	/// </summary>
	public static PropertyModel KeyTipTextProperty {
	  get { return new PropertyModel(Type, "KeyTipText", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the key tip text used to access the control.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarGalleryItem.LabelProperty"/>.
	/// </summary>
	public static PropertyModel LabelProperty {
	  get { return new PropertyModel(Type, "Label", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the text label to display.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarGalleryItem.LayoutBehaviorProperty"/>.
	/// </summary>
	public static PropertyModel LayoutBehaviorProperty {
	  // BarGalleryItemLayoutBehavior appears here only as plain text, so renaming that type leaves
	  // this description stale.
	  get { return new PropertyModel(Type, "LayoutBehavior", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a BarGalleryItemLayoutBehavior indicating how the gallery item should be visually displayed.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarGalleryItem.ScreenTipFooterProperty"/>.
	/// </summary>
	public static PropertyModel ScreenTipFooterProperty {
	  get { return new PropertyModel(Type, "ScreenTipFooter", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the screen tip footer content.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarGalleryItem.ScreenTipHeaderProperty"/>.
	/// </summary>
	public static PropertyModel ScreenTipHeaderProperty {
	  get { return new PropertyModel(Type, "ScreenTipHeader", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the screen tip header content.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarGalleryItem.UseAccentedBorderProperty"/>.
	/// </summary>
	public static PropertyModel UseAccentedBorderProperty {
	  get { return new PropertyModel(Type, "UseAccentedBorder", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether to use an accented item border, common when they have vibrant content such as color swatches.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarGalleryItem.UseMenuItemAppearanceProperty"/>.
	/// </summary>
	public static PropertyModel UseMenuItemAppearanceProperty {
	  get { return new PropertyModel(Type, "UseMenuItemAppearance", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether to use a menu item appearance, common for single-column menu galleries.")); }
	}

	#endregion

	#region Public Methods

	/// <summary>
	/// Gets the instance of the model element for the specified <see cref="ModelItem"/>.
	/// </summary>
	/// <param name="item">The <see cref="ModelItem"/> to retrieve an the model element for.</param>
	/// <returns>The <see cref="BarGalleryItemModel"/> associated with the model item.</returns>
	public static BarGalleryItemModel For(ModelItem item) {
	  // The constructor is protected, so callers outside the hierarchy get a BarGalleryItemModel
	  // only through this method. The lambda lets the inherited two-argument For build this
	  // subtype rather than a base model.
	  return For(item, i => new BarGalleryItemModel(i));
	}

	#endregion

	#region Public Static Properties

	/// <summary>
	/// Gets or sets the platform-specific type identifier.
	/// </summary>
	public static Type PlatformType { get; set; }
	/// <summary>
	/// Gets the attributes for the model <see cref="Type"/>.
	/// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
	public static Attribute[] TypeAttributes {
	  // Each read returns a new array, so a caller that changes its copy cannot affect what
	  // another caller sees. ToolboxBrowsable(false) keeps BarGalleryItem out of the designer
	  // toolbox.
	  get {
		return new Attribute[] {
		  new ToolboxBrowsableAttribute(false),
		};
	  }
	}

	#endregion

  }
}
