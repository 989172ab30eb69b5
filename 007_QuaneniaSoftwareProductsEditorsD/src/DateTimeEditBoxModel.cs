namespace QuaneniaSoftware.Products.Editors.Design.Models
{
	using System;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System.ComponentModel;

	/// <summary>
	/// Represents the public design-time model for a <c>DateTimeEditBox</c>.
	/// </summary>
	public class DateTimeEditBoxModel : PartEditBoxBaseModel
	{
		/// <summary>
		/// Represents the TypeIdentifier to be used within the design-time metadata.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "DateTimeEditBox");
		
		/// <summary>
		/// Represents the <c>Format</c> property
		/// on <c>DateTimeEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>Format</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>Format</c> represents the date/time format string.</para>
		/// </remarks>
		public static PropertyModel FormatProperty => new PropertyModel(
			Type,
			"Format",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("The date/time format string.")
		);

		/// <summary>
		/// Represents the <c>Maximum</c> property
		/// on <c>DateTimeEditBox</c>.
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
		/// on <c>DateTimeEditBox</c>.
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
		/// Represents the <c>CommitTriggers</c> property
		/// on <c>DateTimeEditBox</c>.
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
		/// on <c>DateTimeEditBox</c>.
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
		/// on <c>DateTimeEditBox</c>.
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
		/// on <c>DateTimeEditBox</c>.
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
		/// on <c>DateTimeEditBox</c>.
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
		/// on <c>DateTimeEditBox</c>.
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
		/// on <c>DateTimeEditBox</c>.
		/// </summary>
		/// <value>
		/// A <see cref="PropertyModel"/> describing the <c>IsNonDefaultUsageContext</c> property.
		/// </value>
		/// <remarks>
		/// <para><c>IsNonDefaultUsageContext</c> represents whether a non-default UsageContext is currently in effect.</para>
		/// </remarks>
		public static PropertyModel IsNonDefaultUsageContextProperty => new PropertyModel(
			Type,
			"IsNonDefaultUsageContext",
			new CategoryAttribute(CommonPropertiesCategoryName),
			new DescriptionAttribute("Whether a non-default UsageContext is currently in effect.")
		);

		/// <summary>
		/// Represents the <c>IsNullAllowed</c> property
		/// on <c>DateTimeEditBox</c>.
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
		/// on <c>DateTimeEditBox</c>.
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
		/// on <c>DateTimeEditBox</c>.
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
		/// on <c>DateTimeEditBox</c>.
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
		/// on <c>DateTimeEditBox</c>.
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
		/// on <c>DateTimeEditBox</c>.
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
		/// on <c>DateTimeEditBox</c>.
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
		/// on <c>DateTimeEditBox</c>.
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
		/// on <c>DateTimeEditBox</c>.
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
		/// on <c>DateTimeEditBox</c>.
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
		/// on <c>DateTimeEditBox</c>.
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
		/// on <c>DateTimeEditBox</c>.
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
		/// on <c>DateTimeEditBox</c>.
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
		/// Initializes a new instance of the <see cref="DateTimeEditBoxModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="T:Microsoft.Windows.Design.Model.ModelItem"/> instance wrapped by this object.</param>
		protected DateTimeEditBoxModel(ModelItem item) : base(item) { }
		
		/// <summary>
		/// Gets the <c>DateTimeEditBoxModel</c> instance for the supplied model.
		/// </summary>
		/// <param name="item">The <see cref="T:Microsoft.Windows.Design.Model.ModelItem"/> instance for which to get a wrapping object.</param>
		/// <returns>The <c>DateTimeEditBoxModel</c> instance for the supplied model.</returns>
		public static DateTimeEditBoxModel For(ModelItem item) => For<DateTimeEditBoxModel>(item, i => new DateTimeEditBoxModel(i));
		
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
