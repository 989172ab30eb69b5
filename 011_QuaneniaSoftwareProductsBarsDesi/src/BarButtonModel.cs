/*
 * Supplies design-time metadata for the BarButton XAML type: a set of static PropertyModel
 * getters, a TypeIdentifier naming the type in its XAML namespace, a settable PlatformType slot
 * and a toolbox attribute array. Each property getter builds a fresh PropertyModel from this
 * class's own Type field plus a property name, the inherited common category and a description, so
 * nothing is cached between calls. Instances wrap a ModelItem and are created only through For,
 * which hands ModelBase.For a factory that calls the protected constructor. Instance behavior
 * beyond that comes from ButtonModel.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Products.Windows.Design.Models;

namespace QuaneniaSoftware.Products.Bars.Design.Models
{
	/// <summary>
	/// The static members here carry BarButton's own TypeIdentifier, so a derived model that needs
	/// its own identity declares its own Type field, as BarCheckBoxModel does.
	/// </summary>
	public class BarButtonModel : ButtonModel
	{
		#region Public Static Properties

		#region CanCloneToRibbonQuickAccessToolBarProperty

		/// <summary>
		/// Every getter in this region follows one pattern: the property name is a string literal
		/// the compiler does not check, so it has to match the BarButton member's spelling exactly,
		/// and every one uses the same inherited category.
		/// </summary>
		public static PropertyModel CanCloneToRibbonQuickAccessToolBarProperty
		{
			get
			{
				// Type here binds to this class's static TypeIdentifier field, which is set by the
				// type's static initialization before the getter reads it, so the owner passed in
				// is already assigned.
				return new PropertyModel(Type, "CanCloneToRibbonQuickAccessToolBar",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the control can be cloned to the ribbon quick-access toolbar."));
			}
		}

		#endregion

		#region HasLabelProperty

		public static PropertyModel HasLabelProperty
		{
			get
			{
				return new PropertyModel(Type, "HasLabel",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets whether the control has a BarButton.Label available."));
			}
		}

		#endregion

		#region ImageSourceResolvedProperty

		public static PropertyModel ImageSourceResolvedProperty
		{
			get
			{
				// A new PropertyModel is allocated on each access, so two reads of this property
				// return distinct objects.
				return new PropertyModel(Type, "ImageSourceResolved",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets the resolved ImageSource for the image to use in the control's template."));
			}
		}

		#endregion

		#region InputGestureTextProperty

		public static PropertyModel InputGestureTextProperty
		{
			get
			{
				return new PropertyModel(Type, "InputGestureText",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the input gesture text to display in menu items and screen tips, which overrides any auto-generated input gesture text from the BarPopupButtonBase.Command."));
			}
		}

		#endregion

		#region IsInputGestureTextVisibleProperty

		public static PropertyModel IsInputGestureTextVisibleProperty
		{
			get
			{
				return new PropertyModel(Type, "IsInputGestureTextVisible",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the input gesture text is allowed to be visible in the user interface."));
			}
		}

		#endregion

		#region KeyProperty

		/// <summary>
		/// Named Key on the control; only the string name and the description link this model to
		/// it.
		/// </summary>
		public static PropertyModel KeyProperty
		{
			get
			{
				return new PropertyModel(Type, "Key",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a string that uniquely identifies the control."));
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

		#region LabelProperty

		public static PropertyModel LabelProperty
		{
			get
			{
				return new PropertyModel(Type, "Label",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the text label to display."));
			}
		}

		#endregion

		#region LargeImageSourceProperty

		public static PropertyModel LargeImageSourceProperty
		{
			get
			{
				return new PropertyModel(Type, "LargeImageSource",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ImageSource for a large image, generally 32x32 size."));
			}
		}

		#endregion

		#region MediumImageSourceProperty

		public static PropertyModel MediumImageSourceProperty
		{
			get
			{
				return new PropertyModel(Type, "MediumImageSource",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ImageSource for a medium image, generally 24x24 size."));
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

		#region SmallImageSourceProperty

		public static PropertyModel SmallImageSourceProperty
		{
			get
			{
				return new PropertyModel(Type, "SmallImageSource",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ImageSource for a small image, generally 16x16 size."));
			}
		}

		#endregion

		#region StaysOpenOnClickProperty

		public static PropertyModel StaysOpenOnClickProperty
		{
			get
			{
				// The description covers focus behavior after a click; this model only names the
				// property and attaches no logic to it.
				return new PropertyModel(Type, "StaysOpenOnClick",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the button doesn't try to restore focus to the main focus scope when clicked."));
			}
		}

		#endregion

		#region TitleProperty

		public static PropertyModel TitleProperty
		{
			get
			{
				return new PropertyModel(Type, "Title",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the string title, which can override the BarButton.Label when displayed in screen tips and customization UI."));
			}
		}

		#endregion

		#region ToolBarItemCollapseBehaviorProperty

		public static PropertyModel ToolBarItemCollapseBehaviorProperty
		{
			get
			{
				return new PropertyModel(Type, "ToolBarItemCollapseBehavior",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ItemCollapseBehavior for the control when in a ribbon using Simplified layout mode."));
			}
		}

		#endregion

		#region ToolBarItemVariantBehaviorProperty

		public static PropertyModel ToolBarItemVariantBehaviorProperty
		{
			get
			{
				return new PropertyModel(Type, "ToolBarItemVariantBehavior",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ItemVariantBehavior for the control when in a toolbar, which also applies when in a ribbon using Simplified layout mode."));
			}
		}

		#endregion

		#region UserInterfaceDensityProperty

		public static PropertyModel UserInterfaceDensityProperty
		{
			get
			{
				return new PropertyModel(Type, "UserInterfaceDensity",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear."));
			}
		}

		#endregion

		#region VariantSizeProperty

		public static PropertyModel VariantSizeProperty
		{
			get
			{
				// Same name as VariantSizeProperty on BarComboBoxModel, but built with BarButton's
				// Type, so the two PropertyModel objects have different owners.
				return new PropertyModel(Type, "VariantSize",
					new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the VariantSize currently assigned to the control. This property should only be manually set when the control is standalone, and not hosted by a bar control."));
			}
		}

		#endregion

		#endregion

		#region Protected Constructor

		/// <summary>
		/// Initializes a new instance of the BarButtonModel class.
		/// </summary>
		protected BarButtonModel(ModelItem item) : base(item) { }

		#endregion

		#region For

		public static BarButtonModel For(ModelItem item)
		{
			// The constructor is protected, so this is the public way to get a model; the lambda
			// is the factory ModelBase.For uses, and ModelBase.For decides when to call it.
			return ModelBase.For(item, i => new BarButtonModel(i));
		}

		#endregion

		#region Public Static Fields

		/// <summary>
		/// Pairs the bars XAML namespace URI with the element name; every PropertyModel above uses
		/// it as its owner type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "BarButton");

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
		/// Each get builds a fresh array, so a caller that changes the returned array does not
		/// affect later reads; the attribute only silences code analysis rule CA1819.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static System.Attribute[] TypeAttributes
		{
			get
			{
				// The single entry, ToolboxBrowsableAttribute(true), marks the type as browsable
				// in the designer toolbox.
				return new System.Attribute[]
				{
						new Microsoft.Windows.Design.ToolboxBrowsableAttribute(true),
				};
			}
		}

		#endregion
	}
}
