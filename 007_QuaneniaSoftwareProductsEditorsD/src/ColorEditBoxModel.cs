using System;
using System.Linq;
using QuaneniaSoftware.Windows.Controls;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.PropertyEditing;
using QuaneniaSoftware.Products.Windows.Design.Models;
using System.Windows.Media;
using System.Windows;


namespace QuaneniaSoftware.Products.Editors.Design.Models {
    ///<summary>Provides design time interaction with <see cref="QuaneniaSoftware.Windows.Controls.Editors.ColorEditBox"/> in the WPF Designer.</summary>
	public class ColorEditBoxModel : PartEditBoxBaseModel {
        ///<summary>Initializes a new instance of the <see cref="ColorEditBoxModel" /> class.</summary>
        ///<param name="item">The <see cref="ModelItem" /> wrapped by the model.</param>
        protected ColorEditBoxModel(ModelItem item) : base(item) { }
        /// <summary>Returns the platform type for this design model.</summary>
        public static Type PlatformType { get; set; }
        /// <summary>Identifies the type this model provides design-time services for.</summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "ColorEditBox");


        ///<summary>Returns metadata about the <see cref="ColorEditBox.DefaultValueProperty" /> property.</summary>
        public static PropertyModel DefaultValueProperty => new PropertyModel(Type, "DefaultValue", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The value to set when incrementing/decrementing from a null value.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.HasSwatchProperty" /> property.</summary>
        public static PropertyModel HasSwatchProperty => new PropertyModel(Type, "HasSwatch", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("Whether edit box should display a swatch that previews the Value.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.HasTextProperty" /> property.</summary>
        public static PropertyModel HasTextProperty => new PropertyModel(Type, "HasText", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("Whether the edit box should display a text representation of the Value.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.IsAlphaEnabledProperty" /> property.</summary>
        public static PropertyModel IsAlphaEnabledProperty => new PropertyModel(Type, "IsAlphaEnabled", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("Whether the alpha channel (transparency) of the color value is enabled.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.IsInitialValueComparedOnPopupProperty" /> property.</summary>
        public static PropertyModel IsInitialValueComparedOnPopupProperty => new PropertyModel(Type, "IsInitialValueComparedOnPopup", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("Whether the initial color value is compared to the current value in the popup color picker.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.SwatchBrushProperty" /> property.</summary>
        public static PropertyModel SwatchBrushProperty => new PropertyModel(Type, "SwatchBrush", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The Brush that renders a sample swatch.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.SwatchMarginProperty" /> property.</summary>
        public static PropertyModel SwatchMarginProperty => new PropertyModel(Type, "SwatchMargin", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The thickness of the margin around the sample swatch.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.CommitTriggersProperty" /> property.</summary>
        public static PropertyModel CommitTriggersProperty => new PropertyModel(Type, "CommitTriggers", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The triggers that will force this control to commit any changes.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.HasPopupProperty" /> property.</summary>
        public static PropertyModel HasPopupProperty => new PropertyModel(Type, "HasPopup", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("Whether the control has a popup available.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.InlinesProperty" /> property.</summary>
        public static PropertyModel InlinesProperty => new PropertyModel(Type, "Inlines", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The collection of inline UI element placed within the control.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.InputScopeNameValueProperty" /> property.</summary>
        public static PropertyModel InputScopeNameValueProperty => new PropertyModel(Type, "InputScopeNameValue", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The InputScopeNameValue to use for the editable text.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.IsArrowKeyPartNavigationEnabledProperty" /> property.</summary>
        public static PropertyModel IsArrowKeyPartNavigationEnabledProperty => new PropertyModel(Type, "IsArrowKeyPartNavigationEnabled", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("Whether the left/right arrow keys can be used to move between and select editable parts.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.IsEditableProperty" /> property.</summary>
        public static PropertyModel IsEditableProperty => new PropertyModel(Type, "IsEditable", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("Whether the edit box's text area is editable.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.IsNonDefaultUsageContextProperty" /> property.</summary>
        public static PropertyModel IsNonDefaultUsageContextProperty => new PropertyModel(Type, "IsNonDefaultUsageContext", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("Whether a non-default UsageContext is currently in effect.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.IsNullAllowedProperty" /> property.</summary>
        public static PropertyModel IsNullAllowedProperty => new PropertyModel(Type, "IsNullAllowed", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("Whether null values are allowed to be entered by the user.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.IsPopupOpenProperty" /> property.</summary>
        public static PropertyModel IsPopupOpenProperty => new PropertyModel(Type, "IsPopupOpen", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("Whether the popup is open.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.IsReadOnlyProperty" /> property.</summary>
        public static PropertyModel IsReadOnlyProperty => new PropertyModel(Type, "IsReadOnly", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("Whether the edit box is read-only.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.IsUndoEnabledProperty" /> property.</summary>
        public static PropertyModel IsUndoEnabledProperty => new PropertyModel(Type, "IsUndoEnabled", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("Whether undo/redo support is enabled for the text-editing portion of the control.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.PlaceholderTextProperty" /> property.</summary>
        public static PropertyModel PlaceholderTextProperty => new PropertyModel(Type, "PlaceholderText", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The text that is displayed in the control until the value is changed by a user action or some other operation.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.PopupBackgroundProperty" /> property.</summary>
        public static PropertyModel PopupBackgroundProperty => new PropertyModel(Type, "PopupBackground", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The Brush to use for the popup background.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.PopupBorderBrushProperty" /> property.</summary>
        public static PropertyModel PopupBorderBrushProperty => new PropertyModel(Type, "PopupBorderBrush", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The Brush to use for the popup border.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.PopupPickerStyleProperty" /> property.</summary>
        public static PropertyModel PopupPickerStyleProperty => new PropertyModel(Type, "PopupPickerStyle", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The optional custom Style that can be applied to the picker within the popup.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.SpinnerVisibilityProperty" /> property.</summary>
        public static PropertyModel SpinnerVisibilityProperty => new PropertyModel(Type, "SpinnerVisibility", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("If and when the control has a spinner available.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.SpinWrappingProperty" /> property.</summary>
        public static PropertyModel SpinWrappingProperty => new PropertyModel(Type, "SpinWrapping", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The wrapping behavior used when spinning past a minimum or maximum value in the active part.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.TextAlignmentProperty" /> property.</summary>
        public static PropertyModel TextAlignmentProperty => new PropertyModel(Type, "TextAlignment", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The text alignment of the text editing area.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.UsageContextProperty" /> property.</summary>
        public static PropertyModel UsageContextProperty => new PropertyModel(Type, "UsageContext", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The usage context of the control, which may alter its appearance.")
        });

        ///<summary>Returns metadata about the <see cref="ColorEditBox.ValueProperty" /> property.</summary>
        public static PropertyModel ValueProperty => new PropertyModel(Type, "Value", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The committed value of the control.")
        });

        /// <summary>Fetches the associated <see cref="ColorEditBoxModel"/> for a given <paramref name="item"/>.</summary>
        /// <param name="item">The <see cref="ModelItem"/> instance.</param>
        public static new ColorEditBoxModel For(ModelItem item) => ModelBase.For(item, i => new ColorEditBoxModel(i));

    }
}
