/*
 * Supplies designer metadata for RibbonBackstageTabItem on top of the tab-item model: descriptors
 * for the item's own members, a toolbox setting and a wrapping factory. Each descriptor getter
 * constructs a new PropertyModel from the shared Type identifier, the property name, the common
 * category and a description, so no descriptor instance is shared between reads. Wrappers are
 * created only through For, which passes a factory for the protected constructor to the base
 * For<T> helper.
 */
namespace QuaneniaSoftware.Products.Bars.Design.Models {
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Policy;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using System.ComponentModel;
	using System;
	using System.Windows;
	using System.Windows.Input;
	using System.Windows.Controls;
	using System.Diagnostics.CodeAnalysis;
	using Microsoft.Windows.Design.Features;
	using System.Windows.Media;
	using Microsoft.Windows.Design.PropertyEditing;
	
	/// <summary>
	/// Extends TabItemModel with the members specific to a Backstage tab; it holds no state beyond
	/// the wrapped item given to the base.
	/// </summary>
	public class RibbonBackstageTabItemModel : TabItemModel {
		
		public static PropertyModel HeaderAlignmentProperty {
			get { return new PropertyModel(Type, "HeaderAlignment", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a RibbonBackstageHeaderAlignment indicating the alignment of the control within the ribbon Backstage header.")}); }
		}
		
		/// <summary>
		/// Kept apart from LargeImageSourceProperty and SmallImageSourceProperty below; each
		/// descriptor names its own member, so changing one of the three image names does not
		/// affect the others.
		/// </summary>
		public static PropertyModel ImageSourceResolvedProperty {
			get { return new PropertyModel(Type, "ImageSourceResolved", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets the resolved ImageSource for the image to use in the control's template.")}); }
		}
		
		/// <summary>
		/// Key and KeyTipText share category and shape; the name string is the only difference
		/// between these descriptors, so it must match the runtime member exactly.
		/// </summary>
		public static PropertyModel KeyProperty {
			get { return new PropertyModel(Type, "Key", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a string that uniquely identifies the control.")}); }
		}
		
		public static PropertyModel KeyTipTextProperty {
			get { return new PropertyModel(Type, "KeyTipText", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the key tip text used to access the control.")}); }
		}
		
		public static PropertyModel LabelProperty {
			get { return new PropertyModel(Type, "Label", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the text label to display.")}); }
		}
		
		public static PropertyModel LargeImageSourceProperty {
			get { return new PropertyModel(Type, "LargeImageSource", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ImageSource for a large image, generally 32x32 size.")}); }
		}
		
		public static PropertyModel ScreenTipFooterProperty {
			get { return new PropertyModel(Type, "ScreenTipFooter", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the screen tip footer content.")}); }
		}
		
		public static PropertyModel ScreenTipHeaderProperty {
			get { return new PropertyModel(Type, "ScreenTipHeader", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the screen tip header content.")}); }
		}
		
		public static PropertyModel SmallImageSourceProperty {
			get { return new PropertyModel(Type, "SmallImageSource", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the ImageSource for a small image, generally 16x16 size.")}); }
		}
		
		/// <summary>
		/// The description text mentions RibbonBackstageTabItem.Label, the member described by
		/// LabelProperty; the two descriptors are built independently, so renaming Label does not
		/// update this text.
		/// </summary>
		public static PropertyModel TitleProperty {
			get { return new PropertyModel(Type, "Title", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the string title, which can override the RibbonBackstageTabItem.Label when displayed in screen tips and customization UI.")}); }
		}
		
		public static PropertyModel VariantSizeProperty {
			get { return new PropertyModel(Type, "VariantSize", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the VariantSize currently assigned to the control.")}); }
		}
		
		/// <summary>
		/// Read by every descriptor getter in this class at call time; it pairs the bars XAML
		/// namespace with the type name RibbonBackstageTabItem.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonBackstageTabItem");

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
			// false keeps the tab item out of the toolbox, whereas RibbonBackstageModel passes
			// true; a new array is returned on every read.
			get { return new Attribute[] {new Microsoft.Windows.Design.ToolboxBrowsableAttribute(false)}; }
		}
		
#endregion

		/// <summary>
		/// Protected so instances arise only via For or subclasses; the item is forwarded unchanged
		/// to TabItemModel.
		/// </summary>
		protected RibbonBackstageTabItemModel(ModelItem item) : 
				base(item) {
		}
		
		/// <summary>
		/// The factory lambda is the only route by which base code can call the protected
		/// constructor for this type.
		/// </summary>
		public static RibbonBackstageTabItemModel For(ModelItem item) {
			return For<RibbonBackstageTabItemModel>(item, (i) => new RibbonBackstageTabItemModel(i));
		}
	}
}
