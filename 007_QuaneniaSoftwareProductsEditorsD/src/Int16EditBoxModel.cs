namespace QuaneniaSoftware.Products.Editors.Design.Models
{
	#region Imports

	using System;
	using System.ComponentModel;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Interaction;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

	#endregion

	/// <summary>
	/// Represents a model for the Int16EditBox control.
	/// </summary>
	public class Int16EditBoxModel : PartEditBoxBaseModel
	{
		/// <summary>
		/// The <see cref="TypeIdentifier"/> associated with <see cref="Int16EditBox"/>.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "Int16EditBox");

		/// <summary>
		/// Initializes a new instance of the <see cref="Int16EditBoxModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> with which the new instance is associated.</param>
		protected Int16EditBoxModel(ModelItem item)
			: base(item)
		{
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>CalculatorPopupPickerStyle</c> property.
		/// </summary>
		public static PropertyModel CalculatorPopupPickerStyleProperty
		{
			get
			{
				// This is a style for a calculator-based popup picker, kept distinct from
				// PopupPickerStyle, which is the optional custom style applied to the picker
				// within the popup. Both are listed so designers can set either one.
				return new PropertyModel(
					Type,
					"CalculatorPopupPickerStyle",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The Style that uses a Calculator control."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>DefaultValue</c> property.
		/// </summary>
		public static PropertyModel DefaultValueProperty
		{
			get
			{
				// Per its description, DefaultValue is what the control takes when incrementing or
				// decrementing starts from null. For example, with Value null and DefaultValue 5,
				// one increment sets 5, not 5 plus SmallChange.
				return new PropertyModel(
					Type,
					"DefaultValue",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The value to set when incrementing/decrementing from a null value."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>Format</c> property.
		/// </summary>
		public static PropertyModel FormatProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"Format",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The number format string."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>LargeChange</c> property.
		/// </summary>
		public static PropertyModel LargeChangeProperty
		{
			get
			{
				// LargeChange and SmallChange are the two step sizes for changing the value. Each
				// is listed as its own entry.
				return new PropertyModel(
					Type,
					"LargeChange",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The large change value."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>Maximum</c> property.
		/// </summary>
		public static PropertyModel MaximumProperty
		{
			get
			{
				// Maximum and Minimum bound the value of a 16-bit control. The widest possible
				// range is therefore -32768 to 32767.
				return new PropertyModel(
					Type,
					"Maximum",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The highest possible value."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>Minimum</c> property.
		/// </summary>
		public static PropertyModel MinimumProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"Minimum",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The lowest possible value."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>PickerKind</c> property.
		/// </summary>
		public static PropertyModel PickerKindProperty
		{
			get
			{
				// PickerKind selects one of the pre-defined picker styles named by
				// Int16EditBoxPickerKind. Its description names that enum type, so keep the text
				// in step if the type is renamed.
				return new PropertyModel(
					Type,
					"PickerKind",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("An Int16EditBoxPickerKind indicating the pre-defined Style to apply to the picker used within the popup."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>SmallChange</c> property.
		/// </summary>
		public static PropertyModel SmallChangeProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"SmallChange",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The small change value."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>CommitTriggers</c> property.
		/// </summary>
		public static PropertyModel CommitTriggersProperty
		{
			get
			{
				// From here on, the entries repeat the list in GuidEditBoxModel. Each one is
				// declared again here so that it uses this class's Type and is tied to
				// Int16EditBox rather than GuidEditBox. Copying the name string without also
				// keeping this class's Type would attach the entry to the wrong control.
				return new PropertyModel(
					Type,
					"CommitTriggers",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The triggers that will force this control to commit any changes."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>HasPopup</c> property.
		/// </summary>
		public static PropertyModel HasPopupProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"HasPopup",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether the control has a popup available."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>Inlines</c> property.
		/// </summary>
		public static PropertyModel InlinesProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"Inlines",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The collection of inline UI element placed within the control."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>InputScopeNameValue</c> property.
		/// </summary>
		public static PropertyModel InputScopeNameValueProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"InputScopeNameValue",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The InputScopeNameValue to use for the editable text."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>IsArrowKeyPartNavigationEnabled</c> property.
		/// </summary>
		public static PropertyModel IsArrowKeyPartNavigationEnabledProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"IsArrowKeyPartNavigationEnabled",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether the left/right arrow keys can be used to move between and select editable parts."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>IsEditable</c> property.
		/// </summary>
		public static PropertyModel IsEditableProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"IsEditable",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether the edit box's text area is editable."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>IsNonDefaultUsageContext</c> property.
		/// </summary>
		public static PropertyModel IsNonDefaultUsageContextProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"IsNonDefaultUsageContext",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether a non-default UsageContext is currently in effect."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>IsNullAllowed</c> property.
		/// </summary>
		public static PropertyModel IsNullAllowedProperty
		{
			get
			{
				// The description says null may be entered by the user. This sits alongside
				// DefaultValue, which covers spinning away from a null value.
				return new PropertyModel(
					Type,
					"IsNullAllowed",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether null values are allowed to be entered by the user."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>IsPopupOpen</c> property.
		/// </summary>
		public static PropertyModel IsPopupOpenProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"IsPopupOpen",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether the popup is open."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>IsReadOnly</c> property.
		/// </summary>
		public static PropertyModel IsReadOnlyProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"IsReadOnly",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether the edit box is read-only."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>IsUndoEnabled</c> property.
		/// </summary>
		public static PropertyModel IsUndoEnabledProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"IsUndoEnabled",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether undo/redo support is enabled for the text-editing portion of the control."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>PlaceholderText</c> property.
		/// </summary>
		public static PropertyModel PlaceholderTextProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"PlaceholderText",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The text that is displayed in the control until the value is changed by a user action or some other operation."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>PopupBackground</c> property.
		/// </summary>
		public static PropertyModel PopupBackgroundProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"PopupBackground",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The Brush to use for the popup background."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>PopupBorderBrush</c> property.
		/// </summary>
		public static PropertyModel PopupBorderBrushProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"PopupBorderBrush",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The Brush to use for the popup border."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>PopupPickerStyle</c> property.
		/// </summary>
		public static PropertyModel PopupPickerStyleProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"PopupPickerStyle",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The optional custom Style that can be applied to the picker within the popup."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>SpinnerVisibility</c> property.
		/// </summary>
		public static PropertyModel SpinnerVisibilityProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"SpinnerVisibility",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("If and when the control has a spinner available."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>SpinWrapping</c> property.
		/// </summary>
		public static PropertyModel SpinWrappingProperty
		{
			get
			{
				// SpinWrapping applies per part. The description speaks of the minimum or maximum
				// value in the active part, not of the whole value.
				return new PropertyModel(
					Type,
					"SpinWrapping",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The wrapping behavior used when spinning past a minimum or maximum value in the active part."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>TextAlignment</c> property.
		/// </summary>
		public static PropertyModel TextAlignmentProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"TextAlignment",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The text alignment of the text editing area."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>UsageContext</c> property.
		/// </summary>
		public static PropertyModel UsageContextProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"UsageContext",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The usage context of the control, which may alter its appearance."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>Value</c> property.
		/// </summary>
		public static PropertyModel ValueProperty
		{
			get
			{
				// Value is described as the committed value, matching CommitTriggers above.
				// Int16Picker's Value entry omits that word.
				return new PropertyModel(
					Type,
					"Value",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The committed value of the control."),
					}
				);
			}
		}

		/// <summary>
		/// Gets the <see cref="Int16EditBoxModel"/> corresponding to the specific <see cref="ModelItem"/>,
		/// and creates a new instance if it does not already exist.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> with which the specific instance is associated.</param>
		public static new Int16EditBoxModel For(ModelItem item)
		{
			// The lambda reaches the protected constructor, which the generic base For<T> cannot
			// call directly. Because For is declared with new, a call through a base-model
			// reference returns the base type.
			return For<Int16EditBoxModel>(item, (i) => new Int16EditBoxModel(i));
		}

		/// <summary>
		/// Gets or sets the <see cref="Int16EditBox"/> platform type.
		/// </summary>
		public static new Type PlatformType { get; set; }
	}
}
