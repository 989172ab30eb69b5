using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Model;
 
namespace QuaneniaSoftware.Products.Editors.Design.Models;
 
/// <summary>
/// Represents an environment model representing a <see cref="MonthCalendarItem"/> instance.
/// </summary>
public class MonthCalendarItemModel : QuaneniaSoftware.Products.Windows.Design.Models.ContentControlModel {
    
    // Fields
    /// <summary>
    /// Identifies the type for the associated model item.
    /// </summary>
    public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier(@"http://schemas.quaneniasoftware.com/winfx/xaml/editors", "MonthCalendarItem");
    
    /// <summary>
    /// Represents the type of platform that this model represents.
    /// </summary>
    public static System.Type PlatformType { get; set; }

    /// <summary>
    /// CA1819 is suppressed because this property returns an array. The getter builds a new array
    /// on every read, so a caller that changes the returned array does not affect later reads.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
    public static System.Attribute[] TypeAttributes {
        get {
            // ToolboxBrowsableAttribute(false) keeps this item out of the designer toolbox. It is
            // still a modelled type whose properties the designer can show.
            return new System.Attribute[] { 
                new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false)};
        }
    }

    /// <summary>
    /// Initializes a new instance of this type.
    /// </summary>
    /// <param name="item">The <see cref="ModelItem"/> instance that this is a proxy for.</param>
    protected MonthCalendarItemModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }

    /// <summary>
    /// Gets the command property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel CommandProperty {
        // Command and CommandParameter are separate entries. Per the descriptions, both are used
        // when the item is tapped.
        get {
            // The name literal must match the control's property exactly, because the compiler
            // does not check it. Each read builds a new PropertyModel and attribute array.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "Command", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The ICommand to execute when the item is tapped.")});
        }
    }
    /// <summary>
    /// Gets the command parameter property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel CommandParameterProperty {
        get {
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "CommandParameter", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The ICommand parameter to pass when the item is tapped.")});
        }
    }
    /// <summary>
    /// Gets the contains today property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel ContainsTodayProperty {
        get {
            // The description refers to DateTime.Today, which is the date on the local clock, so
            // this value can change when the day rolls over.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "ContainsToday", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"Whether the item contains DateTime.Today.")});
        }
    }
    /// <summary>
    /// Gets the is header property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsHeaderProperty {
        get {
            // Per the description, IsHeader suppresses visual state highlights. It is independent
            // of IsSelected and IsInactive below.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsHeader", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"Whether the item is a header and shouldn't show visual state highlights.")});
        }
    }
    /// <summary>
    /// Gets the is inactive property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsInactiveProperty {
        get {
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsInactive", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"Whether the item is outside of the active view.")});
        }
    }
    /// <summary>
    /// Gets the is selected property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsSelectedProperty {
        get {
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsSelected", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"Whether the item is selected.")});
        }
    }

    /// <summary>
    /// Obtains a <see cref="MonthCalendarItemModel"/> proxy for the specified <see cref="ModelItem"/> instance.
    /// </summary>
    /// <param name="item">The <see cref="ModelItem"/> instance to obtain a proxy for.</param>
    /// <returns>A <see cref="MonthCalendarItemModel"/> instance.</returns>
    public static MonthCalendarItemModel For(Microsoft.Windows.Design.Model.ModelItem item) {
        // The constructor is protected, so outside code gets this proxy only through For, which
        // hands the lambda to ModelBase.For as the factory.
        return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<MonthCalendarItemModel>(item, (i) => { return new MonthCalendarItemModel(i); });
    }
}
