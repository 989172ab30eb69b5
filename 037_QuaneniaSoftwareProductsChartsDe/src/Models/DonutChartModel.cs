using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Charts.Design.Models {
  /// <summary>
  /// Represents the model for designing the <see cref="P:DonutChartModel.Type" /> type.
  /// </summary>
  public class DonutChartModel : PieChartModel {
    /// <summary>
    /// The type identifier.
    /// </summary>
    public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "DonutChart");

    /// <summary>
    /// Initializes a new instance of the <see cref="DonutChartModel" /> class.
    /// </summary>
    /// <param name="item">The underlying <see cref="ModelItem" />.</param>
    protected DonutChartModel(ModelItem item)
      : base(item) {
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel" /> for the "HoleRadiusPercentage" property.
    /// </summary>
    public static PropertyModel HoleRadiusPercentageProperty {
      // The value is a fraction, not a percent. The description puts it between 0.0 and 1.0, so
      // one quarter is entered as 0.25, not 25. Type here is DonutChart's own TypeIdentifier
      // field.
      get { return new PropertyModel(Type, "HoleRadiusPercentage", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the size of the donut hole as a percentage between 0.0 and 1.0.")); }
    }

    /// <summary>
    /// Gets the design model for the specified item.
    /// </summary>
    /// <param name="item">The underlying model item.</param>
    /// <returns>The design model.</returns>
    public static DonutChartModel For(ModelItem item) {
      // DonutChartModel derives from PieChartModel, but the static members declared in this class
      // are the ones resolved inside it. This factory therefore wraps items as DonutChartModel.
      return For<DonutChartModel>(item, i => new DonutChartModel(i));
    }

    /// <summary>
    /// Gets or sets the platform runtime type.
    /// </summary>
    /// <value>The platform runtime type.</value>
    /// <remarks>There is generally no reason to ever set this value.</remarks>
    public static Type PlatformType { get; set; }
  }
}
