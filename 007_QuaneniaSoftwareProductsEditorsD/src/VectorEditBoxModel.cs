using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Provides a design-time model for a vector edit box that can provide a specialized numeric value (<see cref="System.Windows.Vector"/>).
	/// </summary>
	public class VectorEditBoxModel : PartEditBoxBaseModel {
		/// <summary>
		/// The type identifier for the <see cref="VectorEditBoxModel"/>.
		/// </summary>
		public readonly static new Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "VectorEditBox");

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.DefaultValue"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel DefaultValueProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "DefaultValue", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The value to set when incrementing/decrementing from a null value.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.Format"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel FormatProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "Format", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The number format string.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.IsNaNAllowed"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsNaNAllowedProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsNaNAllowed", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("Whether Double.NaN is accepted as a component value.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.IsNegativeInfinityAllowed"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsNegativeInfinityAllowedProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsNegativeInfinityAllowed", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("Whether Double.NegativeInfinity is accepted as a component value.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.IsPositiveInfinityAllowed"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsPositiveInfinityAllowedProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsPositiveInfinityAllowed", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("Whether Double.PositiveInfinity is accepted as a component value.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.LargeChange"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel LargeChangeProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "LargeChange", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The large change value.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.Maximum"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel MaximumProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "Maximum", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The highest possible value.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.Minimum"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel MinimumProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "Minimum", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The lowest possible value.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.RoundingDecimalPlace"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel RoundingDecimalPlaceProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "RoundingDecimalPlace", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The rounding decimal place.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.SmallChange"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel SmallChangeProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "SmallChange", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The small change value.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.CommitTriggers"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel CommitTriggersProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "CommitTriggers", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The triggers that will force this control to commit any changes.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.HasPopup"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel HasPopupProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "HasPopup", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("Whether the control has a popup available.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.Inlines"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel InlinesProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "Inlines", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The collection of inline UI element placed within the control.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.InputScopeNameValue"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel InputScopeNameValueProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "InputScopeNameValue", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The InputScopeNameValue to use for the editable text.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.IsArrowKeyPartNavigationEnabled"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsArrowKeyPartNavigationEnabledProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsArrowKeyPartNavigationEnabled", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("Whether the left/right arrow keys can be used to move between and select editable parts.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.IsEditable"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsEditableProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsEditable", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("Whether the edit box's text area is editable.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.IsNonDefaultUsageContext"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsNonDefaultUsageContextProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsNonDefaultUsageContext", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("Whether a non-default UsageContext is currently in effect.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.IsNullAllowed"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsNullAllowedProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsNullAllowed", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("Whether null values are allowed to be entered by the user.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.IsPopupOpen"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsPopupOpenProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsPopupOpen", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("Whether the popup is open.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.IsReadOnly"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsReadOnlyProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsReadOnly", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("Whether the edit box is read-only.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.IsUndoEnabled"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsUndoEnabledProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "IsUndoEnabled", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("Whether undo/redo support is enabled for the text-editing portion of the control.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.PlaceholderText"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel PlaceholderTextProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "PlaceholderText", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The text that is displayed in the control until the value is changed by a user action or some other operation.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.PopupBackground"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel PopupBackgroundProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "PopupBackground", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The Brush to use for the popup background.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.PopupBorderBrush"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel PopupBorderBrushProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "PopupBorderBrush", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The Brush to use for the popup border.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.PopupPickerStyle"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel PopupPickerStyleProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "PopupPickerStyle", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The optional custom Style that can be applied to the picker within the popup.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.SpinnerVisibility"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel SpinnerVisibilityProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "SpinnerVisibility", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("If and when the control has a spinner available.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.SpinWrapping"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel SpinWrappingProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "SpinWrapping", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The wrapping behavior used when spinning past a minimum or maximum value in the active part.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.TextAlignment"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel TextAlignmentProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "TextAlignment", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The text alignment of the text editing area.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.UsageContext"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel UsageContextProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "UsageContext", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The usage context of the control, which may alter its appearance.")
			});

		/// <summary>
		/// Provides a property model for <see cref="VectorEditBoxModel.Value"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel ValueProperty =>
			new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(Type, "Value", new Attribute[] {
				new CategoryAttribute(CommonPropertiesCategoryName),
				new DescriptionAttribute("The committed value of the control.")
			});

		/// <summary>
		/// Returns a model for the specific <see cref="ModelItem"/>
		/// </summary>
		/// <param name="item">The item to get a model for</param>
		/// <returns>The design-time model</returns>
		public static VectorEditBoxModel For(ModelItem item) {
			return For(item, i => new VectorEditBoxModel(i));
		}

		/// <summary>
		/// Returns a model for the specific component/element for the runtime type of ModelItem.
		/// </summary>
		/// <param name="item">The item to get a model for.</param>
		protected VectorEditBoxModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// The platform type for this <see cref="ModelBase"/>, which will be <c>null</c> if no runtime assembly is available.
		/// </summary>
		public new static Type PlatformType { get; set; }
	}
}
