using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Charts.Design.Models {
  /// <summary>
  /// Represents the model for designing the <see cref="T:QuaneniaSoftware.Products.Charts.Design.Models.ColorSelectionHintModel" /> type.
  /// </summary>
  public class ColorSelectionHintModel : ModelBase {
    /// <summary>
    /// The type identifier.
    /// </summary>
    public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "ColorSelectionHint");

    /// <summary>
    /// Initializes a new instance of the <see cref="T:QuaneniaSoftware.Products.Charts.Design.Models.ColorSelectionHintModel" /> class.
    /// </summary>
    /// <param name="item">The underlying <see cref="T:Microsoft.Windows.Design.Model.ModelItem" />.</param>
    protected ColorSelectionHintModel(ModelItem item)
      : base(item) {
    }

    /// <summary>
    /// Gets the design model for the specified item.
    /// </summary>
    /// <param name="item">The underlying model item.</param>
    /// <returns>The design model.</returns>
    public static ColorSelectionHintModel For(ModelItem item) {
      // This file holds two enumeration models, each with its own static Type, For and
      // PlatformType. Setting one PlatformType leaves the other unchanged. The protected
      // constructor means callers obtain the model only through this factory, whose lambda sits
      // inside the class.
      return For<ColorSelectionHintModel>(item, i => new ColorSelectionHintModel(i));
    }

    /// <summary>
    /// Gets or sets the platform runtime type.
    /// </summary>
    /// <value>The platform runtime type.</value>
    /// <remarks>There is generally no reason to ever set this value.</remarks>
    public static Type PlatformType { get; set; }
  }

  /// <summary>
  /// Represents the model for designing the <see cref="T:QuaneniaSoftware.Products.Charts.Design.Models.PaletteKindModel" /> type.
  /// </summary>
  public class PaletteKindModel : ModelBase {
    /// <summary>
    /// The type identifier.
    /// </summary>
    public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "PaletteKind");

    /// <summary>
    /// Initializes a new instance of the <see cref="T:QuaneniaSoftware.Products.Charts.Design.Models.PaletteKindModel" /> class.
    /// </summary>
    /// <param name="item">The underlying <see cref="T:Microsoft.Windows.Design.Model.ModelItem" />.</param>
    protected PaletteKindModel(ModelItem item)
      : base(item) {
    }

    /// <summary>
    /// Gets the design model for the specified item.
    /// </summary>
    /// <param name="item">The underlying model item.</param>
    /// <returns>The design model.</returns>
    public static PaletteKindModel For(ModelItem item) {
      // The factory lambda can reach the protected constructor because it is written inside the
      // class. The namespace and name in Type are plain strings that the compiler does not check
      // against the runtime PaletteKind. PlatformType is null until something assigns it.
      return For<PaletteKindModel>(item, i => new PaletteKindModel(i));
    }

    /// <summary>
    /// Gets or sets the platform runtime type.
    /// </summary>
    /// <value>The platform runtime type.</value>
    /// <remarks>There is generally no reason to ever set this value.</remarks>
    public static Type PlatformType { get; set; }
  }
}
