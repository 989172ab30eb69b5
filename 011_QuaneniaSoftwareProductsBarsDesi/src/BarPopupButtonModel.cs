#define CODE_ANALYSIS

namespace QuaneniaSoftware.Products.Bars.Design.Models {
	using System;
	using System.Diagnostics.CodeAnalysis;

	using QuaneniaSoftware.Products.Windows.Design.Models;

	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

	/// <summary>Represents the model for a <see cref="BarPopupButton"/>.</summary>
	public class BarPopupButtonModel : BarPopupButtonBaseModel {

		#region TypeIdentifier Field

		/// <summary>The full type identifier for the model associated with this class.</summary>
		public static new readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.vendor.example/winfx/xaml/bars", "BarPopupButton");

		/// <summary>Gets or sets the <see cref="System.Type"/> that all managed implementations of this model should represent.</summary>
		public static new Type PlatformType { get; set; }

		#endregion

		#region Constructor

		/// <summary>Initializes a new instance of the class.</summary>
		/// <param name="item">The model item associated with this base model.</param>
		protected BarPopupButtonModel(ModelItem item)
			: base(item) {
		}

		#endregion

		#region TypeAttributes Field

		/// <summary>Gets a collection of attributes that define the runtime requirements for the type that this model represents.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static new Attribute[] TypeAttributes {
			get {
				// A new array is built on every read, so a caller that edits the returned array
				// cannot change what later reads see. This is why the array-returning property
				// rule is suppressed above. Passing true lists the button in the designer toolbox.
				return new Attribute[] {
					new Microsoft.Windows.Design.ToolboxBrowsableAttribute(true),
				};
			}
		}

