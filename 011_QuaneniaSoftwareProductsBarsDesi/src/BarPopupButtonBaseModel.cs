using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Products.Bars.Design.Models {
  /// <summary>
	/// Represents a custom <see cref="ModelBase"/> for <c>BarPopupButtonBase</c>.
	/// </summary>
	public class BarPopupButtonBaseModel : MenuModel {

		/// <summary>
		/// Specifies the platform type.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Specifies type identification information for the model.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier(@"http://schemas.quaneniasoftware.com/winfx/xaml/bars", @"BarPopupButtonBase");

		/// <summary>
		/// Initializes a new instance of the <see cref="BarPopupButtonBaseModel"/> class.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> that the model is based on.</param>
		protected BarPopupButtonBaseModel(ModelItem item) : base(item) { }

		/// <summary>
		/// Gets an instance of <see cref="BarPopupButtonBaseModel"/> for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">The model item to return the model for.</param>
		/// <returns>An instances of <see cref="BarPopupButtonBaseModel"/>.</returns>
		public static BarPopupButtonBaseModel For(ModelItem item) {
			// The lambda lets the shared helper call the protected constructor. The cast throws
			// InvalidCastException if the helper returns a model of another type for this item.
			return (BarPopupButtonBaseModel)For<BarPopupButtonBaseModel>(item, i => new BarPopupButtonBaseModel(i));
		}

		/// <summary>
		/// Provides a collection of custom attributes that can be used to extend the design experience for the type.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			get {
				// A new array is built on every access, so a caller that edits the returned array
				// changes no other caller's copy. ToolboxBrowsableAttribute(false) keeps
				// BarPopupButtonBase out of the designer toolbox.
				return new Attribute[] {
					new ToolboxBrowsableAttribute(false)
				};
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.CanEffectivelyExecute"/> property.
		/// </summary>
		public static PropertyModel CanEffectivelyExecuteProperty {
			get {
				// The member name is a plain string the compiler never checks, so it must match
				// the member on BarPopupButtonBase exactly. A rename there silently detaches this
				// entry. Every property in this model shares CommonPropertiesCategoryName, so they
				// all appear under one category.
				return new PropertyModel(Type, "CanEffectivelyExecute",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets whether the control can effectively execute the BarPopupButtonBase.Command.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.CanEffectivelyOpenSubMenu"/> property.
		/// </summary>
		public static PropertyModel CanEffectivelyOpenSubMenuProperty {
			get {
				// A description starting with "Gets whether" marks a read-only member, while "Gets
				// or sets" marks a settable one. Keep that wording in step with the runtime member
				// when its accessibility changes.
				return new PropertyModel(Type, "CanEffectivelyOpenSubMenu",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets whether the control can effectively open its sub-menu.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.CanFocusSelectedGalleryItemOnPopupOpen"/> property.
		/// </summary>
		public static PropertyModel CanFocusSelectedGalleryItemOnPopupOpenProperty {
			get {
				return new PropertyModel(Type, "CanFocusSelectedGalleryItemOnPopupOpen",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets whether the button can focus a selected gallery item when the popup is opened.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.Command"/> property.
		/// </summary>
		public static PropertyModel CommandProperty {
			get {
				// Three descriptions name BarPopupButtonBase.Command as text: this one,
				// CommandParameter and CommandTarget. Renaming Command means editing all three
				// strings by hand.
				return new PropertyModel(Type, "Command",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the ICommand related to this button.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.CommandParameter"/> property.
		/// </summary>
		public static PropertyModel CommandParameterProperty {
			get {
				return new PropertyModel(Type, "CommandParameter",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the parameter for the BarPopupButtonBase.Command.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.CommandTarget"/> property.
		/// </summary>
		public static PropertyModel CommandTargetProperty {
			get {
				// Type here is always BarPopupButtonBaseModel.Type, even when the property is
				// reached through a derived model. Static members bind to the declaring class at
				// compile time.
				return new PropertyModel(Type, "CommandTarget",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the IInputElement target for the BarPopupButtonBase.Command.")
				);
			}
		}
		
		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.CornerRadius"/> property.
		/// </summary>
		public static PropertyModel CornerRadiusProperty {
			get {
				return new PropertyModel(Type, "CornerRadius",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the corner radius of the control's border.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.HasDropShadow"/> property.
		/// </summary>
		public static PropertyModel HasDropShadowProperty {
			get {
				return new PropertyModel(Type, "HasDropShadow",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the popup has a drop shadow.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.HasLabel"/> property.
		/// </summary>
		public static PropertyModel HasLabelProperty {
			get {
				// HasLabel is described as read-only and tied to Label. Change both entries
				// together if the runtime pairing changes.
				return new PropertyModel(Type, "HasLabel",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets whether the control has a BarPopupButtonBase.Label available.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.IsPopupOpen"/> property.
		/// </summary>
		public static PropertyModel IsPopupOpenProperty {
			get {
				// IsPopupOpen and IsPressed are described as settable state. The designer shows
				// them as editable values rather than as read-only indicators.
				return new PropertyModel(Type, "IsPopupOpen",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the popup is currently open.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.IsPressed"/> property.
		/// </summary>
		public static PropertyModel IsPressedProperty {
			get {
				return new PropertyModel(Type, "IsPressed",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets whether the control is currently pressed.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.KeyTipText"/> property.
		/// </summary>
		public static PropertyModel KeyTipTextProperty {
			get {
				return new PropertyModel(Type, "KeyTipText",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the key tip text used to access the control.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.Label"/> property.
		/// </summary>
		public static PropertyModel LabelProperty {
			get {
				return new PropertyModel(Type, "Label",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the text label to display.")
				);
			}
		}
		
		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.ParentGalleryMinWidth"/> property.
		/// </summary>
		public static PropertyModel ParentGalleryMinWidthProperty {
			get {
				// A new PropertyModel is built on each access. Callers that need the same instance
				// across calls must keep their own reference.
				return new PropertyModel(Type, "ParentGalleryMinWidth",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the parent gallery's minimum width.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.PopupAnimation"/> property.
		/// </summary>
		public static PropertyModel PopupAnimationProperty {
			get {
				return new PropertyModel(Type, "PopupAnimation",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the BarPopupButtonBase.PopupAnimation to use in the popup.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.PopupBackground"/> property.
		/// </summary>
		public static PropertyModel PopupBackgroundProperty {
			get {
				return new PropertyModel(Type, "PopupBackground",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the Brush for the popup's background.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.PopupBorderBrush"/> property.
		/// </summary>
		public static PropertyModel PopupBorderBrushProperty {
			get {
				return new PropertyModel(Type, "PopupBorderBrush",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the Brush for the popup's border.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.PopupBorderThickness"/> property.
		/// </summary>
		public static PropertyModel PopupBorderThicknessProperty {
			get {
				return new PropertyModel(Type, "PopupBorderThickness",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the Thickness of the popup's border.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.PopupCornerRadius"/> property.
		/// </summary>
		public static PropertyModel PopupCornerRadiusProperty {
			get {
				return new PropertyModel(Type, "PopupCornerRadius",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the BarPopupButtonBase.CornerRadius of the popup's border.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.PopupHorizontalOffset"/> property.
		/// </summary>
		public static PropertyModel PopupHorizontalOffsetProperty {
			get {
				return new PropertyModel(Type, "PopupHorizontalOffset",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the horizontal offset of the popup.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.PopupIndicatorTemplate"/> property.
		/// </summary>
		public static PropertyModel PopupIndicatorTemplateProperty {
			get {
				return new PropertyModel(Type, "PopupIndicatorTemplate",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the DataTemplate for the popup indicator.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.PopupOpeningCommand"/> property.
		/// </summary>
		public static PropertyModel PopupOpeningCommandProperty {
			get {
				// The description says the command runs before the popup opens, which is the order
				// a property-grid user relies on when wiring MVVM item setup.
				return new PropertyModel(Type, "PopupOpeningCommand",
					new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the ICommand that executes before the buttons's popup is opened, allowing its items to be customized in MVVM scenarios.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.PopupPadding"/> property.
		/// </summary>
		public static PropertyModel PopupPaddingProperty {
			get {
				return new PropertyModel(Type, "PopupPadding",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the Thickness of the popup's padding.")
				);
			}
		}

		/// <summary>
		/// Gets a <see cref="PropertyModel"/> that represents the <see cref="BarPopupButtonBase.PopupVerticalOffset"/> property.
		/// </summary>
		public static PropertyModel PopupVerticalOffsetProperty {
			get {
				return new PropertyModel(Type, "PopupVerticalOffset",
          new CategoryAttribute(CommonPropertiesCategoryName),
					new DescriptionAttribute("Gets or sets the vertical offset of the popup.")
				);
			}
		}

  }
}
