using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Charts.Design.Models {
  /// <summary>
  /// Represents the model for designing the <see cref="T:QuaneniaSoftware.Windows.Controls.Charts.ChartMarkerVisibility" /> type.
  /// </summary>
  public class ChartMarkerVisibilityModel : ModelBase {
    /// <summary>
    /// The type identifier.
    /// </summary>
    public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "ChartMarkerVisibility");

    /// <summary>
    /// Initializes a new instance of the <see cref="T:QuaneniaSoftware.Products.Charts.Design.Models.ChartMarkerVisibilityModel" /> class.
    /// </summary>
    /// <param name="item">The underlying <see cref="T:Microsoft.Windows.Design.Model.ModelItem" />.</param>
    protected ChartMarkerVisibilityModel(ModelItem item)
      : base(item) {
    }

    /// <summary>
    /// Gets the design model for the specified item.
    /// </summary>
    /// <param name="item">The underlying model item.</param>
    /// <returns>The design model.</returns>
    public static ChartMarkerVisibilityModel For(ModelItem item) {
      // Other code gets instances only through this factory, because the constructor is protected
      // and the lambda is inside the class. This model adds no property or type attributes. Type
      // and For are all it contributes, and PlatformType stays null until something assigns it.
      return For<ChartMarkerVisibilityModel>(item, i => new ChartMarkerVisibilityModel(i));
    }

    /// <summary>
    /// Gets or sets the platform runtime type.
    /// </summary>
    /// <value>The platform runtime type.</value>
    /// <remarks>There is generally no reason to ever set this value.</remarks>
    public static Type PlatformType { get; set; }
  }
}
