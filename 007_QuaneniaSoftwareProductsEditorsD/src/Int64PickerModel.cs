using System.ComponentModel;
using Microsoft.Windows.Design.Model;
 
namespace QuaneniaSoftware.Products.Editors.Design.Models;
 
/// <summary>
/// Represents an environment model representing an <see cref="Int64Picker"/> instance.
/// </summary>
public class Int64PickerModel : RadialSliderPickerBaseModel {
    
    // Fields
    /// <summary>
    /// Identifies the type for the associated model item.
    /// </summary>
    public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "Int64Picker");
    
    /// <summary>
    /// Represents the type of platform that this model represents.
    /// </summary>
    public static System.Type PlatformType { get; set; }

    /// <summary>
    /// Initializes a new instance of this type.
    /// </summary>
    /// <param name="item">The <see cref="ModelItem"/> instance that this is a proxy for.</param>
    protected Int64PickerModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }

    /// <summary>
    /// Gets the maximum property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel MaximumProperty {
        // The Minimum and Maximum entries here are independent of the edit box's entries with the
        // same names, because each is keyed by this class's Type.
        get {
            // The name literal must match the picker's property exactly. It is not checked at
            // compile time, and each read builds a new PropertyModel.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "Maximum", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The highest possible value.")});
        }
    }
    /// <summary>
    /// Gets the minimum property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel MinimumProperty {
        get {
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "Minimum", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The lowest possible value.")});
        }
    }
    /// <summary>
    /// Gets the small change property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel SmallChangeProperty {
        get {
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "SmallChange", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The small change value.")});
        }
    }

    /// <summary>
    /// Gets the value property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel ValueProperty {
        // This Value description omits "committed", unlike the edit box's. The two texts are
        // separate strings, so changing one does not change the other.
        get {
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "Value", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The value of the control.")});
        }
    }

    /// <summary>
    /// Obtains an <see cref="Int64PickerModel"/> proxy for the specified <see cref="ModelItem"/> instance.
    /// </summary>
    /// <param name="item">The <see cref="ModelItem"/> instance to obtain a proxy for.</param>
    /// <returns>An <see cref="Int64PickerModel"/> instance.</returns>
    public static Int64PickerModel For(Microsoft.Windows.Design.Model.ModelItem item) {
        // The constructor is protected, so outside code gets this proxy only through For, which
        // passes the lambda to ModelBase.For as the factory.
        return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<Int64PickerModel>(item, (i) => { return new Int64PickerModel(i); });
    }
}
