using System;
using System.ComponentModel;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
    public class BrushEditBoxModel : PartEditBoxBaseModel {
        /// <summary>
        /// Protected so that callers obtain the model through For, which uses this constructor as
        /// its factory. Only derived models can chain to it.
        /// </summary>
        protected BrushEditBoxModel(ModelItem item) : base(item) { }
        /// <summary>
        /// Not set anywhere in this class, so it stays null until other code assigns it. Being
        /// static, the one value applies to all instances; readers must handle null.
        /// </summary>
        public static System.Type PlatformType { get; set; }
        /// <summary>
        /// Gets the type identifier.
        /// </summary>
        /// <value>The type identifier.</value>
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "BrushEditBox");

        /// <summary>
        /// Whether the Brush value can simply have components like gradient stops updated instead of requiring a new brush to be created on any update.
        /// </summary>
        public static PropertyModel CanReuseBrushProperty => new PropertyModel(Type, "CanReuseBrush", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the Brush value can simply have components like gradient stops updated instead of requiring a new brush to be created on any update."));
        /// <summary>
        /// Whether edit box should display a swatch that previews the Value.
        /// </summary>
        public static PropertyModel HasSwatchProperty => new PropertyModel(Type, "HasSwatch", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether edit box should display a swatch that previews the Value."));
        /// <summary>
        /// Whether the edit box should display a text representation of the Value.
        /// </summary>
        public static PropertyModel HasTextProperty => new PropertyModel(Type, "HasText", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the edit box should display a text representation of the Value."));
        /// <summary>
        /// Whether the alpha channel (transparency) of the brush value colors are enabled.
        /// </summary>
        public static PropertyModel IsAlphaEnabledProperty => new PropertyModel(Type, "IsAlphaEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the alpha channel (transparency) of the brush value colors are enabled."));
        /// <summary>
        /// Whether gradient brush values can be entered.
        /// </summary>
        public static PropertyModel IsGradientAllowedProperty => new PropertyModel(Type, "IsGradientAllowed", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether gradient brush values can be entered."));
        /// <summary>
        /// The Brush that renders a sample swatch.
        /// </summary>
        public static PropertyModel SwatchBrushProperty => new PropertyModel(Type, "SwatchBrush", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush that renders a sample swatch."));
        /// <summary>
        /// The thickness of the margin around the sample swatch.
        /// </summary>
        public static PropertyModel SwatchMarginProperty => new PropertyModel(Type, "SwatchMargin", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The thickness of the margin around the sample swatch."));

        /// <summary>
        /// The triggers that will force this control to commit any changes.
        /// </summary>
        public static PropertyModel CommitTriggersProperty => new PropertyModel(Type, "CommitTriggers", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The triggers that will force this control to commit any changes."));
        /// <summary>
        /// Whether the control has a popup available.
        /// </summary>
        public static PropertyModel HasPopupProperty => new PropertyModel(Type, "HasPopup", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the control has a popup available."));
        /// <summary>
        /// The collection of inline UI element placed within the control.
        /// </summary>
        public static PropertyModel InlinesProperty => new PropertyModel(Type, "Inlines", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The collection of inline UI element placed within the control."));
        /// <summary>
        /// The InputScopeNameValue to use for the editable text.
        /// </summary>
        public static PropertyModel InputScopeNameValueProperty => new PropertyModel(Type, "InputScopeNameValue", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The InputScopeNameValue to use for the editable text."));
        /// <summary>
        /// Whether the left/right arrow keys can be used to move between and select editable parts.
        /// </summary>
        public static PropertyModel IsArrowKeyPartNavigationEnabledProperty => new PropertyModel(Type, "IsArrowKeyPartNavigationEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the left/right arrow keys can be used to move between and select editable parts."));
        /// <summary>
        /// Whether the edit box's text area is editable.
        /// </summary>
        public static PropertyModel IsEditableProperty => new PropertyModel(Type, "IsEditable", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the edit box's text area is editable."));
        /// <summary>
        /// Whether a non-default UsageContext is currently in effect.
        /// </summary>
        public static PropertyModel IsNonDefaultUsageContextProperty => new PropertyModel(Type, "IsNonDefaultUsageContext", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether a non-default UsageContext is currently in effect."));
        /// <summary>
        /// Whether null values are allowed to be entered by the user.
        /// </summary>
        public static PropertyModel IsNullAllowedProperty => new PropertyModel(Type, "IsNullAllowed", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether null values are allowed to be entered by the user."));
        /// <summary>
        /// Whether the popup is open.
        /// </summary>
        public static PropertyModel IsPopupOpenProperty => new PropertyModel(Type, "IsPopupOpen", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the popup is open."));
        /// <summary>
        /// Whether the edit box is read-only.
        /// </summary>
        public static PropertyModel IsReadOnlyProperty => new PropertyModel(Type, "IsReadOnly", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the edit box is read-only."));
        /// <summary>
        /// Whether undo/redo support is enabled for the text-editing portion of the control.
        /// </summary>
        public static PropertyModel IsUndoEnabledProperty => new PropertyModel(Type, "IsUndoEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether undo/redo support is enabled for the text-editing portion of the control."));
        /// <summary>
        /// The text that is displayed in the control until the value is changed by a user action or some other operation. 
        /// </summary>
        public static PropertyModel PlaceholderTextProperty => new PropertyModel(Type, "PlaceholderText", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The text that is displayed in the control until the value is changed by a user action or some other operation."));
        /// <summary>
        /// Gets or sets the Brush to use for the popup background.
        /// </summary>
        /// <value>The popup background.</value>
        public static PropertyModel PopupBackgroundProperty => new PropertyModel(Type, "PopupBackground", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use for the popup background."));
        /// <summary>
        /// Gets or sets the Brush to use for the popup border.
        /// </summary>
        /// <value>The popup border brush.</value>
        public static PropertyModel PopupBorderBrushProperty => new PropertyModel(Type, "PopupBorderBrush", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use for the popup border."));
        /// <summary>
        /// Gets or sets the optional custom Style that can be applied to the picker within the popup.
        /// </summary>
        /// <value>The popup picker style.</value>
        public static PropertyModel PopupPickerStyleProperty => new PropertyModel(Type, "PopupPickerStyle", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The optional custom Style that can be applied to the picker within the popup."));
        /// <summary>
        /// If and when the control has a spinner available.
        /// </summary>
        public static PropertyModel SpinnerVisibilityProperty => new PropertyModel(Type, "SpinnerVisibility", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("If and when the control has a spinner available."));
        /// <summary>
        /// The wrapping behavior used when spinning past a minimum or maximum value in the active part.
        /// </summary>
        public static PropertyModel SpinWrappingProperty => new PropertyModel(Type, "SpinWrapping", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The wrapping behavior used when spinning past a minimum or maximum value in the active part."));
        /// <summary>
        /// The text alignment of the text editing area.
        /// </summary>
        public static PropertyModel TextAlignmentProperty => new PropertyModel(Type, "TextAlignment", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The text alignment of the text editing area."));
        /// <summary>
        /// The usage context of the control, which may alter its appearance.
        /// </summary>
        public static PropertyModel UsageContextProperty => new PropertyModel(Type, "UsageContext", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The usage context of the control, which may alter its appearance."));
        /// <summary>
        /// The committed value of the control.
        /// </summary>
        public static PropertyModel ValueProperty => new PropertyModel(Type, "Value", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The committed value of the control."));
        /// <summary>
        /// Gets the <see cref="BrushEditBoxModel"/> instance for the specified <see cref="ModelItem"/>.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>The <see cref="BrushEditBoxModel"/> instance associated with the item.</returns>
        public static BrushEditBoxModel For(ModelItem item) => ModelBase.For(item, i => new BrushEditBoxModel(i));
    }
}
