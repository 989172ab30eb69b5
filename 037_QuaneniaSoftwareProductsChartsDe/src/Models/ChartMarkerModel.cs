using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Charts.Design.Models {
  /// <summary>
  /// Represents the model for designing the <see cref="T:QuaneniaSoftware.Windows.Controls.Charts.ChartMarker" /> type.
  /// </summary>
  public class ChartMarkerModel : ModelBase {
    /// <summary>
    /// The type identifier.
    /// </summary>
    public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "ChartMarker");

    /// <summary>
    /// Initializes a new instance of the <see cref="T:QuaneniaSoftware.Products.Charts.Design.Models.ChartMarkerModel" /> class.
    /// </summary>
    /// <param name="item">The underlying <see cref="T:Microsoft.Windows.Design.Model.ModelItem" />.</param>
    protected ChartMarkerModel(ModelItem item)
      : base(item) {
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel" /> for the "ShapeKind" property.
    /// </summary>
    public static PropertyModel ShapeKindProperty {
      // Type in the argument list is the TypeIdentifier field declared above, not System.Type. The
      // description is the text the property editor shows for ShapeKind. Its values are of
      // ChartMarkerShapeKind, which has its own model class.
      get { return new PropertyModel(Type, "ShapeKind", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets a QuaneniaSoftware.Windows.Controls.Charts.ChartMarkerShapeKind, which indicates what kind of shape should be rendered by the marker. This is a dependency property.")); }
    }

    /// <summary>
    /// Gets the design model for the specified item.
    /// </summary>
    /// <param name="item">The underlying model item.</param>
    /// <returns>The design model.</returns>
    public static ChartMarkerModel For(ModelItem item) {
      // The lambda can reach the protected constructor because it is written inside the class.
      // Other code gets a ChartMarkerModel only through this factory.
      return For<ChartMarkerModel>(item, i => new ChartMarkerModel(i));
    }

    /// <summary>
    /// Gets or sets the platform runtime type.
    /// </summary>
    /// <value>The platform runtime type.</value>
    /// <remarks>There is generally no reason to ever set this value.</remarks>
    public static Type PlatformType { get; set; }

    /// <summary>
    /// Gets an array of <see cref="System.Attribute"/>s that will be set on the <see cref="System.ComponentModel.TypeDescriptor"/> via the Dynamic Type Service.
    /// </summary>
    /// <value>An array of <see cref="System.Attribute"/>s.</value>
    [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
    public static Attribute[] TypeAttributes {
      // Unlike the series models, this type registers no adorner, context menu or default
      // initializer. Hiding it from the toolbox is its only type-level setting. The array is new
      // on every read.
      get {
        return new Attribute[] {
          // This type should never appear in the toolbox
          new ToolboxBrowsableAttribute(false),
        };
      }
    }
  }
}
