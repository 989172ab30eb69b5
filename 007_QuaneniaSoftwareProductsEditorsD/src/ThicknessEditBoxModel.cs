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
	/// Represents the view model for <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox"/> objects.
	/// </summary>
	public class ThicknessEditBoxModel : PartEditBoxBaseModel {

		/// <summary>
		/// Represents the <see cref="TypeIdentifier"/> for the platform type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/editors", "ThicknessEditBox");

		/// <summary>
		/// Gets or sets the current platform type.
		/// </summary>
		public static Type PlatformType { get; set; }

		#region DefaultValueProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.DefaultValue"/> property.
		/// </summary>
		public static PropertyModel DefaultValueProperty {
			// Every read of this getter builds a new PropertyModel. Two reads never yield the same
			// instance, so reference comparison between them is always false.
			get {
				// The nameof yields only "DefaultValue". Paired with this class's Type, that name
				// identifies the entry, and renaming the member on ThicknessEditBox breaks the
				// build here rather than leaving a mismatched string.
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.DefaultValue),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The value to set when incrementing/decrementing from a null value.")
				);
			}
		}

		#endregion

		#region FormatProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.Format"/> property.
		/// </summary>
		public static PropertyModel FormatProperty {
			get {
				// All entries in this class pass CommonPropertiesCategoryName, so they share one
				// category in the property grid. A new entry needs the same argument to sit with
				// them.
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.Format),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The number format string.")
				);
			}
		}

		#endregion

		#region IsNaNAllowedProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.IsNaNAllowed"/> property.
		/// </summary>
		public static PropertyModel IsNaNAllowedProperty {
			get {
				// This list matches SizeEditBoxModel name for name and in the same order. Nothing
				// shares the code between the two, so an entry added to one model does not appear
				// in the other.
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.IsNaNAllowed),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether Double.NaN is accepted as a component value.")
				);
			}
		}

		#endregion

		#region IsNegativeInfinityAllowedProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.IsNegativeInfinityAllowed"/> property.
		/// </summary>
		public static PropertyModel IsNegativeInfinityAllowedProperty {
			get {
				// The DescriptionAttribute text is what the designer's property grid shows as help
				// for this property. The string is identical to the one in SizeEditBoxModel but is
				// kept separately here.
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.IsNegativeInfinityAllowed),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether Double.NegativeInfinity is accepted as a component value.")
				);
			}
		}

		#endregion

		#region IsPositiveInfinityAllowedProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.IsPositiveInfinityAllowed"/> property.
		/// </summary>
		public static PropertyModel IsPositiveInfinityAllowedProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.IsPositiveInfinityAllowed),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether Double.PositiveInfinity is accepted as a component value.")
				);
			}
		}

		#endregion

		#region LargeChangeProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.LargeChange"/> property.
		/// </summary>
		public static PropertyModel LargeChangeProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.LargeChange),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The large change value.")
				);
			}
		}

		#endregion

		#region MaximumProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.Maximum"/> property.
		/// </summary>
		public static PropertyModel MaximumProperty {
			get {
				// Maximum and Minimum are registered as two unrelated PropertyModel instances.
				// Nothing in this class checks or links their values.
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.Maximum),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The highest possible value.")
				);
			}
		}

		#endregion

		#region MinimumProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.Minimum"/> property.
		/// </summary>
		public static PropertyModel MinimumProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.Minimum),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The lowest possible value.")
				);
			}
		}

		#endregion

		#region RoundingDecimalPlaceProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.RoundingDecimalPlace"/> property.
		/// </summary>
		public static PropertyModel RoundingDecimalPlaceProperty {
			get {
				// Because the name comes from nameof against ThicknessEditBox, that control type
				// must expose a member with this name, or this file fails to compile.
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.RoundingDecimalPlace),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The rounding decimal place.")
				);
			}
		}

		#endregion

		#region SmallChangeProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.SmallChange"/> property.
		/// </summary>
		public static PropertyModel SmallChangeProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.SmallChange),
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
				// This nameof targets a member on ValueEditBox, but it still yields just
				// "CommitTriggers". The owner passed is this class's Type, so the entry is
				// registered against ThicknessEditBox.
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
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.HasPopup"/> property.
		/// </summary>
		public static PropertyModel HasPopupProperty {
			get {
				// From here to Value each getter repeats one shape: this class's Type, a nameof
				// name, the shared category and a description. Only the name and the description
				// vary.
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.HasPopup),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the control has a popup available.")
				);
			}
		}

		#endregion

		#region InlinesProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.Inlines"/> property.
		/// </summary>
		public static PropertyModel InlinesProperty {
			get {
				// Like every getter here, this one allocates on each access. Repeated reads during
				// metadata setup each produce a separate object.
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.Inlines),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The collection of inline UI element placed within the control.")
				);
			}
		}

		#endregion

		#region InputScopeNameValueProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.InputScopeNameValue"/> property.
		/// </summary>
		public static PropertyModel InputScopeNameValueProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.InputScopeNameValue),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The InputScopeNameValue to use for the editable text.")
				);
			}
		}

		#endregion

		#region IsArrowKeyPartNavigationEnabledProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.IsArrowKeyPartNavigationEnabled"/> property.
		/// </summary>
		public static PropertyModel IsArrowKeyPartNavigationEnabledProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.IsArrowKeyPartNavigationEnabled),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the left/right arrow keys can be used to move between and select editable parts.")
				);
			}
		}

		#endregion

		#region IsEditableProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.IsEditable"/> property.
		/// </summary>
		public static PropertyModel IsEditableProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.IsEditable),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the edit box's text area is editable.")
				);
			}
		}

		#endregion

		#region IsNonDefaultUsageContextProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.IsNonDefaultUsageContext"/> property.
		/// </summary>
		public static PropertyModel IsNonDefaultUsageContextProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.IsNonDefaultUsageContext),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether a non-default UsageContext is currently in effect.")
				);
			}
		}

		#endregion

		#region IsNullAllowedProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.IsNullAllowed"/> property.
		/// </summary>
		public static PropertyModel IsNullAllowedProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.IsNullAllowed),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether null values are allowed to be entered by the user.")
				);
			}
		}

		#endregion

		#region IsPopupOpenProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.IsPopupOpen"/> property.
		/// </summary>
		public static PropertyModel IsPopupOpenProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.IsPopupOpen),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the popup is open.")
				);
			}
		}

		#endregion

		#region IsReadOnlyProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.IsReadOnly"/> property.
		/// </summary>
		public static PropertyModel IsReadOnlyProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.IsReadOnly),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether the edit box is read-only.")
				);
			}
		}

		#endregion

		#region IsUndoEnabledProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.IsUndoEnabled"/> property.
		/// </summary>
		public static PropertyModel IsUndoEnabledProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.IsUndoEnabled),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Whether undo/redo support is enabled for the text-editing portion of the control.")
				);
			}
		}

		#endregion

		#region PlaceholderTextProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.PlaceholderText"/> property.
		/// </summary>
		public static PropertyModel PlaceholderTextProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.PlaceholderText),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The text that is displayed in the control until the value is changed by a user action or some other operation.")
				);
			}
		}

		#endregion

		#region PopupBackgroundProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.PopupBackground"/> property.
		/// </summary>
		public static PropertyModel PopupBackgroundProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.PopupBackground),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The Brush to use for the popup background.")
				);
			}
		}

		#endregion

		#region PopupBorderBrushProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.PopupBorderBrush"/> property.
		/// </summary>
		public static PropertyModel PopupBorderBrushProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.PopupBorderBrush),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The Brush to use for the popup border.")
				);
			}
		}

		#endregion

		#region PopupPickerStyleProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.PopupPickerStyle"/> property.
		/// </summary>
		public static PropertyModel PopupPickerStyleProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.PopupPickerStyle),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The optional custom Style that can be applied to the picker within the popup.")
				);
			}
		}

		#endregion

		#region SpinnerVisibilityProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.SpinnerVisibility"/> property.
		/// </summary>
		public static PropertyModel SpinnerVisibilityProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.SpinnerVisibility),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("If and when the control has a spinner available.")
				);
			}
		}

		#endregion

		#region SpinWrappingProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.SpinWrapping"/> property.
		/// </summary>
		public static PropertyModel SpinWrappingProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.SpinWrapping),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The wrapping behavior used when spinning past a minimum or maximum value in the active part.")
				);
			}
		}

		#endregion

		#region TextAlignmentProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.TextAlignment"/> property.
		/// </summary>
		public static PropertyModel TextAlignmentProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.TextAlignment),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The text alignment of the text editing area.")
				);
			}
		}

		#endregion

		#region UsageContextProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.UsageContext"/> property.
		/// </summary>
		public static PropertyModel UsageContextProperty {
			get {
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.UsageContext),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The usage context of the control, which may alter its appearance.")
				);
			}
		}

		#endregion

		#region ValueProperty

		/// <summary>
		/// Represents the <see cref="PropertyModel"/> for the <see cref="QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.Value"/> property.
		/// </summary>
		public static PropertyModel ValueProperty {
			get {
				// No getter reads another, so the order of the regions has no effect on the
				// result.
				return new PropertyModel(
					Type,
					nameof(QuaneniaSoftware.Windows.Controls.Editors.ThicknessEditBox.Value),
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("The committed value of the control.")
				);
			}
		}

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="ThicknessEditBoxModel"/> class;
		/// </summary>
		/// <param name="item">The current model item.</param>
		protected ThicknessEditBoxModel(ModelItem item)
			: base(item) {
		}
		
		/// <summary>
		/// Gets the <see cref="ThicknessEditBoxModel"/> for the specified model item.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/>.</param>
		/// <returns>The <see cref="ThicknessEditBoxModel"/> for the model item.</returns>
		public static ThicknessEditBoxModel For(ModelItem item) {
			// The constructor is protected and needs a ModelItem, which rules out creating the
			// model through a new() constraint. The lambda passes the item straight to that
			// constructor.
			return For<ThicknessEditBoxModel>(item, i => new ThicknessEditBoxModel(i));
		}
	}
}
