namespace QuaneniaSoftware.Products.Bars.Design.Models {

  /// <summary>
  /// A design-time model for the RibbonBackstageHeaderButton control.
  /// </summary>
  public class RibbonBackstageHeaderButtonModel : QuaneniaSoftware.Products.Windows.Design.Models.ButtonModel {

    /// <summary>
    /// Initializes a new instance of the <see cref="RibbonBackstageHeaderButtonModel"/> class.
    /// </summary>
    /// <param name="item">The <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</param>
    protected RibbonBackstageHeaderButtonModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) {
    }

    /// <summary>
    /// Provides metadata for the CanCloseBackstage property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel CanCloseBackstageProperty {
      // The strings in this class are bound through Type to RibbonBackstageHeaderButton and are
      // checked only by name, not by the compiler.
      get {
        // CanCloseBackstage refers to the ancestor RibbonBackstage, so it describes the button
        // only when placed inside one.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonBackstageHeaderButtonModel.Type, "CanCloseBackstage", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonBackstageHeaderButtonModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets whether button clicks will close the ancestor RibbonBackstage.")});
      }
    }

    /// <summary>
    /// Provides metadata for the HeaderAlignment property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel HeaderAlignmentProperty {
      get {
        // RibbonBackstageHeaderSeparatorModel declares HeaderAlignment with the identical
        // description. Keep both texts matching when either one changes.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonBackstageHeaderButtonModel.Type, "HeaderAlignment", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonBackstageHeaderButtonModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets a RibbonBackstageHeaderAlignment indicating the alignment of the control within the ribbon Backstage header.")});
      }
    }

    /// <summary>
    /// Provides metadata for the Key property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel KeyProperty {
      get {
        // The description calls Key unique, but nothing here checks that two buttons use different
        // keys.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonBackstageHeaderButtonModel.Type, "Key", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonBackstageHeaderButtonModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets a string that uniquely identifies the control.")});
      }
    }

    /// <summary>
    /// Provides metadata for the KeyTipText property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel KeyTipTextProperty {
      get {
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonBackstageHeaderButtonModel.Type, "KeyTipText", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonBackstageHeaderButtonModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the key tip text used to access the control.")});
      }
    }

    /// <summary>
    /// Provides metadata for the Label property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel LabelProperty {
      get {
        // Label is the displayed text. Title below can override it in screen tips and
        // customization UI.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonBackstageHeaderButtonModel.Type, "Label", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonBackstageHeaderButtonModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the text label to display.")});
      }
    }

    /// <summary>
    /// Provides metadata for the ScreenTipFooter property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel ScreenTipFooterProperty {
      get {
        // ScreenTipFooter and ScreenTipHeader are separate entries, and each can be renamed
        // independently on the control.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonBackstageHeaderButtonModel.Type, "ScreenTipFooter", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonBackstageHeaderButtonModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the screen tip footer content.")});
      }
    }

    /// <summary>
    /// Provides metadata for the ScreenTipHeader property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel ScreenTipHeaderProperty {
      get {
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonBackstageHeaderButtonModel.Type, "ScreenTipHeader", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonBackstageHeaderButtonModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the screen tip header content.")});
      }
    }

    /// <summary>
    /// Provides metadata for the SmallImageSource property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel SmallImageSourceProperty {
      get {
        // The 16x16 size is guidance in the description only. No size is enforced here.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonBackstageHeaderButtonModel.Type, "SmallImageSource", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonBackstageHeaderButtonModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the ImageSource for a small image, generally 16x16 size.")});
      }
    }

    /// <summary>
    /// Provides metadata for the Title property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel TitleProperty {
      get {
        // According to its description, Title replaces Label only in screen tips and customization
        // UI, not on the button face.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(RibbonBackstageHeaderButtonModel.Type, "Title", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(RibbonBackstageHeaderButtonModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the string title, which can override the RibbonBackstageHeaderButton.Label when displayed in screen tips and customization UI.")});
      }
    }

    /// <summary>
    /// Gets a new instance of <see cref="RibbonBackstageHeaderButtonModel"/> from a <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.
    /// </summary>
    /// <param name="item">The <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</param>
    /// <returns>A <see cref="RibbonBackstageHeaderButtonModel"/>.</returns>
    public static RibbonBackstageHeaderButtonModel For(Microsoft.Windows.Design.Model.ModelItem item) {
      // The factory lambda reaches the protected constructor on behalf of ModelBase.For.
      return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<RibbonBackstageHeaderButtonModel>(item, (i) => {
        return new RibbonBackstageHeaderButtonModel(i);
      });
    }

    /// <summary>
    /// Gets the class to use when expressing the platform.
    /// </summary>
    public static System.Type PlatformType { get; set; }

    /// <summary>
    /// A <see cref="Microsoft.Windows.Design.Metadata.TypeIdentifier"/> that uniquely identifies the type.
    /// </summary>
    public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonBackstageHeaderButton");

    /// <summary>
    /// Gets type attributes.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
    public static System.Attribute[] TypeAttributes {
      get {
        // RibbonBackstageHeaderButton is not offered in the toolbox.
        return new System.Attribute[] { new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false) };
      }
    }
  }
}
