namespace QuaneniaSoftware.Products.Editors.Design.Models
{
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Interaction;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System;
	using System.ComponentModel;
	
	/// <summary>Represents an <see cref="Int32RectEditBox"/> in the Visual Studio design-time environment.</summary>
	/// <remarks><para>WPF Compatibility: <img src="/images/WPFCompatible.png" /></para></remarks>
	public class Int32RectEditBoxModel : PartEditBoxBaseModel
	{
		/// <summary>Gets the <see cref="TypeIdentifier"/> for the <see cref="Int32RectEditBoxModel"/>.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "Int32RectEditBox");

		/// <summary>Initializes a new instance of the <see cref="Int32RectEditBoxModel"/> class.</summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected Int32RectEditBoxModel(ModelItem item)
			: base(item)
		{
		}

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.DefaultValue"/> property.</summary>
		public static PropertyModel DefaultValueProperty { get { return new PropertyModel(Type, "DefaultValue", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The value to set when incrementing/decrementing from a null value.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.Format"/> property.</summary>
		public static PropertyModel FormatProperty { get { return new PropertyModel(Type, "Format", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The number format string.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.LargeChange"/> property.</summary>
		public static PropertyModel LargeChangeProperty { get { return new PropertyModel(Type, "LargeChange", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The large change value.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.Maximum"/> property.</summary>
		public static PropertyModel MaximumProperty { get { return new PropertyModel(Type, "Maximum", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The highest possible value.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.Minimum"/> property.</summary>
		public static PropertyModel MinimumProperty { get { return new PropertyModel(Type, "Minimum", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The lowest possible value.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.SmallChange"/> property.</summary>
		public static PropertyModel SmallChangeProperty { get { return new PropertyModel(Type, "SmallChange", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The small change value.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.CommitTriggers"/> property.</summary>
		public static PropertyModel CommitTriggersProperty { get { return new PropertyModel(Type, "CommitTriggers", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The triggers that will force this control to commit any changes.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.HasPopup"/> property.</summary>
		public static PropertyModel HasPopupProperty { get { return new PropertyModel(Type, "HasPopup", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the control has a popup available.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.Inlines"/> property.</summary>
		public static PropertyModel InlinesProperty { get { return new PropertyModel(Type, "Inlines", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The collection of inline UI element placed within the control.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.InputScopeNameValue"/> property.</summary>
		public static PropertyModel InputScopeNameValueProperty { get { return new PropertyModel(Type, "InputScopeNameValue", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The InputScopeNameValue to use for the editable text.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.IsArrowKeyPartNavigationEnabled"/> property.</summary>
		public static PropertyModel IsArrowKeyPartNavigationEnabledProperty { get { return new PropertyModel(Type, "IsArrowKeyPartNavigationEnabled", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the left/right arrow keys can be used to move between and select editable parts.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.IsEditable"/> property.</summary>
		public static PropertyModel IsEditableProperty { get { return new PropertyModel(Type, "IsEditable", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the edit box's text area is editable.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.IsNonDefaultUsageContext"/> property.</summary>
		public static PropertyModel IsNonDefaultUsageContextProperty { get { return new PropertyModel(Type, "IsNonDefaultUsageContext", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether a non-default UsageContext is currently in effect.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.IsNullAllowed"/> property.</summary>
		public static PropertyModel IsNullAllowedProperty { get { return new PropertyModel(Type, "IsNullAllowed", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether null values are allowed to be entered by the user.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.IsPopupOpen"/> property.</summary>
		public static PropertyModel IsPopupOpenProperty { get { return new PropertyModel(Type, "IsPopupOpen", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the popup is open.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.IsReadOnly"/> property.</summary>
		public static PropertyModel IsReadOnlyProperty { get { return new PropertyModel(Type, "IsReadOnly", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the edit box is read-only.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.IsUndoEnabled"/> property.</summary>
		public static PropertyModel IsUndoEnabledProperty { get { return new PropertyModel(Type, "IsUndoEnabled", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether undo/redo support is enabled for the text-editing portion of the control.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.PlaceholderText"/> property.</summary>
		public static PropertyModel PlaceholderTextProperty { get { return new PropertyModel(Type, "PlaceholderText", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The text that is displayed in the control until the value is changed by a user action or some other operation.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.PopupBackground"/> property.</summary>
		public static PropertyModel PopupBackgroundProperty { get { return new PropertyModel(Type, "PopupBackground", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use for the popup background.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.PopupBorderBrush"/> property.</summary>
		public static PropertyModel PopupBorderBrushProperty { get { return new PropertyModel(Type, "PopupBorderBrush", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use for the popup border.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.PopupPickerStyle"/> property.</summary>
		public static PropertyModel PopupPickerStyleProperty { get { return new PropertyModel(Type, "PopupPickerStyle", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The optional custom Style that can be applied to the picker within the popup.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.SpinnerVisibility"/> property.</summary>
		public static PropertyModel SpinnerVisibilityProperty { get { return new PropertyModel(Type, "SpinnerVisibility", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("If and when the control has a spinner available.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.SpinWrapping"/> property.</summary>
		public static PropertyModel SpinWrappingProperty { get { return new PropertyModel(Type, "SpinWrapping", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The wrapping behavior used when spinning past a minimum or maximum value in the active part.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.TextAlignment"/> property.</summary>
		public static PropertyModel TextAlignmentProperty { get { return new PropertyModel(Type, "TextAlignment", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The text alignment of the text editing area.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.UsageContext"/> property.</summary>
		public static PropertyModel UsageContextProperty { get { return new PropertyModel(Type, "UsageContext", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The usage context of the control, which may alter its appearance.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32RectEditBox.Value"/> property.</summary>
		public static PropertyModel ValueProperty { get { return new PropertyModel(Type, "Value", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The committed value of the control.") }); } }

		/// <summary>Gets a <see cref="Int32RectEditBoxModel"/> based on the specified <see cref="ModelItem"/>.</summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		/// <returns>A <see cref="Int32RectEditBoxModel"/> object.</returns>
		public static new Int32RectEditBoxModel For(ModelItem item)
		{
			// ModelBase cannot reach this protected constructor, so the lambda builds the model
			// and passes the item through unchanged. The `new` modifier hides
			// PartEditBoxBaseModel's static For. Only a call written against Int32RectEditBoxModel
			// yields this wrapper; a call through the base class binds to the base version.
			return ModelBase.For<Int32RectEditBoxModel>(item, i => new Int32RectEditBoxModel(i));
		}

		/// <summary>Gets the associated instance type.</summary>
		public static Type PlatformType { get; set; }
	}
}
