namespace QuaneniaSoftware.Products.Bars.Design.Models {

  /// <summary>
  /// A design-time model for the RecentDocumentControl control.
  /// </summary>
  public class RecentDocumentControlModel : QuaneniaSoftware.Products.Windows.Design.Models.ItemsControlModel {

    /// <summary>
    /// Initializes a new instance of the <see cref="RecentDocumentControlModel"/> class.
    /// </summary>
    /// <param name="item">The <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</param>
    protected RecentDocumentControlModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) {
    }

    /// <summary>
    /// Provides metadata for the AllowGrouping property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel AllowGroupingProperty {
      // Type is a static readonly field set by the type initializer, which runs before this getter
      // can execute, so the identifier is never null here.
      get {
        // AllowGrouping goes with GroupContainerStyle and GroupHeaderTemplate below, since all
        // three describe date grouping. Renaming any of them on the control means changing its
        // string here as well.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RecentDocumentControlModel.Type, "AllowGrouping", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RecentDocumentControlModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets whether to group items by date.")});
      }
    }

    /// <summary>
    /// Provides metadata for the DateTimeColumnText property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel DateTimeColumnTextProperty {
      get {
        // DateTimeColumnText and NameColumnText both carry header text for a column, and each is
        // registered by its own string name.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RecentDocumentControlModel.Type, "DateTimeColumnText", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RecentDocumentControlModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the date/time column text.")});
      }
    }

    /// <summary>
    /// Provides metadata for the GroupContainerStyle property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel GroupContainerStyleProperty {
      get {
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RecentDocumentControlModel.Type, "GroupContainerStyle", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RecentDocumentControlModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the Style that targets GroupItem, used to represent date groupings.")});
      }
    }

    /// <summary>
    /// Provides metadata for the GroupHeaderTemplate property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel GroupHeaderTemplateProperty {
      get {
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RecentDocumentControlModel.Type, "GroupHeaderTemplate", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RecentDocumentControlModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the DataTemplate used for date grouping headers.")});
      }
    }

    /// <summary>
    /// Provides metadata for the KeyTipText property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel KeyTipTextProperty {
      get {
        // KeyTipText is also declared, with the same description, on RecentDocumentItemModel and
        // RibbonBackstageHeaderButtonModel. Each declaration is bound to its own model's Type, so
        // the entries stay separate.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RecentDocumentControlModel.Type, "KeyTipText", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RecentDocumentControlModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the key tip text used to access the control.")});
      }
    }

    /// <summary>
    /// Provides metadata for the Manager property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel ManagerProperty {
      get {
        // The type named in this description is plain text for the property grid. Nothing here
        // ties the property to RecentDocumentManager.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RecentDocumentControlModel.Type, "Manager", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RecentDocumentControlModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the RecentDocumentManager to use that provides document data.")});
      }
    }

    /// <summary>
    /// Provides metadata for the NameColumnText property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel NameColumnTextProperty {
      get {
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RecentDocumentControlModel.Type, "NameColumnText", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RecentDocumentControlModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the name column text.")});
      }
    }

    /// <summary>
    /// Provides metadata for the OpenCommand property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel OpenCommandProperty {
      get {
        // The description says the command runs when an item is clicked. This metadata only
        // describes OpenCommand and does not attach any handler.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RecentDocumentControlModel.Type, "OpenCommand", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RecentDocumentControlModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the ICommand to execute when an item is clicked.")});
      }
    }

    /// <summary>
    /// Provides metadata for the UseLargeSize property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel UseLargeSizeProperty {
      get {
        // UseLargeSize shares its name and description with RecentDocumentItemModel's entry, but
        // this one targets the RecentDocumentControl type.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RecentDocumentControlModel.Type, "UseLargeSize", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RecentDocumentControlModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets whether to use a large size.")});
      }
    }

    /// <summary>
    /// Gets a new instance of <see cref="RecentDocumentControlModel"/> from a <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.
    /// </summary>
    /// <param name="item">The <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</param>
    /// <returns>A <see cref="RecentDocumentControlModel"/>.</returns>
    public static RecentDocumentControlModel For(Microsoft.Windows.Design.Model.ModelItem item) {
      // ModelBase.For receives the factory, and the lambda is the only way it can reach the
      // protected constructor.
      return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<RecentDocumentControlModel>(item, (i) => {
        return new RecentDocumentControlModel(i);
      });
    }

    /// <summary>
    /// Gets the class to use when expressing the platform.
    /// </summary>
    public static System.Type PlatformType { get; set; }

    /// <summary>
    /// A <see cref="Microsoft.Windows.Design.Metadata.TypeIdentifier"/> that uniquely identifies the type.
    /// </summary>
    public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RecentDocumentControl");

    /// <summary>
    /// Gets type attributes.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
    public static System.Attribute[] TypeAttributes {
      get {
        // Unlike TwoLineLabel, RecentDocumentItem and the ribbon models beside it,
        // RecentDocumentControl is marked browsable, so it is the one offered in the toolbox.
        return new System.Attribute[] { new Microsoft.Windows.Design.ToolboxBrowsableAttribute(true) };
      }
    }
  }
}
