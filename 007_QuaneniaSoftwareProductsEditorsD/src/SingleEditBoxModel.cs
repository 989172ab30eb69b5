namespace QuaneniaSoftware.Products.Editors.Design.Models
{
	using System;
	using System.ComponentModel;
	using QuaneniaSoftware.Products.Editors;
	using QuaneniaSoftware.Products.Editors.Wpf;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

	/// <summary>
	/// Represents a <see cref="SingleEditBox"/>.
	/// </summary>
	public class SingleEditBoxModel : PartEditBoxBaseModel
	{

		/// <summary>Initializes a new instance of the <see cref="SingleEditBoxModel" /> class.</summary>
		/// <param name="item"></param>
		protected SingleEditBoxModel(ModelItem? item)
			: base(item)
		{
		}

		/// <summary>
		/// Specifies the CalculatorPopupPickerStyle property.
		/// </summary>
		public static PropertyModel CalculatorPopupPickerStyleProperty
		{
			get
			{
				// A new PropertyModel is built on every read and nothing here caches it, so two
				// reads give two distinct objects. Type is a static field, so it is initialized
				// before this getter can use it even though it is declared further down.
				return new PropertyModel(
					Type,
					"CalculatorPopupPickerStyle",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The Style that uses a Calculator control.")
				);
			}
		}

		/// <summary>
		/// Specifies the CanSnapToChangePrecision property.
		/// </summary>
		public static PropertyModel CanSnapToChangePrecisionProperty
		{
			get
			{
				// The property name is a plain string checked against the control only at design
				// time. Renaming the property on SingleEditBox is not caught by the compiler, so
				// this string must be changed with it.
				return new PropertyModel(
					Type,
					"CanSnapToChangePrecision",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the value should be snapped to the precision of the incremental change value prior to applying the increment.")
				);
			}
		}

		/// <summary>
		/// Specifies the DefaultValue property.
		/// </summary>
		public static PropertyModel DefaultValueProperty
		{
			get
			{
				// Every property in this class uses the category name from the base model, so all
				// of them appear under one heading in the property grid. To move one property
				// elsewhere, pass a different name for that property only.
				return new PropertyModel(
					Type,
					"DefaultValue",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The value to set when incrementing/decrementing from a null value.")
				);
			}

		}

		/// <summary>
		/// Specifies the Format property.
		/// </summary>
		public static PropertyModel FormatProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"Format",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The number format string.")
				);
			}
		}

		/// <summary>
		/// Specifies the IsNaNAllowed property.
		/// </summary>
		public static PropertyModel IsNaNAllowedProperty
		{
			get
			{
				// NaN and the two infinities each have their own property, so the designer sets
				// each of them independently.
				return new PropertyModel(
					Type,
					"IsNaNAllowed",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether Single.NaN is accepted as a value.")
				);
			}
		}

		/// <summary>
		/// Specifies the IsNegativeInfinityAllowed property.
		/// </summary>
		public static PropertyModel IsNegativeInfinityAllowedProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"IsNegativeInfinityAllowed",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether Single.NegativeInfinity is accepted as a value.")
				);
			}
		}

		/// <summary>
		/// Specifies the IsPositiveInfinityAllowed property.
		/// </summary>
		public static PropertyModel IsPositiveInfinityAllowedProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"IsPositiveInfinityAllowed",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether Single.PositiveInfinity is accepted as a value.")
				);
			}
		}

		/// <summary>
		/// Specifies the LargeChange property.
		/// </summary>
		public static PropertyModel LargeChangeProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"LargeChange",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The large change value.")
				);
			}
		}

		/// <summary>
		/// Specifies the Maximum property.
		/// </summary>
		public static PropertyModel MaximumProperty
		{
			get
			{
				// Only the designer entry is described here. Nothing in this model checks that
				// Minimum stays at or below Maximum.
				return new PropertyModel(
					Type,
					"Maximum",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The highest possible value.")
				);
			}
		}

		/// <summary>
		/// Specifies the Minimum property.
		/// </summary>
		public static PropertyModel MinimumProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"Minimum",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The lowest possible value.")
				);
			}
		}

		/// <summary>
		/// Specifies the PickerKind property.
		/// </summary>
		public static PropertyModel PickerKindProperty
		{
			get
			{
				// The enum name appears only inside the description text. Renaming
				// SingleEditBoxPickerKind will not update it, and the compiler will not flag it.
				return new PropertyModel(
					Type,
					"PickerKind",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("A SingleEditBoxPickerKind indicating the pre-defined Style to apply to the picker used within the popup.")
				);
			}
		}

		/// <summary>
		/// Specifies the RoundingDecimalPlace property.
		/// </summary>
		public static PropertyModel RoundingDecimalPlaceProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"RoundingDecimalPlace",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The rounding decimal place.")
				);
			}
		}

		/// <summary>
		/// Specifies the SmallChange property.
		/// </summary>
		public static PropertyModel SmallChangeProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"SmallChange",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The small change value.")
				);
			}
		}

		/// <summary>
		/// Specifies the CommitTriggers property.
		/// </summary>
		public static PropertyModel CommitTriggersProperty
		{
			get
			{
				// The descriptions are shown as plain text in the property grid, so wording
				// changes here have no effect at runtime.
				return new PropertyModel(
					Type,
					"CommitTriggers",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The triggers that will force this control to commit any changes.")
				);
			}
		}

		/// <summary>
		/// Specifies the HasPopup property.
		/// </summary>
		public static PropertyModel HasPopupProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"HasPopup",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the control has a popup available.")
				);
			}
		}

		/// <summary>
		/// Specifies the Inlines property.
		/// </summary>
		public static PropertyModel InlinesProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"Inlines",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The collection of inline UI element placed within the control.")
				);
			}
		}

		/// <summary>
		/// Specifies the InputScopeNameValue property.
		/// </summary>
		public static PropertyModel InputScopeNameValueProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"InputScopeNameValue",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The InputScopeNameValue to use for the editable text.")
				);
			}
		}

		/// <summary>
		/// Specifies the IsArrowKeyPartNavigationEnabled property.
		/// </summary>
		public static PropertyModel IsArrowKeyPartNavigationEnabledProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"IsArrowKeyPartNavigationEnabled",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the left/right arrow keys can be used to move between and select editable parts.")
				);
			}
		}

		/// <summary>
		/// Specifies the IsEditable property.
		/// </summary>
		public static PropertyModel IsEditableProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"IsEditable",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the edit box's text area is editable.")
				);
			}
		}

		/// <summary>
		/// Specifies the IsNonDefaultUsageContext property.
		/// </summary>
		public static PropertyModel IsNonDefaultUsageContextProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"IsNonDefaultUsageContext",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether a non-default UsageContext is currently in effect.")
				);
			}
		}

		/// <summary>
		/// Specifies the IsNullAllowed property.
		/// </summary>
		public static PropertyModel IsNullAllowedProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"IsNullAllowed",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether null values are allowed to be entered by the user.")
				);
			}
		}

		/// <summary>
		/// Specifies the IsPopupOpen property.
		/// </summary>
		public static PropertyModel IsPopupOpenProperty
		{
			get
			{
				// IsPopupOpen is listed even though it describes a runtime state, so a value set
				// in the designer is stored on the item like any other property.
				return new PropertyModel(
					Type,
					"IsPopupOpen",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the popup is open.")
				);
			}

		}

		/// <summary>
		/// Specifies the IsReadOnly property.
		/// </summary>
		public static PropertyModel IsReadOnlyProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"IsReadOnly",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the edit box is read-only.")
				);
			}
		}

		/// <summary>
		/// Specifies the IsUndoEnabled property.
		/// </summary>
		public static PropertyModel IsUndoEnabledProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"IsUndoEnabled",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether undo/redo support is enabled for the text-editing portion of the control.")
				);
			}
		}

		/// <summary>
		/// Specifies the PlaceholderText property.
		/// </summary>
		public static PropertyModel PlaceholderTextProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"PlaceholderText",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The text that is displayed in the control until the value is changed by a user action or some other operation.")
				);
			}
		}

		/// <summary>
		/// Specifies the PopupBackground property.
		/// </summary>
		public static PropertyModel PopupBackgroundProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"PopupBackground",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The Brush to use for the popup background.")
				);
			}
		}

		/// <summary>
		/// Specifies the PopupBorderBrush property.
		/// </summary>
		public static PropertyModel PopupBorderBrushProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"PopupBorderBrush",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The Brush to use for the popup border.")
				);
			}
		}

		/// <summary>
		/// Specifies the PopupPickerStyle property.
		/// </summary>
		public static PropertyModel PopupPickerStyleProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"PopupPickerStyle",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The optional custom Style that can be applied to the picker within the popup.")
				);
			}
		}

		/// <summary>
		/// Specifies the SpinnerVisibility property.
		/// </summary>
		public static PropertyModel SpinnerVisibilityProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"SpinnerVisibility",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("If and when the control has a spinner available.")
				);
			}

		}

		/// <summary>
		/// Specifies the SpinWrapping property.
		/// </summary>
		public static PropertyModel SpinWrappingProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"SpinWrapping",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The wrapping behavior used when spinning past a minimum or maximum value in the active part.")
				);
			}

		}

		/// <summary>
		/// Specifies the TextAlignment property.
		/// </summary>
		public static PropertyModel TextAlignmentProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"TextAlignment",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The text alignment of the text editing area.")
				);
			}

		}

		/// <summary>
		/// Specifies the UsageContext property.
		/// </summary>
		public static PropertyModel UsageContextProperty
		{
			get
			{
				return new PropertyModel(
					Type,
					"UsageContext",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The usage context of the control, which may alter its appearance.")
				);
			}

		}

		/// <summary>
		/// Specifies the Value property.
		/// </summary>
		public static PropertyModel ValueProperty
		{
			get
			{
				// This description says "committed" value, which sets it apart from the
				// SinglePicker Value description. Keep the wording if the edit box still separates
				// committed values from text being edited.
				return new PropertyModel(
					Type,
					"Value",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The committed value of the control.")
				);
			}

		}

		/// <summary>
		/// Returns an instance of the <see cref="SingleEditBoxModel"/> associated with the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> for which to return an instance.</param>
		/// <returns>The instance of <see cref="SingleEditBoxModel"/> associated with the <see cref="ModelItem"/>.</returns>
		public static SingleEditBoxModel For(ModelItem item)
		{
			// The lambda lets the shared base lookup create this derived model for the item. The
			// constructor is protected, so outside code obtains instances only through For or a
			// subclass. The constructor accepts a null item, but this method's parameter does not.
			return For(
				item,
				(i) => new SingleEditBoxModel(i)
			);
		}

		/// <summary>
		/// Gets or sets the platform type.
		/// </summary>
		public static Type? PlatformType { get; set; }

		/// <summary>
		/// Gets the model type of the <see cref="SingleEditBoxModel"/>.
		/// </summary>
#pragma warning disable CS0618
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "SingleEditBox");
#pragma warning restore
	}
}
