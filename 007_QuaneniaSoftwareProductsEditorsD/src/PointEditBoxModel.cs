using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Editors.Design.Models {
	/// <summary>
	/// Provides a design-time model for a point edit box that can provide a specialized numeric value (<see cref="DevToolsPoint"/>).
	/// </summary>
	public class PointEditBoxModel : PartEditBoxBaseModel {
		/// <summary>
		/// The type identifier for the <see cref="PointEditBoxModel"/>.
		/// </summary>
		public readonly static new Microsoft.Windows.Design.Metadata.TypeIdentifier Type = new Microsoft.Windows.Design.Metadata.TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "PointEditBox");

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.DefaultValue"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel DefaultValueProperty {
			// Each read builds a fresh PropertyModel, so two reads never return the same instance.
			// Keep one if identity matters.
			get {
				// The name is passed as a plain string against this class's Type, so it must match
				// the PointEditBox property exactly. A rename on the control is not picked up
				// here.
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"DefaultValue",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The value to set when incrementing/decrementing from a null value.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.Format"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel FormatProperty {
			// Every getter here has the same shape: this class's Type, a property name, and the
			// shared common category, so the designer lists them all in one group.
			get {
				// Format is only named and described here. Nothing in the model checks the format
				// string.
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"Format",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The number format string.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.IsNaNAllowed"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsNaNAllowedProperty {
			// NaN, negative infinity and positive infinity each get their own flag. Setting one
			// says nothing about the other two.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"IsNaNAllowed",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether Double.NaN is accepted as a component value.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.IsNegativeInfinityAllowed"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsNegativeInfinityAllowedProperty {
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"IsNegativeInfinityAllowed",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether Double.NegativeInfinity is accepted as a component value.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.IsPositiveInfinityAllowed"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsPositiveInfinityAllowedProperty {
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"IsPositiveInfinityAllowed",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether Double.PositiveInfinity is accepted as a component value.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.LargeChange"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel LargeChangeProperty {
			// LargeChange and SmallChange are separate entries, and the model does not relate
			// their sizes.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"LargeChange",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The large change value.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.Maximum"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel MaximumProperty {
			// Maximum and Minimum are modeled independently, so nothing here keeps Minimum at or
			// below Maximum.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"Maximum",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The highest possible value.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.Minimum"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel MinimumProperty {
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"Minimum",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The lowest possible value.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.RoundingDecimalPlace"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel RoundingDecimalPlaceProperty {
			// RoundingDecimalPlace is exposed by name only. This model puts no range on it.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"RoundingDecimalPlace",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The rounding decimal place.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.SmallChange"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel SmallChangeProperty {
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"SmallChange",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The small change value.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.CommitTriggers"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel CommitTriggersProperty {
			// Only the edit box declares CommitTriggers. PointPickerModel has no such entry.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"CommitTriggers",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The triggers that will force this control to commit any changes.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.HasPopup"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel HasPopupProperty {
			// HasPopup and IsPopupOpen are separate entries. The model does not tie one to the
			// other.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"HasPopup",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether the control has a popup available.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.Inlines"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel InlinesProperty {
			// Inlines is a collection property, but the model passes only its name, not its
			// element type.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"Inlines",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The collection of inline UI element placed within the control.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.InputScopeNameValue"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel InputScopeNameValueProperty {
			// The name keeps the InputScopeNameValue spelling as written, so it must stay
			// identical to the runtime property.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"InputScopeNameValue",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The InputScopeNameValue to use for the editable text.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.IsArrowKeyPartNavigationEnabled"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsArrowKeyPartNavigationEnabledProperty {
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"IsArrowKeyPartNavigationEnabled",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether the left/right arrow keys can be used to move between and select editable parts.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.IsEditable"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsEditableProperty {
			// IsEditable and IsReadOnly are distinct entries, and the model does not relate the
			// two.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"IsEditable",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether the edit box's text area is editable.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.IsNonDefaultUsageContext"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsNonDefaultUsageContextProperty {
			// IsNonDefaultUsageContext is modeled apart from UsageContext. Keep both names in step
			// if either is renamed.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"IsNonDefaultUsageContext",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether a non-default UsageContext is currently in effect.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.IsNullAllowed"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsNullAllowedProperty {
			// By its description, this flag pairs with DefaultValue, which speaks of incrementing
			// from a null value.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"IsNullAllowed",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether null values are allowed to be entered by the user.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.IsPopupOpen"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsPopupOpenProperty {
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"IsPopupOpen",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether the popup is open.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.IsReadOnly"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsReadOnlyProperty {
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"IsReadOnly",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether the edit box is read-only.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.IsUndoEnabled"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel IsUndoEnabledProperty {
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"IsUndoEnabled",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("Whether undo/redo support is enabled for the text-editing portion of the control.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.PlaceholderText"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel PlaceholderTextProperty {
			// The model only describes the placeholder and sets no text itself.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"PlaceholderText",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The text that is displayed in the control until the value is changed by a user action or some other operation.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.PopupBackground"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel PopupBackgroundProperty {
			// The popup background, border and picker style entries all go in the common category
			// rather than a brush or style category.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"PopupBackground",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The Brush to use for the popup background.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.PopupBorderBrush"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel PopupBorderBrushProperty {
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"PopupBorderBrush",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The Brush to use for the popup border.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.PopupPickerStyle"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel PopupPickerStyleProperty {
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"PopupPickerStyle",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The optional custom Style that can be applied to the picker within the popup.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.SpinnerVisibility"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel SpinnerVisibilityProperty {
			// SpinnerVisibility and SpinWrapping are separate entries. Wrapping is described per
			// active part, not for the whole value.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"SpinnerVisibility",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("If and when the control has a spinner available.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.SpinWrapping"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel SpinWrappingProperty {
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"SpinWrapping",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The wrapping behavior used when spinning past a minimum or maximum value in the active part.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.TextAlignment"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel TextAlignmentProperty {
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"TextAlignment",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The text alignment of the text editing area.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.UsageContext"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel UsageContextProperty {
			// UsageContext is modeled on its own, separate from IsNonDefaultUsageContext above.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"UsageContext",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The usage context of the control, which may alter its appearance.")
					}
				);
			}
		}

		/// <summary>
		/// Provides a property model for <see cref="PointEditBoxModel.Value"/>.
		/// </summary>
		public static QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel ValueProperty {
			// The description calls this the committed value. PointPickerModel's Value uses
			// different wording.
			get {
				return new QuaneniaSoftware.Products.Windows.Design.Models.PropertyModel(
					Type,
					"Value",
					new Attribute[] {
						new CategoryAttribute(CommonPropertiesCategoryName),
						new DescriptionAttribute("The committed value of the control.")
					}
				);
			}
		}


		/// <summary>
		/// Returns a model for the specific <see cref="ModelItem"/>
		/// </summary>
		/// <param name="item">The item to get a model for</param>
		/// <returns>The design-time model</returns>
		public static PointEditBoxModel For(ModelItem item) {
			// The lambda is the factory handed to the inherited For, and it is the only shown call
			// to the protected constructor.
			return For(item, i => new PointEditBoxModel(i));
		}

		/// <summary>
		/// Returns a model for the specific component/element for the runtime type of ModelItem.
		/// </summary>
		/// <param name="item">The item to get a model for.</param>
		/// <returns>The model for the specific item</returns>
		protected PointEditBoxModel(ModelItem item)
			: base(item) {
		}

		/// <summary>
		/// The platform type for this <see cref="ModelBase"/>, which will be <c>null</c> if no runtime assembly is available.
		/// </summary>
		public new static Type PlatformType { get; set; }
	}
}
