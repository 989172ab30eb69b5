/*
 * Describes the Int64EditBox control to a design-time environment by wrapping its ModelItem and
 * publishing a fixed set of property descriptors. The static Type identifier pairs the editors
 * XAML namespace with the type name "Int64EditBox". Every static property getter feeds that
 * identifier, a property name string and two attributes into a fresh PropertyModel. All
 * descriptors take their category from the inherited CommonPropertiesCategoryName, so they land in
 * one group, and each carries a one-sentence description. For turns a ModelItem into an
 * Int64EditBoxModel proxy by giving ModelBase.For a factory that can reach the protected
 * constructor. Type is a static readonly field, so it is initialized before any getter or For
 * reads it.
 */
using System.ComponentModel;
using Microsoft.Windows.Design.Model;
 
namespace QuaneniaSoftware.Products.Editors.Design.Models;
 
/// <summary>
/// Represents an environment model representing an <see cref="Int64EditBox"/> instance.
/// </summary>
public class Int64EditBoxModel : PartEditBoxBaseModel {
    
    // Fields
    /// <summary>
    /// Identifies the type for the associated model item.
    /// </summary>
    public static readonly Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "Int64EditBox");
    
    /// <summary>
    /// Represents the type of platform that this model represents.
    /// </summary>
    public static System.Type PlatformType { get; set; }

    /// <summary>
    /// Initializes a new instance of this type.
    /// </summary>
    /// <param name="item">The <see cref="ModelItem"/> instance that this is a proxy for.</param>
    protected Int64EditBoxModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) { }

    /// <summary>
    /// Gets the calculator popup picker style property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel CalculatorPopupPickerStyleProperty {
        // Nothing is cached. Each read of this getter, like every getter below, builds a new
        // PropertyModel and a new two-element attribute array. Two reads therefore give two
        // distinct objects, so callers should compare descriptors by content rather than by
        // reference.
        get {
            // The string literal is the identifier passed along with Type. Renaming the C#
            // property leaves "CalculatorPopupPickerStyle" unchanged, and editing the string
            // changes which property the descriptor names, so the two must be kept in step by
            // hand.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "CalculatorPopupPickerStyle", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The Style that uses a Calculator control.")});
        }
    }
    /// <summary>
    /// Gets the default value property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel DefaultValueProperty {
        get {
            // In every getter in this file the attribute array holds exactly a CategoryAttribute
            // followed by a DescriptionAttribute. The category text always comes from the
            // inherited CommonPropertiesCategoryName, never from a literal.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "DefaultValue", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The value to set when incrementing/decrementing from a null value.")});
        }
    }
    /// <summary>
    /// Gets the format property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel FormatProperty {
        get {
            // Traced example: reading FormatProperty yields PropertyModel(Type, "Format",
            // [Category(CommonPropertiesCategoryName), Description("The number format string.")]),
            // where Type carries the editors namespace and "Int64EditBox".
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "Format", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The number format string.")});
        }
    }
    /// <summary>
    /// Gets the large change property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel LargeChangeProperty {
        // No getter here supplies its own category. Changing the shared category name in a base
        // type therefore moves this descriptor and every other one in the file together.
        get {
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "LargeChange", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The large change value.")});
        }
    }
    /// <summary>
    /// Gets the maximum property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel MaximumProperty {
        get {
            // Maximum and Minimum are built as unrelated descriptors. No getter in this file links
            // the two or checks that one exceeds the other.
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
            // Apart from the name and description strings, this body matches MaximumProperty, so a
            // typo in "Minimum" would be the only thing telling the two descriptors apart.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "Minimum", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The lowest possible value.")});
        }
    }
    /// <summary>
    /// Gets the picker kind property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel PickerKindProperty {
        get {
            // Int64EditBoxPickerKind appears here only inside the description text. The descriptor
            // itself holds no reference to that type beyond Type and the "PickerKind" name.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "PickerKind", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"An Int64EditBoxPickerKind indicating the pre-defined Style to apply to the picker used within the popup.")});
        }
    }
    /// <summary>
    /// Gets the small change property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel SmallChangeProperty {
        get {
            // SmallChange and LargeChange are separate descriptors with the same category and
            // attribute layout, and only their name and description strings differ.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "SmallChange", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The small change value.")});
        }
    }

    /// <summary>
    /// Gets the commit triggers property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel CommitTriggersProperty {
        get {
            // Each description is a verbatim (@) string, so backslashes are taken literally, and a
            // double quote added to the text would have to be written twice.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "CommitTriggers", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The triggers that will force this control to commit any changes.")});
        }
    }
    /// <summary>
    /// Gets the has popup property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel HasPopupProperty {
        get {
            // HasPopup and IsPopupOpen are described independently, and nothing in this class ties
            // one descriptor to the other.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "HasPopup", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"Whether the control has a popup available.")});
        }
    }
    /// <summary>
    /// Gets the inlines property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel InlinesProperty {
        get {
            // Inlines is built exactly like the scalar properties. Nothing in this descriptor
            // marks the property as a collection; only the description text says so.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "Inlines", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The collection of inline UI element placed within the control.")});
        }
    }
    /// <summary>
    /// Gets the input scope name value property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel InputScopeNameValueProperty {
        get {
            // The name "InputScopeNameValue" is both the identifier and the subject of the
            // description, so renaming it means editing both literals.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "InputScopeNameValue", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The InputScopeNameValue to use for the editable text.")});
        }
    }
    /// <summary>
    /// Gets the is arrow key part navigation enabled property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsArrowKeyPartNavigationEnabledProperty {
        get {
            // Like every getter here, this one only allocates and returns; it reads no instance
            // state, so it can be called without any ModelItem or proxy existing.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsArrowKeyPartNavigationEnabled", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"Whether the left/right arrow keys can be used to move between and select editable parts.")});
        }
    }
    /// <summary>
    /// Gets the is editable property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsEditableProperty {
        get {
            // IsEditable and IsReadOnly are two separate descriptors, and this class does not
            // derive either one from the other.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsEditable", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"Whether the edit box's text area is editable.")});
        }
    }
    /// <summary>
    /// Gets the is non default usage context property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsNonDefaultUsageContextProperty {
        get {
            // IsNonDefaultUsageContext is published as its own descriptor alongside UsageContext
            // further down. The class keeps no shared state linking the pair.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsNonDefaultUsageContext", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"Whether a non-default UsageContext is currently in effect.")});
        }
    }
    /// <summary>
    /// Gets the is null allowed property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsNullAllowedProperty {
        get {
            // The descriptor carries only the name and metadata, so the rule about null entry
            // lives in the description text and is not enforced by this getter.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsNullAllowed", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"Whether null values are allowed to be entered by the user.")});
        }
    }
    /// <summary>
    /// Gets the is popup open property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsPopupOpenProperty {
        get {
            // The descriptors in this second block are in alphabetical order by property name, so
            // a new one fits between its neighbours without affecting the others.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsPopupOpen", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"Whether the popup is open.")});
        }
    }
    /// <summary>
    /// Gets the is read only property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsReadOnlyProperty {
        get {
            // No list in this class enumerates the getters. Adding a descriptor takes only another
            // getter in this same shape, and removing one touches nothing else here.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsReadOnly", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"Whether the edit box is read-only.")});
        }
    }
    /// <summary>
    /// Gets the is undo enabled property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsUndoEnabledProperty {
        get {
            // The attribute objects are new on every call, so changes a caller makes to the
            // returned array cannot leak into later reads.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsUndoEnabled", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"Whether undo/redo support is enabled for the text-editing portion of the control.")});
        }
    }
    /// <summary>
    /// Gets the placeholder text property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel PlaceholderTextProperty {
        get {
            // Every descriptor in the class uses Type, so they all point at "Int64EditBox" in the
            // editors namespace, never at a base control's type.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "PlaceholderText", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The text that is displayed in the control until the value is changed by a user action or some other operation.")});
        }
    }
    /// <summary>
    /// Gets the popup background property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel PopupBackgroundProperty {
        get {
            // PopupBackground and PopupBorderBrush share the same attribute pattern, and the
            // description strings are the only place where either is said to hold a Brush.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "PopupBackground", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The Brush to use for the popup background.")});
        }
    }
    /// <summary>
    /// Gets the popup border brush property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel PopupBorderBrushProperty {
        get {
            // Each getter runs its attribute constructors on every access, which makes reading all
            // of these properties repeatedly an allocation cost rather than a lookup.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "PopupBorderBrush", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The Brush to use for the popup border.")});
        }
    }
    /// <summary>
    /// Gets the popup picker style property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel PopupPickerStyleProperty {
        get {
            // This descriptor and CalculatorPopupPickerStyleProperty name two distinct properties.
            // Each string literal identifies one, so they must not be merged.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "PopupPickerStyle", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The optional custom Style that can be applied to the picker within the popup.")});
        }
    }
    /// <summary>
    /// Gets the spinner visibility property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel SpinnerVisibilityProperty {
        get {
            // The description text is the only link between SpinnerVisibility and the spinner
            // behaviour; the descriptor itself holds just the name and category.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "SpinnerVisibility", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"If and when the control has a spinner available.")});
        }
    }
    /// <summary>
    /// Gets the spin wrapping property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel SpinWrappingProperty {
        get {
            // SpinWrapping is independent of the Minimum and Maximum descriptors here; any
            // wrapping at those limits is not modelled in this class.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "SpinWrapping", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The wrapping behavior used when spinning past a minimum or maximum value in the active part.")});
        }
    }
    /// <summary>
    /// Gets the text alignment property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel TextAlignmentProperty {
        get {
            // The name string "TextAlignment" is passed unqualified, and the owning type comes
            // solely from the Type identifier given as the first argument.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "TextAlignment", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The text alignment of the text editing area.")});
        }
    }
    /// <summary>
    /// Gets the usage context property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel UsageContextProperty {
        get {
            // UsageContext closes the alphabetical run of general properties just before Value.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "UsageContext", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The usage context of the control, which may alter its appearance.")});
        }
    }
    /// <summary>
    /// Gets the value property model.
    /// </summary>
    public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel ValueProperty {
        get {
            // The class has two Value-like descriptors, Value and DefaultValue, and each gets its
            // own name string.
            return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "Value", new System.Attribute[] { 
                new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
                new System.ComponentModel.DescriptionAttribute(@"The committed value of the control.")});
        }
    }

    /// <summary>
    /// Obtains an <see cref="Int64EditBoxModel"/> proxy for the specified <see cref="ModelItem"/> instance.
    /// </summary>
    /// <param name="item">The <see cref="ModelItem"/> instance to obtain a proxy for.</param>
    /// <returns>An <see cref="Int64EditBoxModel"/> instance.</returns>
    public static Int64EditBoxModel For(Microsoft.Windows.Design.Model.ModelItem item) {
        // The lambda is needed because the constructor is protected and takes a ModelItem. A
        // generic new() constraint cannot call it, so ModelBase.For receives a factory that builds
        // the Int64EditBoxModel around the item it is given.
        return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<Int64EditBoxModel>(item, (i) => { return new Int64EditBoxModel(i); });
    }
}