		#endregion
		#region CanCloneToRibbonQuickAccessToolBarProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarPopupButtonBase.CanCloneToRibbonQuickAccessToolBar"/> property.</summary>
		public static PropertyModel CanCloneToRibbonQuickAccessToolBarProperty {
			// Each PropertyModel here is built from this class's own Type, which hides the base
			// model's Type, so the entry belongs to BarPopupButton rather than to the base type. A
			// new instance is returned on every read, so two reads are never the same reference.
			// The property name is a plain string the compiler does not check, so renaming the
			// control property means editing this string by hand.
			get { return new PropertyModel(Type, "CanCloneToRibbonQuickAccessToolBar", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets whether the control can be cloned to the ribbon quick-access toolbar.")); }
		}

		#endregion
		#region ImageSourceResolvedProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarPopupButtonBase.ImageSourceResolved"/> property.</summary>
		public static PropertyModel ImageSourceResolvedProperty {
			// The description calls this a get-only resolved value, unlike the large, medium and
			// small image sources below that a user assigns.
			get { return new PropertyModel(Type, "ImageSourceResolved", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets the resolved ImageSource for the image to use in the control's template.")); }
		}

		#endregion
		#region KeyProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarPopupButtonBase.Key"/> property.</summary>
		public static PropertyModel KeyProperty {
			get { return new PropertyModel(Type, "Key", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets a string that uniquely identifies the control.")); }
		}

		#endregion
		#region LargeImageSourceProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarPopupButtonBase.LargeImageSource"/> property.</summary>
		public static PropertyModel LargeImageSourceProperty {
			// The 32x32, 24x24 and 16x16 sizes in the image descriptions are help text only.
			// Nothing in this model checks the size of an assigned image.
			get { return new PropertyModel(Type, "LargeImageSource", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the ImageSource for a large image, generally 32x32 size.")); }
		}

		#endregion
		#region MediumImageSourceProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarPopupButtonBase.MediumImageSource"/> property.</summary>
		public static PropertyModel MediumImageSourceProperty {
			get { return new PropertyModel(Type, "MediumImageSource", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the ImageSource for a medium image, generally 24x24 size.")); }
		}

		#endregion
		#region PopupIndicatorMarginProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarPopupButtonBase.PopupIndicatorMargin"/> property.</summary>
		public static PropertyModel PopupIndicatorMarginProperty {
			get { return new PropertyModel(Type, "PopupIndicatorMargin", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the Thickness of the margin around the popup indicator.")); }
		}

		#endregion
		#region ScreenTipFooterProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarPopupButtonBase.ScreenTipFooter"/> property.</summary>
		public static PropertyModel ScreenTipFooterProperty {
			get { return new PropertyModel(Type, "ScreenTipFooter", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the screen tip footer content.")); }
		}

		#endregion
		#region ScreenTipHeaderProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarPopupButtonBase.ScreenTipHeader"/> property.</summary>
		public static PropertyModel ScreenTipHeaderProperty {
			get { return new PropertyModel(Type, "ScreenTipHeader", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the screen tip header content.")); }
		}

		#endregion
		#region SmallImageSourceProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarPopupButtonBase.SmallImageSource"/> property.</summary>
		public static PropertyModel SmallImageSourceProperty {
			get { return new PropertyModel(Type, "SmallImageSource", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the ImageSource for a small image, generally 16x16 size.")); }
		}

		#endregion
		#region TitleProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarPopupButtonBase.Title"/> property.</summary>
		public static PropertyModel TitleProperty {
			get { return new PropertyModel(Type, "Title", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the string title, which can override the Label when displayed in screen tips and customization UI.")); }
		}

		#endregion
		#region ToolBarItemCollapseBehaviorProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarPopupButtonBase.ToolBarItemCollapseBehavior"/> property.</summary>
		public static PropertyModel ToolBarItemCollapseBehaviorProperty {
			get { return new PropertyModel(Type, "ToolBarItemCollapseBehavior", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the ItemCollapseBehavior for the control when in a ribbon using Simplified layout mode.")); }
		}

		#endregion
		#region ToolBarItemVariantBehaviorProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarPopupButtonBase.ToolBarItemVariantBehavior"/> property.</summary>
		public static PropertyModel ToolBarItemVariantBehaviorProperty {
			// Variant behavior is described as applying in toolbars and in Simplified ribbon
			// layout. Collapse behavior above is described for Simplified ribbon layout only.
			get { return new PropertyModel(Type, "ToolBarItemVariantBehavior", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the ItemVariantBehavior for the control when in a toolbar, which also applies when in a ribbon using Simplified layout mode.")); }
		}

		#endregion
		#region UserInterfaceDensityProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarPopupButtonBase.UserInterfaceDensity"/> property.</summary>
		public static PropertyModel UserInterfaceDensityProperty {
			get { return new PropertyModel(Type, "UserInterfaceDensity", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear.")); }
		}

		#endregion
		#region VariantSizeProperty Field

		/// <summary>Gets a <see cref="PropertyModel"/> describing the <see cref="BarPopupButtonBase.VariantSize"/> property.</summary>
		public static PropertyModel VariantSizeProperty {
			// The standalone-only advice is help text shown in the property grid. Nothing in this
			// model stops the property being set on a control hosted by a bar.
			get { return new PropertyModel(Type, "VariantSize", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the VariantSize currently assigned to the control. This property should only be manually set when the control is standalone, and not hosted by a bar control.")); }
		}

		#endregion

		#region For Method

		/// <summary>Gets or creates an instance of this model for a model item.</summary>
		/// <param name="item">The <see cref="ModelItem"/> to get the model for.</param>
		/// <returns>The model for <paramref name="item"/>.</returns>
		public static new BarPopupButtonModel For(ModelItem item) {
			// This hides the base For, so calling it through this class returns a
			// BarPopupButtonModel. The lambda passes in the protected constructor, which ModelBase
			// could not call by itself. Calling a base class's For on the same item is typed as
			// that base model instead.
			return QuaneniaSoftware.Products.Windows.Design.Models.ModelBase.For<BarPopupButtonModel>(item, i => new BarPopupButtonModel(i));
		}

		#endregion
	}
}
