namespace QuaneniaSoftware.Products.Bars.Design.Models {

  /// <summary>
  /// A design-time model for the TwoLineLabel control.
  /// </summary>
  public class TwoLineLabelModel : QuaneniaSoftware.Products.Windows.Design.Models.ControlModel {

    /// <summary>
    /// Initializes a new instance of the <see cref="TwoLineLabelModel"/> class.
    /// </summary>
    /// <param name="item">The <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</param>
    protected TwoLineLabelModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) {
    }

    /// <summary>
    /// Provides metadata for the HasPopup property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel HasPopupProperty {
      // Each read builds a new PropertyModel, so two reads never return the same instance. Compare
      // entries by owner type and property name, not by reference.
      get {
        // The compiler does not check the "HasPopup" string against the TwoLineLabel control named
        // by Type. If the control property is renamed, this literal must change with it.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(TwoLineLabelModel.Type, "HasPopup", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(TwoLineLabelModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets whether the label displays a popup indicator.")});
      }
    }

    /// <summary>
    /// Provides metadata for the Line1Text property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel Line1TextProperty {
      get {
        // Unlike its neighbors, this description begins with "Gets" only. The text appears as
        // written in the property grid, so keep it in step with the control's accessors.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(TwoLineLabelModel.Type, "Line1Text", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(TwoLineLabelModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets the text to display on the first line.")});
      }
    }

    /// <summary>
    /// Provides metadata for the Line2Text property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel Line2TextProperty {
      get {
        // Line2Text uses the same "Gets"-only wording as Line1Text.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(TwoLineLabelModel.Type, "Line2Text", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(TwoLineLabelModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets the text to display on the second line.")});
      }
    }

    /// <summary>
    /// Provides metadata for the PopupIndicator property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel PopupIndicatorProperty {
      get {
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(TwoLineLabelModel.Type, "PopupIndicator", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(TwoLineLabelModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the popup indicator content.")});
      }
    }

    /// <summary>
    /// Provides metadata for the PopupIndicatorTemplate property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel PopupIndicatorTemplateProperty {
      get {
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(TwoLineLabelModel.Type, "PopupIndicatorTemplate", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(TwoLineLabelModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the DataTemplate for the popup indicator content.")});
      }
    }

    /// <summary>
    /// Provides metadata for the Text property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel TextProperty {
      get {
        // Every entry here uses the inherited CommonPropertiesCategoryName, so all seven
        // properties share one category in the property grid.
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(TwoLineLabelModel.Type, "Text", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(TwoLineLabelModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the text to display in the label.")});
      }
    }

    /// <summary>
    /// Provides metadata for the UseSingleLine property.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel UseSingleLineProperty {
      get {
        return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(TwoLineLabelModel.Type, "UseSingleLine", new System.Attribute[]{new System.ComponentModel.CategoryAttribute(TwoLineLabelModel.CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets whether to use a single line for display.")});
      }
    }

    /// <summary>
    /// Gets a new instance of <see cref="TwoLineLabelModel"/> from a <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.
    /// </summary>
    /// <param name="item">The <see cref="Microsoft.Windows.Design.Model.ModelItem"/>.</param>
    /// <returns>A <see cref="TwoLineLabelModel"/>.</returns>
    public static TwoLineLabelModel For(Microsoft.Windows.Design.Model.ModelItem item) {
      // A lambda is passed because the constructor is protected and takes an argument. A generic
      // method cannot reach such a constructor through a new() constraint.
      return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<TwoLineLabelModel>(item, (i) => {
        return new TwoLineLabelModel(i);
      });
    }

    /// <summary>
    /// Gets the class to use when expressing the platform.
    /// </summary>
    public static System.Type PlatformType { get; set; }

    /// <summary>
    /// A <see cref="Microsoft.Windows.Design.Metadata.TypeIdentifier"/> that uniquely identifies the type.
    /// </summary>
    public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "TwoLineLabel");

    /// <summary>
    /// Gets type attributes.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
    public static System.Attribute[] TypeAttributes {
      // A new array is built on each read, so a caller that changes the returned array never
      // affects the next caller.
      get {
        // ToolboxBrowsable(false) keeps TwoLineLabel out of the toolbox.
        return new System.Attribute[] { new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false) };
      }
    }
  }
}
