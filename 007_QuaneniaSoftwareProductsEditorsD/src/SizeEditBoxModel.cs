using System;
using System.ComponentModel;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Products.Windows.Design.Models;
using QuaneniaSoftware.Products.Windows.Design.PropertyEditing;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Microsoft.Windows.Design.PropertyEditing;

namespace QuaneniaSoftware.Products.Editors.Design.Models {

	/// <summary>
	/// Represents the view model for <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox"/> objects.
	/// </summary>
	public class SizeEditBoxModel : PartEditBoxBaseModel {

		/// <summary>
		/// Represents the <see cref="TypeIdentifier"/> for the platform type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "SizeEditBox");

		/// <summary>
		/// Gets or sets the current platform type.
		/// </summary>
		public static Type PlatformType { get; set; }

		#region DefaultValueProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.DefaultValue"/> property.
		/// </summary>
		public static PropertyModel DefaultValueProperty {
			// Every read of this getter builds a new PropertyModel. Two reads never return the
			// same instance, so comparing them by reference is always false.
			get {
				// The nameof yields only the simple member name, here "DefaultValue". The designer
				// identifier is that name paired with this class's Type. Renaming the member on
				// SizeEditBox breaks the build here instead of leaving a stale string.
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.DefaultValue),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The value to set when incrementing/decrementing from a null value.")
				);
			}
		}

		#endregion

		#region FormatProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.Format"/> property.
		/// </summary>
		public static PropertyModel FormatProperty {
			get {
				// Every entry in this class passes CommonPropertiesCategoryName, so all of them
				// share one category in the property grid. A new entry needs the same argument to
				// appear beside them.
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.Format),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The number format string.")
				);
			}
		}

		#endregion

		#region IsNaNAllowedProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.IsNaNAllowed"/> property.
		/// </summary>
		public static PropertyModel IsNaNAllowedProperty {
			get {
				// The DescriptionAttribute text is the help text the designer's property grid
				// shows for this property. It is written for the person editing the form, not for
				// code.
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.IsNaNAllowed),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether Double.NaN is accepted as a component value.")
				);
			}
		}

		#endregion

		#region IsNegativeInfinityAllowedProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.IsNegativeInfinityAllowed"/> property.
		/// </summary>
		public static PropertyModel IsNegativeInfinityAllowedProperty {
			get {
				// This entry and its NaN and positive-infinity neighbours are separate
				// registrations built the same way. Each stands alone, so removing one leaves the
				// other two unchanged.
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.IsNegativeInfinityAllowed),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether Double.NegativeInfinity is accepted as a component value.")
				);
			}
		}

		#endregion

		#region IsPositiveInfinityAllowedProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.IsPositiveInfinityAllowed"/> property.
		/// </summary>
		public static PropertyModel IsPositiveInfinityAllowedProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.IsPositiveInfinityAllowed),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether Double.PositiveInfinity is accepted as a component value.")
				);
			}
		}

		#endregion

		#region LargeChangeProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.LargeChange"/> property.
		/// </summary>
		public static PropertyModel LargeChangeProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.LargeChange),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The large change value.")
				);
			}
		}

		#endregion

		#region MaximumProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.Maximum"/> property.
		/// </summary>
		public static PropertyModel MaximumProperty {
			get {
				// This entry and Minimum below are independent PropertyModel instances. Nothing in
				// this class relates the two values to each other.
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.Maximum),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The highest possible value.")
				);
			}
		}

		#endregion

		#region MinimumProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.Minimum"/> property.
		/// </summary>
		public static PropertyModel MinimumProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.Minimum),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The lowest possible value.")
				);
			}
		}

		#endregion

		#region RoundingDecimalPlaceProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.RoundingDecimalPlace"/> property.
		/// </summary>
		public static PropertyModel RoundingDecimalPlaceProperty {
			get {
				// The name comes from nameof against SizeEditBox. A member of that name must
				// therefore exist on the control type at compile time, or this file stops
				// building.
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.RoundingDecimalPlace),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The rounding decimal place.")
				);
			}
		}

		#endregion

		#region SmallChangeProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.SmallChange"/> property.
		/// </summary>
		public static PropertyModel SmallChangeProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.SmallChange),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The small change value.")
				);
			}
		}

		#endregion

		#region CommitTriggersProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ValueEditBox.CommitTriggers"/> property.
		/// </summary>
		public static PropertyModel CommitTriggersProperty {
			get {
				// This nameof names a member on ValueEditBox, yet the string it yields is just
				// "CommitTriggers". The owner passed is still this class's Type, so the entry is
				// registered against SizeEditBox and not against ValueEditBox.
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ValueEditBox.CommitTriggers),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The triggers that will force this control to commit any changes.")
				);
			}
		}

		#endregion

		#region HasPopupProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.HasPopup"/> property.
		/// </summary>
		public static PropertyModel HasPopupProperty {
			get {
				// Every getter from here to Value follows the same pattern: this class's Type, a
				// nameof member name, the shared category and one description. Only the name and
				// the description differ between them.
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.HasPopup),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the control has a popup available.")
				);
			}
		}

		#endregion

		#region InlinesProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.Inlines"/> property.
		/// </summary>
		public static PropertyModel InlinesProperty {
			get {
				// Like the others, this getter allocates on each access. Code that reads it
				// repeatedly during metadata setup gets one object per read.
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.Inlines),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The collection of inline UI element placed within the control.")
				);
			}
		}

		#endregion

		#region InputScopeNameValueProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.InputScopeNameValue"/> property.
		/// </summary>
		public static PropertyModel InputScopeNameValueProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.InputScopeNameValue),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The InputScopeNameValue to use for the editable text.")
				);
			}
		}

		#endregion

		#region IsArrowKeyPartNavigationEnabledProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.IsArrowKeyPartNavigationEnabled"/> property.
		/// </summary>
		public static PropertyModel IsArrowKeyPartNavigationEnabledProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.IsArrowKeyPartNavigationEnabled),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the left/right arrow keys can be used to move between and select editable parts.")
				);
			}
		}

		#endregion

		#region IsEditableProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.IsEditable"/> property.
		/// </summary>
		public static PropertyModel IsEditableProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.IsEditable),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the edit box's text area is editable.")
				);
			}
		}

		#endregion

		#region IsNonDefaultUsageContextProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.IsNonDefaultUsageContext"/> property.
		/// </summary>
		public static PropertyModel IsNonDefaultUsageContextProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.IsNonDefaultUsageContext),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether a non-default UsageContext is currently in effect.")
				);
			}
		}

		#endregion

		#region IsNullAllowedProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.IsNullAllowed"/> property.
		/// </summary>
		public static PropertyModel IsNullAllowedProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.IsNullAllowed),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether null values are allowed to be entered by the user.")
				);
			}
		}

		#endregion

		#region IsPopupOpenProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.IsPopupOpen"/> property.
		/// </summary>
		public static PropertyModel IsPopupOpenProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.IsPopupOpen),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the popup is open.")
				);
			}
		}

		#endregion

		#region IsReadOnlyProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.IsReadOnly"/> property.
		/// </summary>
		public static PropertyModel IsReadOnlyProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.IsReadOnly),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the edit box is read-only.")
				);
			}
		}

		#endregion

		#region IsUndoEnabledProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.IsUndoEnabled"/> property.
		/// </summary>
		public static PropertyModel IsUndoEnabledProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.IsUndoEnabled),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether undo/redo support is enabled for the text-editing portion of the control.")
				);
			}
		}

		#endregion

		#region PlaceholderTextProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.PlaceholderText"/> property.
		/// </summary>
		public static PropertyModel PlaceholderTextProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.PlaceholderText),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The text that is displayed in the control until the value is changed by a user action or some other operation.")
				);
			}
		}

		#endregion

		#region PopupBackgroundProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.PopupBackground"/> property.
		/// </summary>
		public static PropertyModel PopupBackgroundProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.PopupBackground),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The Brush to use for the popup background.")
				);
			}
		}

		#endregion

		#region PopupBorderBrushProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.PopupBorderBrush"/> property.
		/// </summary>
		public static PropertyModel PopupBorderBrushProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.PopupBorderBrush),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The Brush to use for the popup border.")
				);
			}
		}

		#endregion

		#region PopupPickerStyleProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.PopupPickerStyle"/> property.
		/// </summary>
		public static PropertyModel PopupPickerStyleProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.PopupPickerStyle),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The optional custom Style that can be applied to the picker within the popup.")
				);
			}
		}

		#endregion

		#region SpinnerVisibilityProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.SpinnerVisibility"/> property.
		/// </summary>
		public static PropertyModel SpinnerVisibilityProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.SpinnerVisibility),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("If and when the control has a spinner available.")
				);
			}
		}

		#endregion

		#region SpinWrappingProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.SpinWrapping"/> property.
		/// </summary>
		public static PropertyModel SpinWrappingProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.SpinWrapping),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The wrapping behavior used when spinning past a minimum or maximum value in the active part.")
				);
			}
		}

		#endregion

		#region TextAlignmentProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.TextAlignment"/> property.
		/// </summary>
		public static PropertyModel TextAlignmentProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.TextAlignment),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The text alignment of the text editing area.")
				);
			}
		}

		#endregion

		#region UsageContextProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.UsageContext"/> property.
		/// </summary>
		public static PropertyModel UsageContextProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.UsageContext),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The usage context of the control, which may alter its appearance.")
				);
			}
		}

		#endregion

		#region ValueProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.Value"/> property.
		/// </summary>
		public static PropertyModel ValueProperty {
			get {
				// The getters are in no particular order, so reordering them changes nothing. Each
				// one is independent, and none reads another.
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.SizeEditBox.Value),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The committed value of the control.")
				);
			}
		}

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="SizeEditBoxModel"/> class;
		/// </summary>
		/// <param name="item">The current model item.</param>
		protected SizeEditBoxModel(ModelItem item)
			: base(item) {
		}
		
		/// <summary>
		/// Gets the <see cref="SizeEditBoxModel"/> for the specified model item.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/>.</param>
		/// <returns>The <see cref="SizeEditBoxModel"/> for the model item.</returns>
		public static SizeEditBoxModel For(ModelItem item) {
			// The constructor is protected and takes a ModelItem, so a generic helper cannot build
			// the model through a new() constraint. The lambda hands the item to that constructor
			// on the helper's behalf.
			return For<SizeEditBoxModel>(item, i => new SizeEditBoxModel(i));
		}
	}
}
