using QuaneniaSoftware.Products.Windows.Design.Models;
using QuaneniaSoftware.Products.Charts.Design.DefaultInitializers;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Charts.Design.Models {
  /// <summary>
  /// Represents the model for designing the <see cref="P:AreaSeriesModel.Type" /> type.
  /// </summary>
  public class AreaSeriesModel : LineSeriesBaseModel {
    /// <summary>
    /// The type identifier.
    /// </summary>
    public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "AreaSeries");

    /// <summary>
    /// Initializes a new instance of the <see cref="AreaSeriesModel" /> class.
    /// </summary>
    /// <param name="item">The underlying <see cref="ModelItem" />.</param>
    protected AreaSeriesModel(ModelItem item)
      : base(item) {
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel" /> for the "AreaStyle" property.
    /// </summary>
    public static PropertyModel AreaStyleProperty {
      // Inside an expression, Type names the static TypeIdentifier field above, not System.Type,
      // because member lookup finds the field first. Each read builds a new PropertyModel and new
      // attributes, so two reads are never the same object.
      get { return new PropertyModel(Type, "AreaStyle", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets a System.Windows.Style, which is applied to the System.Windows.Shapes.Shape used to render the series. This is a dependency property.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel" /> for the "LineVisibility" property.
    /// </summary>
    public static PropertyModel LineVisibilityProperty {
      // The property name is a bare string, so renaming the runtime property is not caught at
      // compile time. Both properties use CommonPropertiesCategoryName, so the property editor
      // groups them under one category.
      get { return new PropertyModel(Type, "LineVisibility", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets a value indicating which lines are rendered along the series. This is a dependency property.")); }
    }

    /// <summary>
    /// Gets the design model for the specified item.
    /// </summary>
    /// <param name="item">The underlying model item.</param>
    /// <returns>The design model.</returns>
    public static AreaSeriesModel For(ModelItem item) {
      return For<AreaSeriesModel>(item, i => new AreaSeriesModel(i));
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
      // A new array is built on every read, which is why CA1819 is suppressed: a caller that edits
      // the returned array cannot change what later reads see. The context menu provider and
      // default initializer are the same ones BarSeries and LineSeries use, so changing either
      // affects all three. Only the adorner provider is specific to areas.
      get {
        return new Attribute[] {
          // Add a custom adorner provider to render adorners
          new FeatureAttribute(typeof(AreaSeriesAdornerProvider)), 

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
