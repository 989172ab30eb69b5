using System;
using QuaneniaSoftware.Windows.Controls;
using Microsoft.Windows.Design.Interaction;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.PropertyEditing;
using QuaneniaSoftware.Products.Windows.Design.Models;
using System.Windows.Media;
using System.Windows;


namespace QuaneniaSoftware.Products.Editors.Design.Models {
    ///<summary>Provides design time interaction with <see cref="QuaneniaSoftware.Windows.Controls.Editors.ColorPicker"/> in the WPF Designer.</summary>
	public class ColorPickerModel : PickerBaseModel {
        ///<summary>Initializes a new instance of the <see cref="ColorPickerModel" /> class.</summary>
        ///<param name="item">The <see cref="ModelItem" /> wrapped by the model.</param>
        protected ColorPickerModel(ModelItem item) : base(item) { }
        /// <summary>Returns the platform type for this design model.</summary>
        public static Type PlatformType { get; set; }
        /// <summary>Identifies the type this model provides design-time services for.</summary>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "ColorPicker");


        ///<summary>Returns metadata about the <see cref="ColorPicker.AProperty" /> property.</summary>
        public static PropertyModel AProperty => new PropertyModel(Type, "A", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The alpha transparency component of the Value.")
        });

        ///<summary>Returns metadata about the <see cref="ColorPicker.BProperty" /> property.</summary>
        public static PropertyModel BProperty => new PropertyModel(Type, "B", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The RGB blue component of the Value.")
        });

        ///<summary>Returns metadata about the <see cref="ColorPicker.BrightnessProperty" /> property.</summary>
        public static PropertyModel BrightnessProperty => new PropertyModel(Type, "Brightness", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The HSB brightness component (0 - 1.0) of the Value.")
        });

        ///<summary>Returns metadata about the <see cref="ColorPicker.ComparisonValueProperty" /> property.</summary>
        public static PropertyModel ComparisonValueProperty => new PropertyModel(Type, "ComparisonValue", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The comparison color.")
        });

        ///<summary>Returns metadata about the <see cref="ColorPicker.Component1SwatchBrushProperty" /> property.</summary>
        public static PropertyModel Component1SwatchBrushProperty => new PropertyModel(Type, "Component1SwatchBrush", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The Brush to render in the component 1 swatch.")
        });

        ///<summary>Returns metadata about the <see cref="ColorPicker.Component2SwatchBrushProperty" /> property.</summary>
        public static PropertyModel Component2SwatchBrushProperty => new PropertyModel(Type, "Component2SwatchBrush", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The Brush to render in the component 1 swatch.")
        });

        ///<summary>Returns metadata about the <see cref="ColorPicker.Component3SwatchBrushProperty" /> property.</summary>
        public static PropertyModel Component3SwatchBrushProperty => new PropertyModel(Type, "Component3SwatchBrush", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The Brush to render in the component 1 swatch.")
        });

        ///<summary>Returns metadata about the <see cref="ColorPicker.DegreeInlineTemplateProperty" /> property.</summary>
        public static PropertyModel DegreeInlineTemplateProperty => new PropertyModel(Type, "DegreeInlineTemplate", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The DataTemplate with inline content for a degree glyph.")
        });

        ///<summary>Returns metadata about the <see cref="ColorPicker.GProperty" /> property.</summary>
        public static PropertyModel GProperty => new PropertyModel(Type, "G", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The RGB green component of the Value.")
        });

        ///<summary>Returns metadata about the <see cref="ColorPicker.HasColorEditBoxProperty" /> property.</summary>
        public static PropertyModel HasColorEditBoxProperty => new PropertyModel(Type, "HasColorEditBox", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("Whether an embedded ColorEditBox should appear in the picker for hex-based color entry.")
        });

        ///<summary>Returns metadata about the <see cref="ColorPicker.HueProperty" /> property.</summary>
        public static PropertyModel HueProperty => new PropertyModel(Type, "Hue", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The HSB hue component (0 - 359.00) of the Value.")
        });

        ///<summary>Returns metadata about the <see cref="ColorPicker.IsAlphaEnabledProperty" /> property.</summary>
        public static PropertyModel IsAlphaEnabledProperty => new PropertyModel(Type, "IsAlphaEnabled", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("Whether the alpha channel (transparency) of the color value is enabled.")
        });

        ///<summary>Returns metadata about the <see cref="ColorPicker.IsComparisonValueVisibleProperty" /> property.</summary>
        public static PropertyModel IsComparisonValueVisibleProperty => new PropertyModel(Type, "IsComparisonValueVisible", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("Whether the comparison value is visible.")
        });

        ///<summary>Returns metadata about the <see cref="ColorPicker.IsEditableProperty" /> property.</summary>
        public static PropertyModel IsEditableProperty => new PropertyModel(Type, "IsEditable", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("Whether the edit box text areas within the control are editable.")
        });

        ///<summary>Returns metadata about the <see cref="ColorPicker.PercentInlineTemplateProperty" /> property.</summary>
        public static PropertyModel PercentInlineTemplateProperty => new PropertyModel(Type, "PercentInlineTemplate", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The DataTemplate with inline content for a percent glyph.")
        });

        ///<summary>Returns metadata about the <see cref="ColorPicker.RProperty" /> property.</summary>
        public static PropertyModel RProperty => new PropertyModel(Type, "R", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The RGB red component of the Value.")
        });

        ///<summary>Returns metadata about the <see cref="ColorPicker.SaturationProperty" /> property.</summary>
        public static PropertyModel SaturationProperty => new PropertyModel(Type, "Saturation", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The HSB saturation component (0 - 1.0) of the Value.")
        });

        ///<summary>Returns metadata about the <see cref="ColorPicker.TextInputModeProperty" /> property.</summary>
        public static PropertyModel TextInputModeProperty => new PropertyModel(Type, "TextInputMode", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The text input mode of the picker.")
        });

        ///<summary>Returns metadata about the <see cref="ColorPicker.ValueProperty" /> property.</summary>
        public static PropertyModel ValueProperty => new PropertyModel(Type, "Value", new Attribute[] {
            new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
            new System.ComponentModel.DescriptionAttribute("The selected color.")
        });

        /// <summary>Fetches the associated <see cref="ColorPickerModel"/> for a given <paramref name="item"/>.</summary>
        /// <param name="item">The <see cref="ModelItem"/> instance.</param>
        public static new ColorPickerModel For(ModelItem item) => ModelBase.For(item, i => new ColorPickerModel(i));

    }
}
