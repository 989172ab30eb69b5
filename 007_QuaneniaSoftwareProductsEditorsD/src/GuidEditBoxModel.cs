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
	/// Represents a model for the GuidEditBox control.
	/// </summary>
	public class GuidEditBoxModel : PartEditBoxBaseModel
	{
		/// <summary>
		/// The <see cref="TypeIdentifier"/> associated with <see cref="GuidEditBox"/>.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "GuidEditBox");

		/// <summary>
		/// Initializes a new instance of the <see cref="GuidEditBoxModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> with which the new instance is associated.</param>
		protected GuidEditBoxModel(ModelItem item)
			: base(item)
		{
		}

		/// <summary>
		/// Gets the <see cref="PropertyModel"/> for the <c>CommitTriggers</c> property.
		/// </summary>
		public static PropertyModel CommitTriggersProperty
		{
			// This is a getter rather than a cached field, so every read builds a new
			// PropertyModel and a new attribute array. Two reads never return the same object, so
			// code should not rely on reference equality between them.
			get
			{
				// Type ties the name "CommitTriggers" to GuidEditBox in the editors XAML
				// namespace. The string must match the control's property name exactly, because
				// nothing checks it at compile time.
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
				// Every entry in this class uses CommonPropertiesCategoryName, so the property
				// grid groups all of them under one category. Giving one entry a different
				// category moves only that entry.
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
				// IsNonDefaultUsageContext is listed separately from UsageContext. The grid shows
				// each as its own entry with its own description.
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
				// Description strings are the text the property grid shows to designers. Edits
				// here change what users read, not how the control behaves.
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
		/// Gets the <see cref="GuidEditBoxModel"/> corresponding to the specific <see cref="ModelItem"/>,
		/// and creates a new instance if it does not already exist.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> with which the specific instance is associated.</param>
		public static new GuidEditBoxModel For(ModelItem item)
		{
			// The constructor is protected, so the generic base For<T> cannot create this model by
			// itself. The lambda can, because it is declared inside this class. For is declared
			// with new, so it hides the base version. A call made through a base-model reference
			// returns the base type instead of GuidEditBoxModel.
			return For<GuidEditBoxModel>(item, (i) => new GuidEditBoxModel(i));
		}

		/// <summary>
		/// Gets or sets the <see cref="GuidEditBox"/> platform type.
		/// </summary>
		public static new Type PlatformType { get; set; }
	}
}
