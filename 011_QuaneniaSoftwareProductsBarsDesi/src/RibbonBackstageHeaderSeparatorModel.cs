namespace QuaneniaSoftware.Products.Bars.Design.Models {

  /// <summary>
  /// A design-time model for the RibbonBackstageHeaderSeparator control.
  /// </summary>
  public class RibbonBackstageHeaderSeparatorModel : QuaneniaSoftware.Products.Windows.Design.Models.SeparatorModel {

    /// <summary>
    /// Initializes a new instance of the <see cref="RibbonBackstageHeaderSeparatorModel"/> class.
    /// </summary>
    /// <param name="item">The <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</param>
    protected RibbonBackstageHeaderSeparatorModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) {
    }

    /// <summary>
    /// Provides metadata for the HeaderAlignment property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel HeaderAlignmentProperty {
      // A fresh PropertyModel is created on each read.
      get {
        // This is the separator's only property of its own. Its name and description match
        // RibbonBackstageHeaderButtonModel's HeaderAlignment, so keep both texts in step.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonBackstageHeaderSeparatorModel.Type, "HeaderAlignment", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonBackstageHeaderSeparatorModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets a RibbonBackstageHeaderAlignment indicating the alignment of the control within the ribbon Backstage header.")});
      }
    }

    /// <summary>
    /// Gets a new instance of <see cref="RibbonBackstageHeaderSeparatorModel"/> from a <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.
    /// </summary>
    /// <param name="item">The <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</param>
    /// <returns>A <see cref="RibbonBackstageHeaderSeparatorModel"/>.</returns>
    public static RibbonBackstageHeaderSeparatorModel For(Microsoft.Windows.Design.Model.ModelItem item) {
      // The lambda gives ModelBase.For access to the protected constructor, which takes the
      // ModelItem.
      return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<RibbonBackstageHeaderSeparatorModel>(item, (i) => {
        return new RibbonBackstageHeaderSeparatorModel(i);
      });
    }

    /// <summary>
    /// Gets the class to use when expressing the platform.
    /// </summary>
    public static System.Type PlatformType { get; set; }

    /// <summary>
    /// A <see cref="Microsoft.Windows.Design.Metadata.TypeIdentifier"/> that uniquely identifies the type.
    /// </summary>
    public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonBackstageHeaderSeparator");

    /// <summary>
    /// Gets type attributes.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
    public static System.Attribute[] TypeAttributes {
      get {
        // RibbonBackstageHeaderSeparator is not offered in the toolbox, like the header button.
        return new System.Attribute[] { new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false) };
      }
    }
  }
}
