namespace QuaneniaSoftware.Products.Editors.Design.Models
{
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Interaction;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System;
	using System.ComponentModel;
	
	/// <summary>Represents an <see cref="Int32EditBox"/> in the Visual Studio design-time environment.</summary>
	/// <remarks><para>WPF Compatibility: <img src="/images/WPFCompatible.png" /></para></remarks>
	public class Int32EditBoxModel : PartEditBoxBaseModel
	{
		/// <summary>Gets the <see cref="TypeIdentifier"/> for the <see cref="Int32EditBoxModel"/>.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "Int32EditBox");

		/// <summary>Initializes a new instance of the <see cref="Int32EditBoxModel"/> class.</summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected Int32EditBoxModel(ModelItem item)
			: base(item)
		{
		}

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.CalculatorPopupPickerStyle"/> property.</summary>
		public static PropertyModel CalculatorPopupPickerStyleProperty { get { return new PropertyModel(Type, "CalculatorPopupPickerStyle", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Style that uses a Calculator control.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.DefaultValue"/> property.</summary>
		public static PropertyModel DefaultValueProperty { get { return new PropertyModel(Type, "DefaultValue", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The value to set when incrementing/decrementing from a null value.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.Format"/> property.</summary>
		public static PropertyModel FormatProperty { get { return new PropertyModel(Type, "Format", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The number format string.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.LargeChange"/> property.</summary>
		public static PropertyModel LargeChangeProperty { get { return new PropertyModel(Type, "LargeChange", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The large change value.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.Maximum"/> property.</summary>
		public static PropertyModel MaximumProperty { get { return new PropertyModel(Type, "Maximum", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The highest possible value.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.Minimum"/> property.</summary>
		public static PropertyModel MinimumProperty { get { return new PropertyModel(Type, "Minimum", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The lowest possible value.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.PickerKind"/> property.</summary>
		public static PropertyModel PickerKindProperty { get { return new PropertyModel(Type, "PickerKind", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("An Int32EditBoxPickerKind indicating the pre-defined Style to apply to the picker used within the popup.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.SmallChange"/> property.</summary>
		public static PropertyModel SmallChangeProperty { get { return new PropertyModel(Type, "SmallChange", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The small change value.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.CommitTriggers"/> property.</summary>
		public static PropertyModel CommitTriggersProperty { get { return new PropertyModel(Type, "CommitTriggers", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The triggers that will force this control to commit any changes.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.HasPopup"/> property.</summary>
		public static PropertyModel HasPopupProperty { get { return new PropertyModel(Type, "HasPopup", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the control has a popup available.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.Inlines"/> property.</summary>
		public static PropertyModel InlinesProperty { get { return new PropertyModel(Type, "Inlines", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The collection of inline UI element placed within the control.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.InputScopeNameValue"/> property.</summary>
		public static PropertyModel InputScopeNameValueProperty { get { return new PropertyModel(Type, "InputScopeNameValue", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The InputScopeNameValue to use for the editable text.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.IsArrowKeyPartNavigationEnabled"/> property.</summary>
		public static PropertyModel IsArrowKeyPartNavigationEnabledProperty { get { return new PropertyModel(Type, "IsArrowKeyPartNavigationEnabled", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the left/right arrow keys can be used to move between and select editable parts.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.IsEditable"/> property.</summary>
		public static PropertyModel IsEditableProperty { get { return new PropertyModel(Type, "IsEditable", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the edit box's text area is editable.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.IsNonDefaultUsageContext"/> property.</summary>
		public static PropertyModel IsNonDefaultUsageContextProperty { get { return new PropertyModel(Type, "IsNonDefaultUsageContext", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether a non-default UsageContext is currently in effect.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.IsNullAllowed"/> property.</summary>
		public static PropertyModel IsNullAllowedProperty { get { return new PropertyModel(Type, "IsNullAllowed", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether null values are allowed to be entered by the user.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.IsPopupOpen"/> property.</summary>
		public static PropertyModel IsPopupOpenProperty { get { return new PropertyModel(Type, "IsPopupOpen", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the popup is open.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.IsReadOnly"/> property.</summary>
		public static PropertyModel IsReadOnlyProperty { get { return new PropertyModel(Type, "IsReadOnly", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the edit box is read-only.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.IsUndoEnabled"/> property.</summary>
		public static PropertyModel IsUndoEnabledProperty { get { return new PropertyModel(Type, "IsUndoEnabled", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether undo/redo support is enabled for the text-editing portion of the control.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.PlaceholderText"/> property.</summary>
		public static PropertyModel PlaceholderTextProperty { get { return new PropertyModel(Type, "PlaceholderText", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The text that is displayed in the control until the value is changed by a user action or some other operation.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.PopupBackground"/> property.</summary>
		public static PropertyModel PopupBackgroundProperty { get { return new PropertyModel(Type, "PopupBackground", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use for the popup background.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.PopupBorderBrush"/> property.</summary>
		public static PropertyModel PopupBorderBrushProperty { get { return new PropertyModel(Type, "PopupBorderBrush", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use for the popup border.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.PopupPickerStyle"/> property.</summary>
		public static PropertyModel PopupPickerStyleProperty { get { return new PropertyModel(Type, "PopupPickerStyle", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The optional custom Style that can be applied to the picker within the popup.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.SpinnerVisibility"/> property.</summary>
		public static PropertyModel SpinnerVisibilityProperty { get { return new PropertyModel(Type, "SpinnerVisibility", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("If and when the control has a spinner available.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.SpinWrapping"/> property.</summary>
		public static PropertyModel SpinWrappingProperty { get { return new PropertyModel(Type, "SpinWrapping", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The wrapping behavior used when spinning past a minimum or maximum value in the active part.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.TextAlignment"/> property.</summary>
		public static PropertyModel TextAlignmentProperty { get { return new PropertyModel(Type, "TextAlignment", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The text alignment of the text editing area.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.UsageContext"/> property.</summary>
		public static PropertyModel UsageContextProperty { get { return new PropertyModel(Type, "UsageContext", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The usage context of the control, which may alter its appearance.") }); } }

		/// <summary>Gets a <see cref="PropertyModel"/> containing information about the <see cref="Int32EditBox.Value"/> property.</summary>
		public static PropertyModel ValueProperty { get { return new PropertyModel(Type, "Value", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The committed value of the control.") }); } }

		/// <summary>Gets a <see cref="Int32EditBoxModel"/> based on the specified <see cref="ModelItem"/>.</summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		/// <returns>A <see cref="Int32EditBoxModel"/> object.</returns>
		public static new Int32EditBoxModel For(ModelItem item)
		{
			// The constructor is protected, so ModelBase cannot create this model on its own. The
			// lambda runs inside this class and passes the item straight to that constructor. The
			// `new` modifier hides the inherited static For. A call through this class returns an
			// Int32EditBoxModel. A call through PartEditBoxBaseModel still binds to the base
			// version at compile time, so it would not produce this type. Derived models that need
			// their own wrapper must declare their own `new` For in the same way.
			return ModelBase.For<Int32EditBoxModel>(item, i => new Int32EditBoxModel(i));
		}

		/// <summary>Gets the associated instance type.</summary>
		public static Type PlatformType { get; set; }
	}
}
