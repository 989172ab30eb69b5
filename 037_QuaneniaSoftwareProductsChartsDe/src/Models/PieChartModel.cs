using QuaneniaSoftware.Products.Windows.Design.Models;
using QuaneniaSoftware.Products.Charts.Design.DefaultInitializers;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Charts.Design.Models {
  /// <summary>
  /// Represents the model for designing the <see cref="P:PieChartModel.Type" /> type; the properties are those the
  /// newer-API designer (024) describes for PieChart.
  /// </summary>
  public class PieChartModel : ModelBase {
    /// <summary>
    /// The type identifier.
    /// </summary>
    public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "PieChart");

    /// <summary>
    /// Initializes a new instance of the <see cref="PieChartModel" /> class.
    /// </summary>
    /// <param name="item">The underlying <see cref="ModelItem" />.</param>
    protected PieChartModel(ModelItem item)
      : base(item) {
    }

    /// <summary>Gets the <see cref="PropertyModel" /> for the "DrawingSurfaceSize" property.</summary>
    public static PropertyModel DrawingSurfaceSizeProperty {
      get { return new PropertyModel(Type, "DrawingSurfaceSize", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the size of the drawing surface.")); }
    }

    /// <summary>Gets the <see cref="PropertyModel" /> for the "IsLegendVisible" property.</summary>
    public static PropertyModel IsLegendVisibleProperty {
      get { return new PropertyModel(Type, "IsLegendVisible", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets a value indicating whether this instance is legend visible.")); }
    }

    /// <summary>Gets the <see cref="PropertyModel" /> for the "LegendHorizontalPosition" property.</summary>
    public static PropertyModel LegendHorizontalPositionProperty {
      get { return new PropertyModel(Type, "LegendHorizontalPosition", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the legend horizontal position.")); }
    }

    /// <summary>Gets the <see cref="PropertyModel" /> for the "LegendMargin" property.</summary>
    public static PropertyModel LegendMarginProperty {
      get { return new PropertyModel(Type, "LegendMargin", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the legend margin.")); }
    }

    /// <summary>Gets the <see cref="PropertyModel" /> for the "LegendStyle" property.</summary>
    public static PropertyModel LegendStyleProperty {
      get { return new PropertyModel(Type, "LegendStyle", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the legend style. Must have a Style.TargetType of Legend.")); }
    }

    /// <summary>Gets the <see cref="PropertyModel" /> for the "LegendVerticalPosition" property.</summary>
    public static PropertyModel LegendVerticalPositionProperty {
      get { return new PropertyModel(Type, "LegendVerticalPosition", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the legend vertical position.")); }
    }

    /// <summary>Gets the <see cref="PropertyModel" /> for the "Series" property.</summary>
    public static PropertyModel SeriesProperty {
      get { return new PropertyModel(Type, "Series", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets the series.")); }
    }

    /// <summary>Gets the <see cref="PropertyModel" /> for the "TetherBrush" property.</summary>
    public static PropertyModel TetherBrushProperty {
      get { return new PropertyModel(Type, "TetherBrush", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the brush used to draw label tethers.")); }
    }

    /// <summary>
    /// Gets the design model for the specified item.
    /// </summary>
    /// <param name="item">The underlying model item.</param>
    /// <returns>The design model.</returns>
    public static PieChartModel For(ModelItem item) {
      return For<PieChartModel>(item, i => new PieChartModel(i));
    }

    /// <summary>
    /// Gets or sets the platform runtime type.
    /// </summary>
    /// <value>The platform runtime type.</value>
    public static Type PlatformType { get; set; }

    /// <summary>
    /// Gets an array of <see cref="System.Attribute"/>s that will be set on the <see cref="System.ComponentModel.TypeDescriptor"/> via the Dynamic Type Service.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
    public static Attribute[] TypeAttributes {
      get {
        return new Attribute[] {
          // New pie charts get their default size
          new FeatureAttribute(typeof(PieChartDefaultInitializer)),
        };
      }
    }
  }
}
