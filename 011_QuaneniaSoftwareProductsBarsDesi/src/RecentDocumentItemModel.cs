namespace QuaneniaSoftware.Products.Bars.Design.Models {

  /// <summary>
  /// A design-time model for the RecentDocumentItem control.
  /// </summary>
  public class RecentDocumentItemModel : QuaneniaSoftware.Products.Windows.Design.Models.ButtonModel {

    /// <summary>
    /// Initializes a new instance of the <see cref="RecentDocumentItemModel"/> class.
    /// </summary>
    /// <param name="item">The <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</param>
    protected RecentDocumentItemModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) {
    }

    /// <summary>
    /// Provides metadata for the CornerRadius property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel CornerRadiusProperty {
      // As in the other models, each read creates a fresh PropertyModel with its own attribute
      // array.
      get {
        // The "CornerRadius" literal must match the property on RecentDocumentItem exactly,
        // because the string is not checked at compile time.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RecentDocumentItemModel.Type, "CornerRadius", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RecentDocumentItemModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the corner radius of the control's border.")});
      }
    }

    /// <summary>
    /// Provides metadata for the KeyTipText property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel KeyTipTextProperty {
      get {
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RecentDocumentItemModel.Type, "KeyTipText", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RecentDocumentItemModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the key tip text used to access the control.")});
      }
    }

    /// <summary>
    /// Provides metadata for the PinButtonStyle property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel PinButtonStyleProperty {
      get {
        // PinButtonStyle and TogglePinCommand both concern the item's pin. Only the style is
        // described as settable.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RecentDocumentItemModel.Type, "PinButtonStyle", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RecentDocumentItemModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the Style to apply to the pin button.")});
      }
    }

    /// <summary>
    /// Provides metadata for the TogglePinCommand property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel TogglePinCommandProperty {
      get {
        // This description says "Gets" only, so the property grid text presents TogglePinCommand
        // as something read from the item.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RecentDocumentItemModel.Type, "TogglePinCommand", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RecentDocumentItemModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets the ICommand used to toggle a pin for this item.")});
      }
    }

    /// <summary>
    /// Provides metadata for the UseLargeSize property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel UseLargeSizeProperty {
      get {
        // The name and description match RecentDocumentControlModel's UseLargeSize, but Type binds
        // this entry to RecentDocumentItem.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RecentDocumentItemModel.Type, "UseLargeSize", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RecentDocumentItemModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets whether to use a large size.")});
      }
    }

    /// <summary>
    /// Gets a new instance of <see cref="RecentDocumentItemModel"/> from a <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.
    /// </summary>
    /// <param name="item">The <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</param>
    /// <returns>A <see cref="RecentDocumentItemModel"/>.</returns>
    public static RecentDocumentItemModel For(Microsoft.Windows.Design.Model.ModelItem item) {
      // The factory lambda reaches the protected constructor, which the generic ModelBase.For
      // cannot call directly.
      return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<RecentDocumentItemModel>(item, (i) => {
        return new RecentDocumentItemModel(i);
      });
    }

    /// <summary>
    /// Gets the class to use when expressing the platform.
    /// </summary>
    public static System.Type PlatformType { get; set; }

    /// <summary>
    /// A <see cref="Microsoft.Windows.Design.Metadata.TypeIdentifier"/> that uniquely identifies the type.
    /// </summary>
    public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RecentDocumentItem");

    /// <summary>
    /// Gets type attributes.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
    public static System.Attribute[] TypeAttributes {
      get {
        // RecentDocumentItem is hidden from the toolbox, while RecentDocumentControl is shown
        // there.
        return new System.Attribute[] { new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false) };
      }
    }
  }
}
