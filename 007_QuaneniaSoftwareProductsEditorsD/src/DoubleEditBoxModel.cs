namespace QuaneniaSoftware.Products.Editors.Design.Models
{
	using System;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System.ComponentModel;

	/// <summary>
	/// Represents the public design-time model for a <c>DoubleEditBox</c>.
	/// </summary>
	public class DoubleEditBoxModel : PartEditBoxBaseModel
	{
		/// <summary>
		/// Represents the TypeIdentifier to be used within the design-time metadata.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "DoubleEditBox");
		
		/// <summary>
		/// Represents the <c>CalculatorPopupPickerStyle</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>CalculatorPopupPickerStyle</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>CalculatorPopupPickerStyle</c> represents the <c>Style</c> that uses a <c>Calculator</c> control.</para>
		/// </remarks>
		public static PropertyModel CalculatorPopupPickerStyleProperty => new PropertyModel(
			Type,
			"CalculatorPopupPickerStyle",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The Style that uses a Calculator control.")
		);

		/// <summary>
		/// Represents the <c>CanSnapToChangePrecision</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>CanSnapToChangePrecision</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>CanSnapToChangePrecision</c> represents whether the value should be snapped to the precision of the incremental change value prior to applying the increment.</para>
		/// </remarks>
		public static PropertyModel CanSnapToChangePrecisionProperty => new PropertyModel(
			Type,
			"CanSnapToChangePrecision",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Whether the value should be snapped to the precision of the incremental change value prior to applying the increment.")
		);

		/// <summary>
		/// Represents the <c>DefaultValue</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>DefaultValue</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>DefaultValue</c> represents the value to set when incrementing/decrementing from a null value.</para>
		/// </remarks>
		public static PropertyModel DefaultValueProperty => new PropertyModel(
			Type,
			"DefaultValue",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The value to set when incrementing/decrementing from a null value.")
		);

		/// <summary>
		/// Represents the <c>Format</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>Format</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>Format</c> represents the number format string.</para>
		/// </remarks>
		public static PropertyModel FormatProperty => new PropertyModel(
			Type,
			"Format",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The number format string.")
		);

		/// <summary>
		/// Represents the <c>IsNaNAllowed</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>IsNaNAllowed</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>IsNaNAllowed</c> represents whether <see cref="F:System.Double.NaN"/> is accepted as a value.</para>
		/// </remarks>
		public static PropertyModel IsNaNAllowedProperty => new PropertyModel(
			Type,
			"IsNaNAllowed",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Whether Double.NaN is accepted as a value.")
		);

		/// <summary>
		/// Represents the <c>IsNegativeInfinityAllowed</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>IsNegativeInfinityAllowed</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>IsNegativeInfinityAllowed</c> represents whether <see cref="F:System.Double.NegativeInfinity"/> is accepted as a value.</para>
		/// </remarks>
		public static PropertyModel IsNegativeInfinityAllowedProperty => new PropertyModel(
			Type,
			"IsNegativeInfinityAllowed",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Whether Double.NegativeInfinity is accepted as a value.")
		);

		/// <summary>
		/// Represents the <c>IsPositiveInfinityAllowed</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>IsPositiveInfinityAllowed</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>IsPositiveInfinityAllowed</c> represents whether <see cref="F:System.Double.PositiveInfinity"/> is accepted as a value.</para>
		/// </remarks>
		public static PropertyModel IsPositiveInfinityAllowedProperty => new PropertyModel(
			Type,
			"IsPositiveInfinityAllowed",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Whether Double.PositiveInfinity is accepted as a value.")
		);

		/// <summary>
		/// Represents the <c>LargeChange</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>LargeChange</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>LargeChange</c> represents the large change value.</para>
		/// </remarks>
		public static PropertyModel LargeChangeProperty => new PropertyModel(
			Type,
			"LargeChange",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The large change value.")
		);

		/// <summary>
		/// Represents the <c>Maximum</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>Maximum</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>Maximum</c> represents the highest possible value.</para>
		/// </remarks>
		public static PropertyModel MaximumProperty => new PropertyModel(
			Type,
			"Maximum",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The highest possible value.")
		);

		/// <summary>
		/// Represents the <c>Minimum</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>Minimum</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>Minimum</c> represents the lowest possible value.</para>
		/// </remarks>
		public static PropertyModel MinimumProperty => new PropertyModel(
			Type,
			"Minimum",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The lowest possible value.")
		);

		/// <summary>
		/// Represents the <c>PickerKind</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>PickerKind</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>PickerKind</c> represents a <c>DoubleEditBoxPickerKind</c> indicating the pre-defined <c>Style</c> to apply to the picker used within the popup.</para>
		/// </remarks>
		public static PropertyModel PickerKindProperty => new PropertyModel(
			Type,
			"PickerKind",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("A DoubleEditBoxPickerKind indicating the pre-defined Style to apply to the picker used within the popup.")
		);

		/// <summary>
		/// Represents the <c>RoundingDecimalPlace</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>RoundingDecimalPlace</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>RoundingDecimalPlace</c> represents the rounding decimal place.</para>
		/// </remarks>
		public static PropertyModel RoundingDecimalPlaceProperty => new PropertyModel(
			Type,
			"RoundingDecimalPlace",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The rounding decimal place.")
		);

		/// <summary>
		/// Represents the <c>SmallChange</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>SmallChange</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>SmallChange</c> represents the small change value.</para>
		/// </remarks>
		public static PropertyModel SmallChangeProperty => new PropertyModel(
			Type,
			"SmallChange",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The small change value.")
		);

		/// <summary>
		/// Represents the <c>CommitTriggers</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>CommitTriggers</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>CommitTriggers</c> represents the triggers that will force this control to commit any changes.</para>
		/// </remarks>
		public static PropertyModel CommitTriggersProperty => new PropertyModel(
			Type,
			"CommitTriggers",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The triggers that will force this control to commit any changes.")
		);

		/// <summary>
		/// Represents the <c>HasPopup</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>HasPopup</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>HasPopup</c> represents whether the control has a popup available.</para>
		/// </remarks>
		public static PropertyModel HasPopupProperty => new PropertyModel(
			Type,
			"HasPopup",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Whether the control has a popup available.")
		);

		/// <summary>
		/// Represents the <c>Inlines</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>Inlines</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>Inlines</c> represents the collection of inline UI element placed within the control.</para>
		/// </remarks>
		public static PropertyModel InlinesProperty => new PropertyModel(
			Type,
			"Inlines",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The collection of inline UI element placed within the control.")
		);

		/// <summary>
		/// Represents the <c>InputScopeNameValue</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>InputScopeNameValue</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>InputScopeNameValue</c> represents the <c>InputScopeNameValue</c> to use for the editable text.</para>
		/// </remarks>
		public static PropertyModel InputScopeNameValueProperty => new PropertyModel(
			Type,
			"InputScopeNameValue",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The InputScopeNameValue to use for the editable text.")
		);

		/// <summary>
		/// Represents the <c>IsArrowKeyPartNavigationEnabled</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>IsArrowKeyPartNavigationEnabled</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>IsArrowKeyPartNavigationEnabled</c> represents whether the left/right arrow keys can be used to move between and select editable parts.</para>
		/// </remarks>
		public static PropertyModel IsArrowKeyPartNavigationEnabledProperty => new PropertyModel(
			Type,
			"IsArrowKeyPartNavigationEnabled",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Whether the left/right arrow keys can be used to move between and select editable parts.")
		);

		/// <summary>
		/// Represents the <c>IsEditable</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>IsEditable</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>IsEditable</c> represents whether the edit box's text area is editable.</para>
		/// </remarks>
		public static PropertyModel IsEditableProperty => new PropertyModel(
			Type,
			"IsEditable",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Whether the edit box's text area is editable.")
		);

		/// <summary>
		/// Represents the <c>IsNonDefaultUsageContext</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>IsNonDefaultUsageContext</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>IsNonDefaultUsageContext</c> represents whether a non-default <c>UsageContext</c> is currently in effect.</para>
		/// </remarks>
		public static PropertyModel IsNonDefaultUsageContextProperty => new PropertyModel(
			Type,
			"IsNonDefaultUsageContext",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Whether a non-default UsageContext is currently in effect.")
		);

		/// <summary>
		/// Represents the <c>IsNullAllowed</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>IsNullAllowed</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>IsNullAllowed</c> represents whether null values are allowed to be entered by the user.</para>
		/// </remarks>
		public static PropertyModel IsNullAllowedProperty => new PropertyModel(
			Type,
			"IsNullAllowed",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Whether null values are allowed to be entered by the user.")
		);

		/// <summary>
		/// Represents the <c>IsPopupOpen</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>IsPopupOpen</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>IsPopupOpen</c> represents whether the popup is open.</para>
		/// </remarks>
		public static PropertyModel IsPopupOpenProperty => new PropertyModel(
			Type,
			"IsPopupOpen",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Whether the popup is open.")
		);

		/// <summary>
		/// Represents the <c>IsReadOnly</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>IsReadOnly</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>IsReadOnly</c> represents whether the edit box is read-only.</para>
		/// </remarks>
		public static PropertyModel IsReadOnlyProperty => new PropertyModel(
			Type,
			"IsReadOnly",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Whether the edit box is read-only.")
		);

		/// <summary>
		/// Represents the <c>IsUndoEnabled</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>IsUndoEnabled</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>IsUndoEnabled</c> represents whether undo/redo support is enabled for the text-editing portion of the control.</para>
		/// </remarks>
		public static PropertyModel IsUndoEnabledProperty => new PropertyModel(
			Type,
			"IsUndoEnabled",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Whether undo/redo support is enabled for the text-editing portion of the control.")
		);

		/// <summary>
		/// Represents the <c>PlaceholderText</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>PlaceholderText</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>PlaceholderText</c> represents the text that is displayed in the control until the value is changed by a user action or some other operation.</para>
		/// </remarks>
		public static PropertyModel PlaceholderTextProperty => new PropertyModel(
			Type,
			"PlaceholderText",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The text that is displayed in the control until the value is changed by a user action or some other operation.")
		);

		/// <summary>
		/// Represents the <c>PopupBackground</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>PopupBackground</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>PopupBackground</c> represents the <c>Brush</c> to use for the popup background.</para>
		/// </remarks>
		public static PropertyModel PopupBackgroundProperty => new PropertyModel(
			Type,
			"PopupBackground",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The Brush to use for the popup background.")
		);

		/// <summary>
		/// Represents the <c>PopupBorderBrush</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>PopupBorderBrush</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>PopupBorderBrush</c> represents the <c>Brush</c> to use for the popup border.</para>
		/// </remarks>
		public static PropertyModel PopupBorderBrushProperty => new PropertyModel(
			Type,
			"PopupBorderBrush",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The Brush to use for the popup border.")
		);

		/// <summary>
		/// Represents the <c>PopupPickerStyle</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>PopupPickerStyle</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>PopupPickerStyle</c> represents the optional custom Style that can be applied to the picker within the popup.</para>
		/// </remarks>
		public static PropertyModel PopupPickerStyleProperty => new PropertyModel(
			Type,
			"PopupPickerStyle",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The optional custom Style that can be applied to the picker within the popup.")
		);

		/// <summary>
		/// Represents the <c>SpinnerVisibility</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>SpinnerVisibility</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>SpinnerVisibility</c> represents whether and when the control has a spinner available.</para>
		/// </remarks>
		public static PropertyModel SpinnerVisibilityProperty => new PropertyModel(
			Type,
			"SpinnerVisibility",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("If and when the control has a spinner available.")
		);

		/// <summary>
		/// Represents the <c>SpinWrapping</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>SpinWrapping</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>SpinWrapping</c> represents the wrapping behavior used when spinning past a minimum or maximum value in the active part.</para>
		/// </remarks>
		public static PropertyModel SpinWrappingProperty => new PropertyModel(
			Type,
			"SpinWrapping",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The wrapping behavior used when spinning past a minimum or maximum value in the active part.")
		);

		/// <summary>
		/// Represents the <c>TextAlignment</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>TextAlignment</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>TextAlignment</c> represents the text alignment of the text editing area.</para>
		/// </remarks>
		public static PropertyModel TextAlignmentProperty => new PropertyModel(
			Type,
			"TextAlignment",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The text alignment of the text editing area.")
		);

		/// <summary>
		/// Represents the <c>UsageContext</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>UsageContext</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>UsageContext</c> represents the usage context of the control, which may alter its appearance.</para>
		/// </remarks>
		public static PropertyModel UsageContextProperty => new PropertyModel(
			Type,
			"UsageContext",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The usage context of the control, which may alter its appearance.")
		);

		/// <summary>
		/// Represents the <c>Value</c> property
		/// on <c>DoubleEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>Value</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>Value</c> represents the committed value of the control.</para>
		/// </remarks>
		public static PropertyModel ValueProperty => new PropertyModel(
			Type,
			"Value",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The committed value of the control.")
		);

		/// <summary>
		/// Initializes a new instance of the <see cref="DoubleEditBoxModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="T:Microsoft.Windows.Design.Model.ModelItem"/> instance wrapped by this object.</param>
		protected DoubleEditBoxModel(ModelItem item) : base(item) { }
		
		/// <summary>
		/// Gets the <c>DoubleEditBoxModel</c> instance for the supplied model.
		/// </summary>
		/// <param name="item">The <see cref="T:Microsoft.Windows.Design.Model.ModelItem"/> instance for which to get a wrapping object.</param>
		/// <returns>The <c>DoubleEditBoxModel</c> instance for the supplied model.</returns>
		public static DoubleEditBoxModel For(ModelItem item) => For<DoubleEditBoxModel>(item, i => new DoubleEditBoxModel(i));
		
		/// <summary>
		/// Gets or sets the platform-specific <c>Type</c> associated with the model.
		/// </summary>
		/// <value>
		/// The platform-specific <c>Type</c> associated with the model.
		/// The default value is <c>null</c>.
		/// </value>
		public static Type PlatformType { get; set; }
	}
}
