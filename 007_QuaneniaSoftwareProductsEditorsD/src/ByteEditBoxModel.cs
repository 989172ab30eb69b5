namespace QuaneniaSoftware.Products.Editors.Design.Models {

	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System;

	/// <summary>Represents the design-time model of the <see cref="ByteEditBox"/> control.</summary>
	public class ByteEditBoxModel : PartEditBoxBaseModel {

		/// <summary>A static reference to the object's type information.</summary>
		public readonly static TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "ByteEditBox");

		/// <summary>The Type of the platform-specific type represented by this model.</summary>
		public static Type PlatformType { get; set; }

		protected ByteEditBoxModel(ModelItem item) : base(item) { }

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.CalculatorPopupPickerStyle"/> property.</summary>
		public static PropertyModel CalculatorPopupPickerStyleProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.CalculatorPopupPickerStyle),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The Style that uses a Calculator control.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.DefaultValue"/> property.</summary>
		public static PropertyModel DefaultValueProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.DefaultValue),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The value to set when incrementing/decrementing from a null value.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.Format"/> property.</summary>
		public static PropertyModel FormatProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.Format),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The number format string.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.LargeChange"/> property.</summary>
		public static PropertyModel LargeChangeProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.LargeChange),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The large change value.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.Maximum"/> property.</summary>
		public static PropertyModel MaximumProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.Maximum),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The highest possible value.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.Minimum"/> property.</summary>
		public static PropertyModel MinimumProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.Minimum),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The lowest possible value.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.PickerKind"/> property.</summary>
		public static PropertyModel PickerKindProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.PickerKind),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("An ByteEditBoxPickerKind indicating the pre-defined Style to apply to the picker used within the popup.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.SmallChange"/> property.</summary>
		public static PropertyModel SmallChangeProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.SmallChange),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The small change value.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.CommitTriggers"/> property.</summary>
		public static PropertyModel CommitTriggersProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.CommitTriggers),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The triggers that will force this control to commit any changes.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.HasPopup"/> property.</summary>
		public static PropertyModel HasPopupProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.HasPopup),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("Whether the control has a popup available.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.Inlines"/> property.</summary>
		public static PropertyModel InlinesProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.Inlines),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The collection of inline UI element placed within the control.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.InputScopeNameValue"/> property.</summary>
		public static PropertyModel InputScopeNameValueProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.InputScopeNameValue),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The InputScopeNameValue to use for the editable text.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.IsArrowKeyPartNavigationEnabled"/> property.</summary>
		public static PropertyModel IsArrowKeyPartNavigationEnabledProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.IsArrowKeyPartNavigationEnabled),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("Whether the left/right arrow keys can be used to move between and select editable parts.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.IsEditable"/> property.</summary>
		public static PropertyModel IsEditableProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.IsEditable),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("Whether the edit box's text area is editable.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.IsNonDefaultUsageContext"/> property.</summary>
		public static PropertyModel IsNonDefaultUsageContextProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.IsNonDefaultUsageContext),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("Whether a non-default UsageContext is currently in effect.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.IsNullAllowed"/> property.</summary>
		public static PropertyModel IsNullAllowedProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.IsNullAllowed),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("Whether null values are allowed to be entered by the user.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.IsPopupOpen"/> property.</summary>
		public static PropertyModel IsPopupOpenProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.IsPopupOpen),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("Whether the popup is open.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.IsReadOnly"/> property.</summary>
		public static PropertyModel IsReadOnlyProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.IsReadOnly),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("Whether the edit box is read-only.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.IsUndoEnabled"/> property.</summary>
		public static PropertyModel IsUndoEnabledProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.IsUndoEnabled),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("Whether undo/redo support is enabled for the text-editing portion of the control.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.PlaceholderText"/> property.</summary>
		public static PropertyModel PlaceholderTextProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.PlaceholderText),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The text that is displayed in the control until the value is changed by a user action or some other operation.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.PopupBackground"/> property.</summary>
		public static PropertyModel PopupBackgroundProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.PopupBackground),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The Brush to use for the popup background.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.PopupBorderBrush"/> property.</summary>
		public static PropertyModel PopupBorderBrushProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.PopupBorderBrush),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The Brush to use for the popup border.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.PopupPickerStyle"/> property.</summary>
		public static PropertyModel PopupPickerStyleProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.PopupPickerStyle),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The optional custom Style that can be applied to the picker within the popup.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.SpinnerVisibility"/> property.</summary>
		public static PropertyModel SpinnerVisibilityProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.SpinnerVisibility),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("If and when the control has a spinner available.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.SpinWrapping"/> property.</summary>
		public static PropertyModel SpinWrappingProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.SpinWrapping),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The wrapping behavior used when spinning past a minimum or maximum value in the active part.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.TextAlignment"/> property.</summary>
		public static PropertyModel TextAlignmentProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.TextAlignment),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The text alignment of the text editing area.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.UsageContext"/> property.</summary>
		public static PropertyModel UsageContextProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.UsageContext),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The usage context of the control, which may alter its appearance.")
			);

		/// <summary>Gets the <see cref="Type"/> instance for the <see cref="ByteEditBox.Value"/> property.</summary>
		public static PropertyModel ValueProperty =>
			new PropertyModel(
				Type,
				nameof(ByteEditBox.Value),
				new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
				new System.ComponentModel.DescriptionAttribute("The committed value of the control.")
			);

		/// <summary>Returns the design-time model for the specified model item.</summary>
		/// <param name="item">The model item for the element.</param>
		/// <returns>A <see cref="ByteEditBoxModel"/> instance.</returns>
		public static ByteEditBoxModel For(ModelItem item) =>
			For<ByteEditBoxModel>(item, i => new ByteEditBoxModel(i));

	}
}
