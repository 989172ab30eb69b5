using QuaneniaSoftware.Products.Windows.Design.Models;
using QuaneniaSoftware.Products.Charts.Design.DefaultInitializers;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Charts.Design.Models {
  /// <summary>
  /// Represents the model for designing the <see cref="P:BarSeriesModel.Type" /> type.
  /// </summary>
  public class BarSeriesModel : BarSeriesBaseModel {
    /// <summary>
    /// The type identifier.
    /// </summary>
    public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "BarSeries");

    /// <summary>
    /// Initializes a new instance of the <see cref="BarSeriesModel" /> class.
    /// </summary>
    /// <param name="item">The underlying <see cref="ModelItem" />.</param>
    protected BarSeriesModel(ModelItem item)
      : base(item) {
    }

    /// <summary>
    /// Gets the design model for the specified item.
    /// </summary>
    /// <param name="item">The underlying model item.</param>
    /// <returns>The design model.</returns>
    public static BarSeriesModel For(ModelItem item) {
      // The static Type, For and PlatformType declared here belong to this class alone. Inside it
      // they resolve to BarSeries, not to anything on BarSeriesBaseModel, and assigning
      // PlatformType here leaves every other model's value untouched.
      return For<BarSeriesModel>(item, i => new BarSeriesModel(i));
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
      // The array is rebuilt on each read, hence the CA1819 suppression. Only
      // BarSeriesAdornerProvider is specific to bars. The context menu provider and default
      // initializer are shared with AreaSeries and LineSeries, so a change to them affects those
      // too.
      get {
        return new Attribute[] {
          // Add a custom adorner provider to render adorners
          new FeatureAttribute(typeof(BarSeriesAdornerProvider)), 

          // Add a custom context menu provider
          new FeatureAttribute(typeof(XYSeriesBaseContextMenuProvider)),

          // Add a custom default initializer
          new FeatureAttribute(typeof(XYSeriesBaseDefaultInitializer)),

          // This type should never appear in the toolbox
          new ToolboxBrowsableAttribute(false),
        };
      }
    }
  }
}
