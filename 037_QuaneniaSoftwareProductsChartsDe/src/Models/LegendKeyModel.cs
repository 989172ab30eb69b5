using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Charts.Design.Models {
  /// <summary>
  /// Represents the model for designing the <see cref="T:QuaneniaSoftware.Windows.Controls.Charts.LegendKey" /> type.
  /// </summary>
  public class LegendKeyModel : ModelBase {
    /// <summary>
    /// The type identifier.
    /// </summary>
    public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "LegendKey");

    /// <summary>
    /// Initializes a new instance of the <see cref="T:QuaneniaSoftware.Products.Charts.Design.Models.LegendKeyModel" /> class.
    /// </summary>
    /// <param name="item">The underlying <see cref="T:Microsoft.Windows.Design.Model.ModelItem" />.</param>
    protected LegendKeyModel(ModelItem item)
      : base(item) {
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel" /> for the "Label" property.
    /// </summary>
    public static PropertyModel LabelProperty {
      // Label and LegendMarkerStyle share one category. Type in the argument list is the
      // TypeIdentifier field, because lookup inside an expression finds the member before
      // System.Type.
      get { return new PropertyModel(Type, "Label", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the label.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel" /> for the "LegendMarkerStyle" property.
    /// </summary>
    public static PropertyModel LegendMarkerStyleProperty {
      // A new PropertyModel is built on every read. The name string is not checked against the
      // runtime LegendKey, so a rename there must be repeated here.
      get { return new PropertyModel(Type, "LegendMarkerStyle", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the legend marker style.")); }
    }

    /// <summary>
    /// Gets the design model for the specified item.
    /// </summary>
    /// <param name="item">The underlying model item.</param>
    /// <returns>The design model.</returns>
    public static LegendKeyModel For(ModelItem item) {
      // The lambda is written inside the class and can reach the protected constructor. Other code
      // gets a LegendKeyModel only through this factory.
      return For<LegendKeyModel>(item, i => new LegendKeyModel(i));
    }

    /// <summary>
    /// Gets or sets the platform runtime type.
    /// </summary>
    /// <value>The platform runtime type.</value>
    /// <remarks>There is generally no reason to ever set this value.</remarks>
    public static Type PlatformType { get; set; }
  }
}
