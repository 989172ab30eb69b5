/*
 * Describes RibbonGallery to the designer on top of BarMenuGalleryHostBaseModel, adding
 * descriptors for its scrolling, key tip, column counts, layout, collapse and variant-size
 * members. Each descriptor getter builds a new PropertyModel from the shared Type identifier, a
 * member name, the common category and a description, so callers never share a descriptor
 * instance. The gallery is marked browsable in the toolbox, and For wraps a ModelItem by passing
 * the base For<T> helper a factory for the protected constructor.
 */
namespace QuaneniaSoftware.Products.Bars.Design.Models {
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Metadata;
	using System.ComponentModel;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Microsoft.Windows.Design.PropertyEditing;
	using Microsoft.Windows.Design.Graph;
	using Microsoft.Windows.Design.Features;
	using QuaneniaSoftware.Products.Windows.Design.Services;
	using System.ComponentModel.Design;
	using Microsoft.Windows.Design.Policy;
	
	/// <summary>
	/// Only adds gallery-specific descriptors and metadata; behavior shared with other gallery
	/// hosts comes from BarMenuGalleryHostBaseModel.
	/// </summary>
	public class RibbonGalleryModel : BarMenuGalleryHostBaseModel {
		
		public static PropertyModel CanAutoScrollToSelectedItemProperty {
			get { return new PropertyModel(Type, "CanAutoScrollToSelectedItem", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether to automatically scroll to the selected item on selection changes.")}); }
		}
		
		public static PropertyModel CollapsedButtonToolTipProperty {
			get { return new PropertyModel(Type, "CollapsedButtonToolTip", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the tooltip for the collapsed button.")}); }
		}
		
		public static PropertyModel IsScrollingProperty {
			get { return new PropertyModel(Type, "IsScrolling", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets whether the gallery is currently being scrolled.")}); }
		}
		
		public static PropertyModel KeyTipTextProperty {
			get { return new PropertyModel(Type, "KeyTipText", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the key tip text used to access the control.")}); }
		}
		
		public static PropertyModel LayoutModeProperty {
			get { return new PropertyModel(Type, "LayoutMode", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a RibbonLayoutMode indicating the layout mode in use.")}); }
		}
		
		public static PropertyModel MaxColumnCountProperty {
			// MaxColumnCount and the two MinColumnCount descriptors below describe related limits,
			// but each is a separate member with its own name string; nothing here relates their
			// values.
			get { return new PropertyModel(Type, "MaxColumnCount", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the maximum number of columns when in-ribbon.")}); }
		}
		
		public static PropertyModel MaxItemsPresenterHeightProperty {
			get { return new PropertyModel(Type, "MaxItemsPresenterHeight", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the maximum height of the in-ribbon items presenter.")}); }
		}
		
		public static PropertyModel MinLargeColumnCountProperty {
			// The description ties this minimum to the Large variant size, while
			// MinMediumColumnCount covers Medium; the split is carried only by the two member
			// names.
			get { return new PropertyModel(Type, "MinLargeColumnCount", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the minimum number of columns to use when in-ribbon with a VariantSize.Large variant size.")}); }
		}
		
		public static PropertyModel MinMediumColumnCountProperty {
			get { return new PropertyModel(Type, "MinMediumColumnCount", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the minimum number of columns to use when in-ribbon with a VariantSize.Medium variant size.")}); }
		}
		
		public static PropertyModel ScrollDownCommandProperty {
			// The description links this command to the RibbonGallery.ScrollDown method, as
			// ScrollUpCommand does to ScrollUp; only the member name ties the descriptor to the
			// command.
			get { return new PropertyModel(Type, "ScrollDownCommand", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets the ICommand used to invoke the RibbonGallery.ScrollDown method.")}); }
		}
		
		public static PropertyModel ScrollUpCommandProperty {
			get { return new PropertyModel(Type, "ScrollUpCommand", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets the ICommand used to invoke the RibbonGallery.ScrollUp method.")}); }
		}
		
		public static PropertyModel ToolBarItemCollapseBehaviorProperty {
			// The collapse behavior applies to the Simplified ribbon layout, while
			// ToolBarItemVariantBehavior below also covers toolbars; both are distinct members
			// with separate descriptors.
			get { return new PropertyModel(Type, "ToolBarItemCollapseBehavior", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ItemCollapseBehavior for the control when in a ribbon using Simplified layout mode.")}); }
		}
		
		public static PropertyModel ToolBarItemVariantBehaviorProperty {
			get { return new PropertyModel(Type, "ToolBarItemVariantBehavior", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ItemVariantBehavior for the control when in a toolbar, which also applies when in a ribbon using Simplified layout mode.")}); }
		}
		
		public static PropertyModel VariantSizeProperty {
			// Its description limits manual setting to a standalone gallery not hosted by a bar
			// control; the descriptor enforces nothing, so the rule lives only in this text.
			get { return new PropertyModel(Type, "VariantSize", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the VariantSize currently assigned to the control. This property should only be manually set when the control is standalone, and not hosted by a bar control.")}); }
		}
		
		/// <summary>
		/// Read by every descriptor getter at call time, after static initialization, so it is set
		/// before any PropertyModel is built despite being declared last.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonGallery");

#region PlatformType

		/// <summary>
		/// The platform <see cref="Type"/>.
		/// </summary>
		public static Type PlatformType { get; set; }

#endregion

#region TypeAttributes

		/// <summary>
		/// Gets an array of attributes for the <see cref="Type"/> type.
		/// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			// true lets the gallery appear in the toolbox; a new array is created on every read,
			// so callers cannot alter a shared copy.
			get { return new Attribute[] {new Microsoft.Windows.Design.ToolboxBrowsableAttribute(true)}; }
		}
		
#endregion

		/// <summary>
		/// Protected so instances arise only through For or a subclass; the item goes unchanged to
		/// BarMenuGalleryHostBaseModel.
		/// </summary>
		protected RibbonGalleryModel(ModelItem item) : 
				base(item) {
		}
		
		/// <summary>
		/// The lambda is how the generic base helper constructs a RibbonGalleryModel around the
		/// item despite the protected constructor.
		/// </summary>
		public static RibbonGalleryModel For(ModelItem item) {
			return For<RibbonGalleryModel>(item, (i) => new RibbonGalleryModel(i));
		}
	}
}
