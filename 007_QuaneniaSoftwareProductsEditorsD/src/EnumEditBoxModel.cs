using System.ComponentModel;

namespace QuaneniaSoftware.Products.Editors.Design.Models
{
	using System;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using QuaneniaSoftware.Products.Windows.Design.Models;

	/// <summary>Represents a design-time interactor for the <see cref="EnumEditBox"/> control.</summary>
	public class EnumEditBoxModel : PartEditBoxBaseModel
	{
		// Type
		/// <summary>Identifies the Type represented by this class.</summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "EnumEditBox");

		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.EnumSortComparer"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.EnumSortComparer"/> property.</value>
		public static PropertyModel EnumSortComparerProperty => new PropertyModel(Type, "EnumSortComparer", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The IComparer used to sort the enumeration values.") });

		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.EnumType"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.EnumType"/> property.</value>
		public static PropertyModel EnumTypeProperty => new PropertyModel(Type, "EnumType", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The enumeration type.") });

		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.UseDisplayAttributes"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.UseDisplayAttributes"/> property.</value>
		public static PropertyModel UseDisplayAttributesProperty => new PropertyModel(Type, "UseDisplayAttributes", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether enumeration values should be displayed using an associated DisplayAttribute, if any.") });

		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.CommitTriggers"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.CommitTriggers"/> property.</value>
		public static PropertyModel CommitTriggersProperty => new PropertyModel(Type, "CommitTriggers", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The triggers that will force this control to commit any changes.") });
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.HasPopup"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.HasPopup"/> property.</value>
		public static PropertyModel HasPopupProperty => new PropertyModel(Type, "HasPopup", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the control has a popup available.") });
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.Inlines"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.Inlines"/> property.</value>
		public static PropertyModel InlinesProperty => new PropertyModel(Type, "Inlines", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The collection of inline UI element placed within the control.") });
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.InputScopeNameValue"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.InputScopeNameValue"/> property.</value>
		public static PropertyModel InputScopeNameValueProperty => new PropertyModel(Type, "InputScopeNameValue", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The InputScopeNameValue to use for the editable text.") });
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.IsArrowKeyPartNavigationEnabled"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.IsArrowKeyPartNavigationEnabled"/> property.</value>
		public static PropertyModel IsArrowKeyPartNavigationEnabledProperty => new PropertyModel(Type, "IsArrowKeyPartNavigationEnabled", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the left/right arrow keys can be used to move between and select editable parts.") });
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.IsEditable"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.IsEditable"/> property.</value>
		public static PropertyModel IsEditableProperty => new PropertyModel(Type, "IsEditable", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the edit box's text area is editable.") });
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.IsNonDefaultUsageContext"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.IsNonDefaultUsageContext"/> property.</value>
		public static PropertyModel IsNonDefaultUsageContextProperty => new PropertyModel(Type, "IsNonDefaultUsageContext", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether a non-default UsageContext is currently in effect.") });
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.IsNullAllowed"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.IsNullAllowed"/> property.</value>
		public static PropertyModel IsNullAllowedProperty => new PropertyModel(Type, "IsNullAllowed", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether null values are allowed to be entered by the user.") });
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.IsPopupOpen"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.IsPopupOpen"/> property.</value>
		public static PropertyModel IsPopupOpenProperty => new PropertyModel(Type, "IsPopupOpen", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the popup is open.") });
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.IsReadOnly"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.IsReadOnly"/> property.</value>
		public static PropertyModel IsReadOnlyProperty => new PropertyModel(Type, "IsReadOnly", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the edit box is read-only.") });
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.IsUndoEnabled"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.IsUndoEnabled"/> property.</value>
		public static PropertyModel IsUndoEnabledProperty => new PropertyModel(Type, "IsUndoEnabled", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether undo/redo support is enabled for the text-editing portion of the control.") });
				
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.PlaceholderText"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.PlaceholderText"/> property.</value>
		public static PropertyModel PlaceholderTextProperty => new PropertyModel(Type, "PlaceholderText", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The text that is displayed in the control until the value is changed by a user action or some other operation.") });
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.PopupBackground"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.PopupBackground"/> property.</value>
		public static PropertyModel PopupBackgroundProperty => new PropertyModel(Type, "PopupBackground", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use for the popup background.") });
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.PopupBorderBrush"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.PopupBorderBrush"/> property.</value>
		public static PropertyModel PopupBorderBrushProperty => new PropertyModel(Type, "PopupBorderBrush", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The Brush to use for the popup border.") });
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.PopupPickerStyle"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.PopupPickerStyle"/> property.</value>
		public static PropertyModel PopupPickerStyleProperty => new PropertyModel(Type, "PopupPickerStyle", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The optional custom Style that can be applied to the picker within the popup.") });
				
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.SpinnerVisibility"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.SpinnerVisibility"/> property.</value>
		public static PropertyModel SpinnerVisibilityProperty => new PropertyModel(Type, "SpinnerVisibility", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("If and when the control has a spinner available.") });
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.SpinWrapping"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.SpinWrapping"/> property.</value>
		public static PropertyModel SpinWrappingProperty => new PropertyModel(Type, "SpinWrapping", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The wrapping behavior used when spinning past a minimum or maximum value in the active part.") });
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.TextAlignment"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.TextAlignment"/> property.</value>
		public static PropertyModel TextAlignmentProperty => new PropertyModel(Type, "TextAlignment", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The text alignment of the text editing area.") });
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.UsageContext"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.UsageContext"/> property.</value>
		public static PropertyModel UsageContextProperty => new PropertyModel(Type, "UsageContext", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The usage context of the control, which may alter its appearance.") });
		
		/// <summary>Returns the <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.Value"/> property.</summary>
		/// <value>The <see cref="PropertyModel"/> for the control's <see cref="EnumEditBox.Value"/> property.</value>
		public static PropertyModel ValueProperty => new PropertyModel(Type, "Value", new Attribute[] { new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The committed value of the control.") });
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EnumEditBoxModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> to attach this instance to.</param>
		protected EnumEditBoxModel(ModelItem item)
			: base(item) 
		{
		}
		
		/// <summary>
		/// Returns an appropriate <see cref="EnumEditBoxModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/>.</param>
		/// <returns>An appropriate <see cref="EnumEditBoxModel"/> for the specified <see cref="ModelItem"/>.</returns>
		public static EnumEditBoxModel For(ModelItem item) {
			// The lambda exists because the EnumEditBoxModel constructor is protected and only
			// code inside this class may call it. The generic helper receives the lambda rather
			// than calling the constructor itself. Keep the type argument and the constructed type
			// the same when copying this pattern to another model. Every ...Property member above
			// is expression-bodied, so each read builds a new PropertyModel with a new attribute
			// array. Two reads of the same member are therefore distinct objects and should be
			// compared by content, not by reference. Editing a returned instance also has no
			// effect on later reads. All of them use CommonPropertiesCategoryName, so they appear
			// in a single category and are told apart only by name and description.
			return For<EnumEditBoxModel>(item, i => new EnumEditBoxModel(i));
		}

		/// <summary>Gets or sets the platform type.</summary>
		/// <value>The platform type.</value>
		public static new Type PlatformType { get; set; }
	}
}
