using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Represents the model for the <see cref="ProductNamespaces.Editors.TimeSpanEditBox"/> control.
	/// </summary>
	public class TimeSpanEditBoxModel : PartEditBoxBaseModel {

		/// <summary>
		/// Gets or sets the type to use for a platform adapter when the platform is specified, such as a Windows Forms adapter.
		/// </summary>
		/// <value>The type to use for a platform adapter when the platform is specified, such as a Windows Forms adapter.</value>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// The type identifier for the control.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "TimeSpanEditBox");

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeSpanEditBoxModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> for the model.</param>
		protected TimeSpanEditBoxModel(ModelItem item)
			: base(item) { }

		#region Properties

		/// <summary>
		/// Gets an object that represents the "DefaultValue" property.
		/// </summary>
		/// <value>An object that represents the "DefaultValue" property.</value>
		public static PropertyModel DefaultValueProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "DefaultValue", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The value to set when incrementing/decrementing from a null value.")); } }

		/// <summary>
		/// Gets an object that represents the "Format" property.
		/// </summary>
		/// <value>An object that represents the "Format" property.</value>
		public static PropertyModel FormatProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "Format", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The number format string.")); } }

		/// <summary>
		/// Gets an object that represents the "LargeChange" property.
		/// </summary>
		/// <value>An object that represents the "LargeChange" property.</value>
		public static PropertyModel LargeChangeProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "LargeChange", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The large change value.")); } }

		/// <summary>
		/// Gets an object that represents the "Maximum" property.
		/// </summary>
		/// <value>An object that represents the "Maximum" property.</value>
		public static PropertyModel MaximumProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "Maximum", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The highest possible value.")); } }

		/// <summary>
		/// Gets an object that represents the "Minimum" property.
		/// </summary>
		/// <value>An object that represents the "Minimum" property.</value>
		public static PropertyModel MinimumProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "Minimum", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The lowest possible value.")); } }

		/// <summary>
		/// Gets an object that represents the "PickerEditableParts" property.
		/// </summary>
		/// <value>An object that represents the "PickerEditableParts" property.</value>
		public static PropertyModel PickerEditablePartsProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "PickerEditableParts", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The picker's editable parts.")); } }

		/// <summary>
		/// Gets an object that represents the "SmallChange" property.
		/// </summary>
		/// <value>An object that represents the "SmallChange" property.</value>
		public static PropertyModel SmallChangeProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "SmallChange", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The small change value.")); } }

		/// <summary>
		/// Gets an object that represents the "CommitTriggers" property.
		/// </summary>
		/// <value>An object that represents the "CommitTriggers" property.</value>
		public static PropertyModel CommitTriggersProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "CommitTriggers", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The triggers that will force this control to commit any changes.")); } }

		/// <summary>
		/// Gets an object that represents the "HasPopup" property.
		/// </summary>
		/// <value>An object that represents the "HasPopup" property.</value>
		public static PropertyModel HasPopupProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "HasPopup", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the control has a popup available.")); } }

		/// <summary>
		/// Gets an object that represents the "Inlines" property.
		/// </summary>
		/// <value>An object that represents the "Inlines" property.</value>
		public static PropertyModel InlinesProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "Inlines", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The collection of inline UI element placed within the control.")); } }

		/// <summary>
		/// Gets an object that represents the "InputScopeNameValue" property.
		/// </summary>
		/// <value>An object that represents the "InputScopeNameValue" property.</value>
		public static PropertyModel InputScopeNameValueProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "InputScopeNameValue", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The InputScopeNameValue to use for the editable text.")); } }

		/// <summary>
		/// Gets an object that represents the "IsArrowKeyPartNavigationEnabled" property.
		/// </summary>
		/// <value>An object that represents the "IsArrowKeyPartNavigationEnabled" property.</value>
		public static PropertyModel IsArrowKeyPartNavigationEnabledProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "IsArrowKeyPartNavigationEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the left/right arrow keys can be used to move between and select editable parts.")); } }

		/// <summary>
		/// Gets an object that represents the "IsEditable" property.
		/// </summary>
		/// <value>An object that represents the "IsEditable" property.</value>
		public static PropertyModel IsEditableProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "IsEditable", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the edit box's text area is editable.")); } }

		/// <summary>
		/// Gets an object that represents the "IsNonDefaultUsageContext" property.
		/// </summary>
		/// <value>An object that represents the "IsNonDefaultUsageContext" property.</value>
		public static PropertyModel IsNonDefaultUsageContextProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "IsNonDefaultUsageContext", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether a non-default UsageContext is currently in effect.")); } }

		/// <summary>
		/// Gets an object that represents the "IsNullAllowed" property.
		/// </summary>
		/// <value>An object that represents the "IsNullAllowed" property.</value>
		public static PropertyModel IsNullAllowedProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "IsNullAllowed", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether null values are allowed to be entered by the user.")); } }

		/// <summary>
		/// Gets an object that represents the "IsPopupOpen" property.
		/// </summary>
		/// <value>An object that represents the "IsPopupOpen" property.</value>
		public static PropertyModel IsPopupOpenProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "IsPopupOpen", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the popup is open.")); } }

		/// <summary>
		/// Gets an object that represents the "IsReadOnly" property.
		/// </summary>
		/// <value>An object that represents the "IsReadOnly" property.</value>
		public static PropertyModel IsReadOnlyProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "IsReadOnly", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the edit box is read-only.")); } }

		/// <summary>
		/// Gets an object that represents the "IsUndoEnabled" property.
		/// </summary>
		/// <value>An object that represents the "IsUndoEnabled" property.</value>
		public static PropertyModel IsUndoEnabledProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "IsUndoEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether undo/redo support is enabled for the text-editing portion of the control.")); } }

		/// <summary>
		/// Gets an object that represents the "PlaceholderText" property.
		/// </summary>
		/// <value>An object that represents the "PlaceholderText" property.</value>
		public static PropertyModel PlaceholderTextProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "PlaceholderText", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The text that is displayed in the control until the value is changed by a user action or some other operation.")); } }

		/// <summary>
		/// Gets an object that represents the "PopupBackground" property.
		/// </summary>
		/// <value>An object that represents the "PopupBackground" property.</value>
		public static PropertyModel PopupBackgroundProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "PopupBackground", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use for the popup background.")); } }

		/// <summary>
		/// Gets an object that represents the "PopupBorderBrush" property.
		/// </summary>
		/// <value>An object that represents the "PopupBorderBrush" property.</value>
		public static PropertyModel PopupBorderBrushProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "PopupBorderBrush", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use for the popup border.")); } }

		/// <summary>
		/// Gets an object that represents the "PopupPickerStyle" property.
		/// </summary>
		/// <value>An object that represents the "PopupPickerStyle" property.</value>
		public static PropertyModel PopupPickerStyleProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "PopupPickerStyle", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The optional custom Style that can be applied to the picker within the popup.")); } }

		/// <summary>
		/// Gets an object that represents the "SpinnerVisibility" property.
		/// </summary>
		/// <value>An object that represents the "SpinnerVisibility" property.</value>
		public static PropertyModel SpinnerVisibilityProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "SpinnerVisibility", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("If and when the control has a spinner available.")); } }

		/// <summary>
		/// Gets an object that represents the "SpinWrapping" property.
		/// </summary>
		/// <value>An object that represents the "SpinWrapping" property.</value>
		public static PropertyModel SpinWrappingProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "SpinWrapping", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The wrapping behavior used when spinning past a minimum or maximum value in the active part.")); } }

		/// <summary>
		/// Gets an object that represents the "TextAlignment" property.
		/// </summary>
		/// <value>An object that represents the "TextAlignment" property.</value>
		public static PropertyModel TextAlignmentProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "TextAlignment", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The text alignment of the text editing area.")); } }

		/// <summary>
		/// Gets an object that represents the "UsageContext" property.
		/// </summary>
		/// <value>An object that represents the "UsageContext" property.</value>
		public static PropertyModel UsageContextProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "UsageContext", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The usage context of the control, which may alter its appearance.")); } }

		/// <summary>
		/// Gets an object that represents the "Value" property.
		/// </summary>
		/// <value>An object that represents the "Value" property.</value>
		public static PropertyModel ValueProperty { get { return new PropertyModel(TimeSpanEditBoxModel.Type, "Value", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The committed value of the control.")); } }

		#endregion

		#region Static Methods

		/// <summary>
		/// Returns the model for a control.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> for the model.</param>
		/// <returns>The model for the control.</returns>
		public static TimeSpanEditBoxModel For(ModelItem item) {
			return For<TimeSpanEditBoxModel>(item, i => new TimeSpanEditBoxModel(i));
		}

		#endregion

	}

}
