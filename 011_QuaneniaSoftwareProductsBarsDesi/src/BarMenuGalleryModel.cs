namespace QuaneniaSoftware.Products.Bars.Design.Models {
  using QuaneniaSoftware.Products.Windows.Design.Models;
  using Microsoft.Windows.Design;
  using Microsoft.Windows.Design.Metadata;
  using Microsoft.Windows.Design.Model;
  using System;
  using System.ComponentModel;
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// Manages the design-time editing experience for the <see cref="BarMenuGallery"/> type.
  /// </summary>
  public class BarMenuGalleryModel : BarGalleryBaseModel {

	#region Static Fields

	/// <summary>
	/// The <see cref="TypeIdentifier"/> for the  type.
	/// </summary>
	public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.vendor.example/winfx/xaml/bars", "BarMenuGallery");

	#endregion

	#region Constructors

	/// <inheritdoc/>
	protected BarMenuGalleryModel(ModelItem item) : base(item) {
	}

	#endregion

	#region Public Properties

	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuGallery.AreSurroundingSeparatorsAllowedProperty"/>.
	/// </summary>
	public static PropertyModel AreSurroundingSeparatorsAllowedProperty {
	  // `Type` resolves to this class's own field, so these entries attach to BarMenuGallery and
	  // not to whatever type BarGalleryBaseModel describes. A new PropertyModel is created on each
	  // read, and the name string is checked only at design time.
	  get { return new PropertyModel(Type, "AreSurroundingSeparatorsAllowed", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the menu gallery can render surrounding separators.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuGallery.CanCategorizeProperty"/>.
	/// </summary>
	public static PropertyModel CanCategorizeProperty {
	  // ICollectionView and ItemsSource are named only in plain text, so the compiler will not
	  // flag this description if either changes.
	  get { return new PropertyModel(Type, "CanCategorize", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the gallery sorts and displays items by category when an ICollectionView is set to the ItemsSource.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuGallery.CanFilterProperty"/>.
	/// </summary>
	public static PropertyModel CanFilterProperty {
	  get { return new PropertyModel(Type, "CanFilter", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the gallery supports filtering of items by category.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuGallery.CategoryContainerStyleProperty"/>.
	/// </summary>
	public static PropertyModel CategoryContainerStyleProperty {
	  get { return new PropertyModel(Type, "CategoryContainerStyle", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the Style that targets GroupItem, used to represent categories.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuGallery.CategoryHeaderTemplateProperty"/>.
	/// </summary>
	public static PropertyModel CategoryHeaderTemplateProperty {
	  get { return new PropertyModel(Type, "CategoryHeaderTemplate", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the DataTemplate to display the category header.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuGallery.HasCategoryHeadersProperty"/>.
	/// </summary>
	public static PropertyModel HasCategoryHeadersProperty {
	  get { return new PropertyModel(Type, "HasCategoryHeaders", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the gallery has category headers when categorizing.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuGallery.IsFilterButtonVisibleProperty"/>.
	/// </summary>
	public static PropertyModel IsFilterButtonVisibleProperty {
	  get { return new PropertyModel(Type, "IsFilterButtonVisible", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets whether the filter button is visible.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuGallery.MaxColumnCountProperty"/>.
	/// </summary>
	public static PropertyModel MaxColumnCountProperty {
	  // MaxColumnCount and MinColumnCount get only a name, category and description here. Any rule
	  // relating the two values is not expressed in this metadata.
	  get { return new PropertyModel(Type, "MaxColumnCount", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the maximum number of columns.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuGallery.MinColumnCountProperty"/>.
	/// </summary>
	public static PropertyModel MinColumnCountProperty {
	  get { return new PropertyModel(Type, "MinColumnCount", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the minimum number of columns.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuGallery.ResizeModeProperty"/>.
	/// </summary>
	public static PropertyModel ResizeModeProperty {
	  // ControlResizeMode is named only as text inside the description, so renaming that type
	  // needs a matching edit here.
	  get { return new PropertyModel(Type, "ResizeMode", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a ControlResizeMode that indicates how the menu that contains the gallery can resize.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuGallery.SelectedFilterCategoryProperty"/>.
	/// </summary>
	public static PropertyModel SelectedFilterCategoryProperty {
	  get { return new PropertyModel(Type, "SelectedFilterCategory", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the selected filter category name.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuGallery.SelectFilterCategoryCommandProperty"/>.
	/// </summary>
	public static PropertyModel SelectFilterCategoryCommandProperty {
	  get { return new PropertyModel(Type, "SelectFilterCategoryCommand", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Provides an ICommand used to select the filter category specified in the command parameter.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuGallery.UseMenuItemAppearanceProperty"/>.
	/// </summary>
	public static PropertyModel UseMenuItemAppearanceProperty {
	  // BarGalleryItemModel also declares UseMenuItemAppearance, with different wording. Each
	  // entry is keyed by its own TypeIdentifier, so editing one text never changes the other.
	  get { return new PropertyModel(Type, "UseMenuItemAppearance", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether to use a menu item appearance for gallery items, common for single-column menu galleries.")); }
	}
	/// <summary>
	/// Gets a <see cref="PropertyModel"/> representing the <see cref="BarMenuGallery.UseMenuItemIndentProperty"/>.
	/// </summary>
	public static PropertyModel UseMenuItemIndentProperty {
	  get { return new PropertyModel(Type, "UseMenuItemIndent", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether to align gallery items in a menu so that they indent past the menu's icon column.")); }
	}

	#endregion

	#region Public Methods

	/// <summary>
	/// Gets the instance of the model element for the specified <see cref="ModelItem"/>.
	/// </summary>
	/// <param name="item">The <see cref="ModelItem"/> to retrieve an the model element for.</param>
	/// <returns>The <see cref="BarMenuGalleryModel"/> associated with the model item.</returns>
	public static BarMenuGalleryModel For(ModelItem item) {
	  // With a protected constructor, this is the public way to wrap a ModelItem as a
	  // BarMenuGalleryModel. The lambda supplies the concrete type to the inherited helper.
	  return For(item, i => new BarMenuGalleryModel(i));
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
	  // A fresh array is built on every read, so callers never share or change one another's
	  // attributes. ToolboxBrowsable(false) hides BarMenuGallery from the toolbox.
	  get {
		return new Attribute[] {
		  new ToolboxBrowsableAttribute(false),
		};
	  }
	}

	#endregion

  }
}
