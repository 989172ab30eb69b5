using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Charts.Design.Models {
  /// <summary>
  /// Represents the model for designing the <see cref="T:QuaneniaSoftware.Windows.Controls.Charts.LineSeriesVisibility" /> type.
  /// </summary>
  public class LineSeriesVisibilityModel : ModelBase {
    /// <summary>
    /// The type identifier.
    /// </summary>
    public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "LineSeriesVisibility");

    /// <summary>
    /// Initializes a new instance of the <see cref="T:QuaneniaSoftware.Products.Charts.Design.Models.LineSeriesVisibilityModel" /> class.
    /// </summary>
    /// <param name="item">The underlying <see cref="T:Microsoft.Windows.Design.Model.ModelItem" />.</param>
    protected LineSeriesVisibilityModel(ModelItem item)
      : base(item) {
    }

    /// <summary>
    /// Gets the design model for the specified item.
    /// </summary>
    /// <param name="item">The underlying model item.</param>
    /// <returns>The design model.</returns>
    public static LineSeriesVisibilityModel For(ModelItem item) {
      // Other code reaches the protected constructor only through this factory's lambda. Type is a
      // plain namespace and name pair, and a rename of the runtime LineSeriesVisibility must be
      // copied here by hand.
      return For<LineSeriesVisibilityModel>(item, i => new LineSeriesVisibilityModel(i));
    }

    /// <summary>
    /// Gets or sets the platform runtime type.
    /// </summary>
    /// <value>The platform runtime type.</value>
    /// <remarks>There is generally no reason to ever set this value.</remarks>
    public static Type PlatformType { get; set; }
  }
}
