/*
 * Describes the BarComboBox XAML type for the designer. Most of the class is static getters that
 * each construct a new PropertyModel from this class's Type identifier, a property name, the
 * inherited common category and a description, covering text entry and matching, popup appearance
 * and placement, sizing and screen tips. Instance creation goes through For, which passes a
 * factory for the protected constructor to ModelBase.For; the model wraps a ModelItem and inherits
 * gallery-host behavior from BarMenuGalleryHostBaseModel. PlatformType and TypeAttributes follow
 * the same shape as in the other bar models.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Products.Windows.Design.Models;

namespace QuaneniaSoftware.Products.Bars.Design.Models
{
	/// <summary>
	/// Several names here (HasLabel, KeyTipText, ScreenTipHeader, ScreenTipFooter, VariantSize)
	/// also appear on BarButtonModel, but these getters use BarComboBox's Type, so the resulting
	/// PropertyModel objects belong to this type.
	/// </summary>
	public class BarComboBoxModel : BarMenuGalleryHostBaseModel
	{
		#region Public Static Properties

		#region CornerRadiusProperty

		/// <summary>
		/// As in every getter below, the name literal is not compiler-checked and must match the
		/// BarComboBox member's spelling, and a new PropertyModel is built on each access.
		/// </summary>
		public static PropertyModel CornerRadiusProperty
		{
			get
			{
				// Type resolves to BarComboBoxModel.Type, the identifier declared in this class,
				// not one from a base model.
				return new PropertyModel(Type, "CornerRadius",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the corner radius of the control's border."));
			}
		}

		#endregion

		#region HasDropShadowProperty

		/// <summary>
		/// Describes the popup, not the control body, even though it sits apart from the
		/// Popup-prefixed getters in this alphabetical list.
		/// </summary>
		public static PropertyModel HasDropShadowProperty
		{
			get
			{
				return new PropertyModel(Type, "HasDropShadow",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the popup has a drop shadow."));
			}
		}

		#endregion

		#region HasLabelProperty

		public static PropertyModel HasLabelProperty
		{
			get
			{
				return new PropertyModel(Type, "HasLabel",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets whether the control has a Label available."));
			}
		}

		#endregion

		#region InlineImageSourceProperty

		/// <summary>
		/// InlineImageSource and InlineImageSourcePath form a pair in their descriptions: the path
		/// names a gallery item property, and the source is the value read through it for the
		/// selected item.
		/// </summary>
		public static PropertyModel InlineImageSourceProperty
		{
			get
			{
				return new PropertyModel(Type, "InlineImageSource",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets the image source for the selected item to display in the combobox, set via the BarComboBox.InlineImageSourcePath property."));
			}
		}

		#endregion

		#region InlineImageSourcePathProperty

		public static PropertyModel InlineImageSourcePathProperty
		{
			get
			{
				return new PropertyModel(Type, "InlineImageSourcePath",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the path to an ImageSource gallery item property, corresponding to optional inline image display."));
			}
		}

		#endregion

		#region IsEditableProperty

		/// <summary>
		/// IsEditable, IsReadOnly, IsTextCompletionEnabled, IsPreviewEnabledWhenPopupClosed and
		/// IsUnmatchedTextAllowed together describe how typed text is handled; this model only
		/// names them and applies no interplay between them.
		/// </summary>
		public static PropertyModel IsEditableProperty
		{
			get
			{
				return new PropertyModel(Type, "IsEditable",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the combobox is editable."));
			}
		}

		#endregion

		#region IsPopupOpenProperty

		public static PropertyModel IsPopupOpenProperty
		{
			get
			{
				return new PropertyModel(Type, "IsPopupOpen",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the popup is currently open."));
			}
		}

		#endregion

		#region IsPreviewEnabledWhenPopupClosedProperty

		public static PropertyModel IsPreviewEnabledWhenPopupClosedProperty
		{
			get
			{
				return new PropertyModel(Type, "IsPreviewEnabledWhenPopupClosed",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether an editable combobox will preview a gallery item if the item is matched by typed text while the popup is closed."));
			}
		}

		#endregion

		#region IsReadOnlyProperty

		public static PropertyModel IsReadOnlyProperty
		{
			get
			{
				return new PropertyModel(Type, "IsReadOnly",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the combobox is read-only."));
			}
		}

		#endregion

		#region IsStarSizingAllowedProperty

		public static PropertyModel IsStarSizingAllowedProperty
		{
			get
			{
				return new PropertyModel(Type, "IsStarSizingAllowed",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the control can star-size and fill available space when appropriate."));
			}
		}

		#endregion

		#region IsTextCompletionEnabledProperty

		public static PropertyModel IsTextCompletionEnabledProperty
		{
			get
			{
				return new PropertyModel(Type, "IsTextCompletionEnabled",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the control will attempt to complete typed text with a matching item."));
			}
		}

		#endregion

		#region IsUnmatchedTextAllowedProperty

		/// <summary>
		/// The description ties this flag to UnmatchedTextCommand further down, which is exposed as
		/// its own PropertyModel.
		/// </summary>
		public static PropertyModel IsUnmatchedTextAllowedProperty
		{
			get
			{
				return new PropertyModel(Type, "IsUnmatchedTextAllowed",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether committed BarComboBox.Text that is unable to be matched to a gallery item will raise the BarComboBox.UnmatchedTextCommand and possibly be allowed."));
			}
		}

		#endregion

		#region KeyTipTextProperty

		public static PropertyModel KeyTipTextProperty
		{
			get
			{
				return new PropertyModel(Type, "KeyTipText",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the key tip text used to access the control."));
			}
		}

		#endregion

		#region MaxPopupHeightProperty

		public static PropertyModel MaxPopupHeightProperty
		{
			get
			{
				return new PropertyModel(Type, "MaxPopupHeight",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the maximum popup height."));
			}
		}

		#endregion

		#region PlaceholderTextProperty

		public static PropertyModel PlaceholderTextProperty
		{
			get
			{
				return new PropertyModel(Type, "PlaceholderText",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the placeholder text to display when the control is empty."));
			}
		}

		#endregion

		#region PopupAnimationProperty

		/// <summary>
		/// PopupAnimation through PopupVerticalOffset each expose one appearance or placement
		/// setting of the dropdown; PopupCornerRadius is a separate property from CornerRadius,
		/// which applies to the control's own border.
		/// </summary>
		public static PropertyModel PopupAnimationProperty
		{
			get
			{
				return new PropertyModel(Type, "PopupAnimation",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the BarComboBox.PopupAnimation to use in the popup."));
			}
		}

		#endregion

		#region PopupBackgroundProperty

		public static PropertyModel PopupBackgroundProperty
		{
			get
			{
				return new PropertyModel(Type, "PopupBackground",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the Brush for the popup's background."));
			}
		}

		#endregion

		#region PopupBorderBrushProperty

		public static PropertyModel PopupBorderBrushProperty
		{
			get
			{
				return new PropertyModel(Type, "PopupBorderBrush",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the Brush for the popup's border."));
			}
		}

		#endregion

		#region PopupBorderThicknessProperty

		public static PropertyModel PopupBorderThicknessProperty
		{
			get
			{
				return new PropertyModel(Type, "PopupBorderThickness",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the Thickness of the popup's border."));
			}
		}

		#endregion

		#region PopupCornerRadiusProperty

		public static PropertyModel PopupCornerRadiusProperty
		{
			get
			{
				return new PropertyModel(Type, "PopupCornerRadius",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the BarComboBox.CornerRadius of the popup's border."));
			}
		}

		#endregion

		#region PopupHorizontalOffsetProperty

		public static PropertyModel PopupHorizontalOffsetProperty
		{
			get
			{
				return new PropertyModel(Type, "PopupHorizontalOffset",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the horizontal offset of the popup."));
			}
		}

		#endregion

		#region PopupIndicatorTemplateProperty

		public static PropertyModel PopupIndicatorTemplateProperty
		{
			get
			{
				return new PropertyModel(Type, "PopupIndicatorTemplate",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the DataTemplate for the popup indicator."));
			}
		}

		#endregion

		#region PopupPaddingProperty

		public static PropertyModel PopupPaddingProperty
		{
			get
			{
				return new PropertyModel(Type, "PopupPadding",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the Thickness of the popup's padding."));
			}
		}

		#endregion

		#region PopupVerticalOffsetProperty

		public static PropertyModel PopupVerticalOffsetProperty
		{
			get
			{
				return new PropertyModel(Type, "PopupVerticalOffset",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the vertical offset of the popup."));
			}
		}

		#endregion

		#region RequestedWidthProperty

		/// <summary>
		/// RequestedWidth sits alongside IsStarSizingAllowed; both are only named here, with no
		/// width values or ranges checked.
		/// </summary>
		public static PropertyModel RequestedWidthProperty
		{
			get
			{
				return new PropertyModel(Type, "RequestedWidth",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the requested width of the control."));
			}
		}

		#endregion

		#region ScreenTipFooterProperty

		public static PropertyModel ScreenTipFooterProperty
		{
			get
			{
				return new PropertyModel(Type, "ScreenTipFooter",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the screen tip footer content."));
			}
		}

		#endregion

		#region ScreenTipHeaderProperty

		public static PropertyModel ScreenTipHeaderProperty
		{
			get
			{
				return new PropertyModel(Type, "ScreenTipHeader",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the screen tip header content."));
			}
		}

		#endregion

		#region TextProperty

		public static PropertyModel TextProperty
		{
			get
			{
				return new PropertyModel(Type, "Text",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the text to display in the control."));
			}
		}

		#endregion

		#region TextPathProperty

		/// <summary>
		/// TextPath names the gallery item property used for Text display and entry, mirroring how
		/// InlineImageSourcePath names the one used for the inline image.
		/// </summary>
		public static PropertyModel TextPathProperty
		{
			get
			{
				return new PropertyModel(Type, "TextPath",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the path to a string gallery item property, corresponding to BarComboBox.Text display and entry."));
			}
		}

		#endregion

		#region UnmatchedTextCommandProperty

		/// <summary>
		/// The description names two triggers: committed text with no matching gallery item, or
		/// text search being turned off on the items control.
		/// </summary>
		public static PropertyModel UnmatchedTextCommandProperty
		{
			get
			{
				return new PropertyModel(Type, "UnmatchedTextCommand",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ICommand to execute when BarComboBox.Text is committed that is unable to be matched to a gallery item or when ItemsControl.IsTextSearchEnabled is false."));
			}
		}

		#endregion

		#region VariantSizeProperty

		/// <summary>
		/// Same name and description as BarButtonModel.VariantSizeProperty, but owned by
		/// BarComboBox's Type.
		/// </summary>
		public static PropertyModel VariantSizeProperty
		{
			get
			{
				return new PropertyModel(Type, "VariantSize",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the VariantSize currently assigned to the control. This property should only be manually set when the control is standalone, and not hosted by a bar control."));
			}
		}

		#endregion

		#endregion

		#region Protected Constructor

		/// <summary>
		/// Initializes a new instance of the BarComboBoxModel class.
		/// </summary>
		protected BarComboBoxModel(ModelItem item) : base(item) { }

		#endregion

		#region For

		public static BarComboBoxModel For(ModelItem item)
		{
			// The constructor is protected, so this is the public way to get a model; the lambda
			// is the factory ModelBase.For uses, and ModelBase.For decides when to call it.
			return ModelBase.For(item, i => new BarComboBoxModel(i));
		}

		#endregion

		#region Public Static Fields

		/// <summary>
		/// Pairs the bars XAML namespace URI with the element name; every PropertyModel getter
		/// above uses it as the owner type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "BarComboBox");

		#endregion

		#region PlatformType

		/// <summary>
		/// Plain static auto-property with no validation; it is null until something assigns it,
		/// and one assignment is shared by every user of the class.
		/// </summary>
		public static Type PlatformType { get; set; }

		#endregion

		#region TypeAttributes

		/// <summary>
		/// A new one-element array is created on every get, so changes a caller makes to it do not
		/// carry over to later reads.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static System.Attribute[] TypeAttributes
		{
			get
			{
				return new System.Attribute[]
				{
						new Microsoft.Windows.Design.ToolboxBrowsableAttribute(true),
				};
			}
		}

		#endregion
	}
}
