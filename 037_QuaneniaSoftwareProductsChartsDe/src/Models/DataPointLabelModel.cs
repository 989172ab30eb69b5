using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Charts.Design.Models {
  /// <summary>
  /// Represents the model for designing the <see cref="T:QuaneniaSoftware.Windows.Controls.Charts.DataPointLabel" /> type.
  /// </summary>
  public class DataPointLabelModel : ModelBase {
    /// <summary>
    /// The type identifier.
    /// </summary>
    public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "DataPointLabel");

    /// <summary>
    /// Initializes a new instance of the <see cref="T:QuaneniaSoftware.Products.Charts.Design.Models.DataPointLabelModel" /> class.
    /// </summary>
    /// <param name="item">The underlying <see cref="T:Microsoft.Windows.Design.Model.ModelItem" />.</param>
    protected DataPointLabelModel(ModelItem item)
      : base(item) {
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel" /> for the "DesiredPosition" property.
    /// </summary>
    public static PropertyModel DesiredPositionProperty {
      // All four DataPointLabel properties share CommonPropertiesCategoryName, so the property
      // editor groups them together. The description strings are what the user reads there.
      get { return new PropertyModel(Type, "DesiredPosition", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the desired position.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel" /> for the "SeriesDefaultBrush" property.
    /// </summary>
    public static PropertyModel SeriesDefaultBrushProperty {
      // Type in this expression is the static TypeIdentifier field, not System.Type. Inside an
      // expression, lookup finds the class member before the imported type.
      get { return new PropertyModel(Type, "SeriesDefaultBrush", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the series default brush.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel" /> for the "Text" property.
    /// </summary>
    public static PropertyModel TextProperty {
      // Each getter constructs a new PropertyModel and new attribute instances on every read.
      // Comparing two reads by reference therefore gives false.
      get { return new PropertyModel(Type, "Text", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets the label text.")); }
    }

    /// <summary>
    /// Gets the <see cref="PropertyModel" /> for the "WasMouseInsideBounds" property.
    /// </summary>
    public static PropertyModel WasMouseInsideBoundsProperty {
      // The property name is a plain string that the compiler never checks. Keep it in step with
      // the runtime DataPointLabel property when either is renamed.
      get { return new PropertyModel(Type, "WasMouseInsideBounds", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute(@"Gets or sets a value indicating whether the data point was mouse inside bounds.")); }
    }

    /// <summary>
    /// Gets the design model for the specified item.
    /// </summary>
    /// <param name="item">The underlying model item.</param>
    /// <returns>The design model.</returns>
    public static DataPointLabelModel For(ModelItem item) {
      return For<DataPointLabelModel>(item, i => new DataPointLabelModel(i));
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
      // Only the toolbox flag is set, so this type gets no adorner, context menu or initializer
      // feature. The array is fresh on each read, so any change a caller makes to it stays local
      // to that caller.
      get {
        return new Attribute[] {
          // This type should never appear in the toolbox
          new ToolboxBrowsableAttribute(false),
        };
      }
    }
  }
}
