using System;
using System.ComponentModel;
using System.Linq;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Provides information about the CornerRadiusEditBox class that is bound to a ModelItem.
	/// </summary>
	public class CornerRadiusEditBoxModel : PartEditBoxBaseModel {

		/// <summary>
		/// Gets a model for an item.
		/// </summary>
		/// <param name="item">A ModelItem that this object is based on.</param>
		/// <returns>The singleton object associated with the item.</returns>
		public static CornerRadiusEditBoxModel For(ModelItem item) {
			return For(item, i => new CornerRadiusEditBoxModel(i));
		}

		/// <summary>
		/// The type on the current platform this design-time type is associated with.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// The type identifier associated with this model.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "CornerRadiusEditBox");

		/// <summary>
		/// Initializes a new instance of the <see cref="CornerRadiusEditBoxModel"/> class.
		/// </summary>
		/// <param name="item">The model item associated with this model.</param>
		protected CornerRadiusEditBoxModel(ModelItem item) : base(item) { }

		/// <summary>
		/// Gets the property model for the DefaultValue property.
		/// </summary>
		public static PropertyModel DefaultValueProperty => new PropertyModel(Type, "DefaultValue", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The value to set when incrementing/decrementing from a null value."));

		/// <summary>
		/// Gets the property model for the Format property.
		/// </summary>
		public static PropertyModel FormatProperty => new PropertyModel(Type, "Format", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The number format string."));

		/// <summary>
		/// Gets the property model for the IsNaNAllowed property.
		/// </summary>
		public static PropertyModel IsNaNAllowedProperty => new PropertyModel(Type, "IsNaNAllowed", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether Double.NaN is accepted as a component value."));

		/// <summary>
		/// Gets the property model for the IsNegativeInfinityAllowed property.
		/// </summary>
		public static PropertyModel IsNegativeInfinityAllowedProperty => new PropertyModel(Type, "IsNegativeInfinityAllowed", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether Double.NegativeInfinity is accepted as a component value."));

		/// <summary>
		/// Gets the property model for the IsPositiveInfinityAllowed property.
		/// </summary>
		public static PropertyModel IsPositiveInfinityAllowedProperty => new PropertyModel(Type, "IsPositiveInfinityAllowed", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether Double.PositiveInfinity is accepted as a component value."));

		/// <summary>
		/// Gets the property model for the LargeChange property.
		/// </summary>
		public static PropertyModel LargeChangeProperty => new PropertyModel(Type, "LargeChange", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The large change value."));

		/// <summary>
		/// Gets the property model for the Maximum property.
		/// </summary>
		public static PropertyModel MaximumProperty => new PropertyModel(Type, "Maximum", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The highest possible value."));

		/// <summary>
		/// Gets the property model for the Minimum property.
		/// </summary>
		public static PropertyModel MinimumProperty => new PropertyModel(Type, "Minimum", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The lowest possible value."));

		/// <summary>
		/// Gets the property model for the RoundingDecimalPlace property.
		/// </summary>
		public static PropertyModel RoundingDecimalPlaceProperty => new PropertyModel(Type, "RoundingDecimalPlace", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The rounding decimal place."));

		/// <summary>
		/// Gets the property model for the SmallChange property.
		/// </summary>
		public static PropertyModel SmallChangeProperty => new PropertyModel(Type, "SmallChange", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The small change value."));

		/// <summary>
		/// Gets the property model for the CommitTriggers property.
		/// </summary>
		public static PropertyModel CommitTriggersProperty => new PropertyModel(Type, "CommitTriggers", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The triggers that will force this control to commit any changes."));

		/// <summary>
		/// Gets the property model for the HasPopup property.
		/// </summary>
		public static PropertyModel HasPopupProperty => new PropertyModel(Type, "HasPopup", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the control has a popup available."));

		/// <summary>
		/// Gets the property model for the Inlines property.
		/// </summary>
		public static PropertyModel InlinesProperty => new PropertyModel(Type, "Inlines", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The collection of inline UI element placed within the control."));

		/// <summary>
		/// Gets the property model for the InputScopeNameValue property.
		/// </summary>
		public static PropertyModel InputScopeNameValueProperty => new PropertyModel(Type, "InputScopeNameValue", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The InputScopeNameValue to use for the editable text."));

		/// <summary>
		/// Gets the property model for the IsArrowKeyPartNavigationEnabled property.
		/// </summary>
		public static PropertyModel IsArrowKeyPartNavigationEnabledProperty => new PropertyModel(Type, "IsArrowKeyPartNavigationEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the left/right arrow keys can be used to move between and select editable parts."));

		/// <summary>
		/// Gets the property model for the IsEditable property.
		/// </summary>
		public static PropertyModel IsEditableProperty => new PropertyModel(Type, "IsEditable", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the edit box's text area is editable."));

		/// <summary>
		/// Gets the property model for the IsNonDefaultUsageContext property.
		/// </summary>
		public static PropertyModel IsNonDefaultUsageContextProperty => new PropertyModel(Type, "IsNonDefaultUsageContext", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether a non-default UsageContext is currently in effect."));

		/// <summary>
		/// Gets the property model for the IsNullAllowed property.
		/// </summary>
		public static PropertyModel IsNullAllowedProperty => new PropertyModel(Type, "IsNullAllowed", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether null values are allowed to be entered by the user."));

		/// <summary>
		/// Gets the property model for the IsPopupOpen property.
		/// </summary>
		public static PropertyModel IsPopupOpenProperty => new PropertyModel(Type, "IsPopupOpen", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the popup is open."));

		/// <summary>
		/// Gets the property model for the IsReadOnly property.
		/// </summary>
		public static PropertyModel IsReadOnlyProperty => new PropertyModel(Type, "IsReadOnly", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the edit box is read-only."));

		/// <summary>
		/// Gets the property model for the IsUndoEnabled property.
		/// </summary>
		public static PropertyModel IsUndoEnabledProperty => new PropertyModel(Type, "IsUndoEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether undo/redo support is enabled for the text-editing portion of the control."));
		
		/// <summary>
		/// Gets the property model for the PlaceholderText property.
		/// </summary>
		public static PropertyModel PlaceholderTextProperty => new PropertyModel(Type, "PlaceholderText", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The text that is displayed in the control until the value is changed by a user action or some other operation."));

		/// <summary>
		/// Gets the property model for the PopupBackground property.
		/// </summary>
		public static PropertyModel PopupBackgroundProperty => new PropertyModel(Type, "PopupBackground", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use for the popup background."));

		/// <summary>
		/// Gets the property model for the PopupBorderBrush property.
		/// </summary>
		public static PropertyModel PopupBorderBrushProperty => new PropertyModel(Type, "PopupBorderBrush", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use for the popup border."));

		/// <summary>
		/// Gets the property model for the PopupPickerStyle property.
		/// </summary>
		public static PropertyModel PopupPickerStyleProperty => new PropertyModel(Type, "PopupPickerStyle", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The optional custom Style that can be applied to the picker within the popup."));

		/// <summary>
		/// Gets the property model for the SpinnerVisibility property.
		/// </summary>
		public static PropertyModel SpinnerVisibilityProperty => new PropertyModel(Type, "SpinnerVisibility", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("If and when the control has a spinner available."));

		/// <summary>
		/// Gets the property model for the SpinWrapping property.
		/// </summary>
		public static PropertyModel SpinWrappingProperty => new PropertyModel(Type, "SpinWrapping", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The wrapping behavior used when spinning past a minimum or maximum value in the active part."));

		/// <summary>
		/// Gets the property model for the TextAlignment property.
		/// </summary>
		public static PropertyModel TextAlignmentProperty => new PropertyModel(Type, "TextAlignment", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The text alignment of the text editing area."));

		/// <summary>
		/// Gets the property model for the UsageContext property.
		/// </summary>
		public static PropertyModel UsageContextProperty => new PropertyModel(Type, "UsageContext", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The usage context of the control, which may alter its appearance."));

		/// <summary>
		/// Gets the property model for the Value property.
		/// </summary>
		public static PropertyModel ValueProperty => new PropertyModel(Type, "Value", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The committed value of the control."));
	}
}
