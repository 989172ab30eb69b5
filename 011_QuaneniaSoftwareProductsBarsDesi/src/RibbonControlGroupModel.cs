/*
 * Exposes RibbonControlGroup to the designer through ItemsControlModel, adding descriptors for its
 * arrangement, variant sizing, layout, separator and density members. Each descriptor getter
 * creates a new PropertyModel from the shared Type identifier, a member name, the common category
 * and a description text, so no descriptor is cached. A toolbox attribute marks the group as
 * browsable, and For wraps a ModelItem by giving the base For<T> helper a factory for the
 * protected constructor.
 */
namespace QuaneniaSoftware.Products.Bars.Design.Models {
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.Metadata;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using System.ComponentModel;
	using System;
	using System.Windows;
	using System.Diagnostics.CodeAnalysis;
	using Microsoft.Windows.Design.Features;
	using Microsoft.Windows.Design.PropertyEditing;
	
	/// <summary>
	/// Derives from ItemsControlModel, so item-collection handling comes from the base; this class
	/// only adds descriptors and metadata.
	/// </summary>
	public class RibbonControlGroupModel : ItemsControlModel {
		
		public static PropertyModel CanArrangeVerticallyProperty {
			get { return new PropertyModel(Type, "CanArrangeVertically", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets whether the control group can arrange vertically.")}); }
		}
		
		public static PropertyModel ItemVariantBehaviorProperty {
			get { return new PropertyModel(Type, "ItemVariantBehavior", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets an ItemVariantBehavior that indicates how variant sizes should be applied to items.")}); }
		}
		
		public static PropertyModel ItemVariantSizeProperty {
			// Its description presents it as get-only, as with LayoutMode and Orientation below;
			// the descriptor shape is the same as for settable members.
			get { return new PropertyModel(Type, "ItemVariantSize", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets a VariantSize indicating the variant size for items.")}); }
		}
		
		public static PropertyModel LayoutModeProperty {
			get { return new PropertyModel(Type, "LayoutMode", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets a RibbonLayoutMode indicating the layout mode in use.")}); }
		}
		
		public static PropertyModel OrientationProperty {
			get { return new PropertyModel(Type, "Orientation", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets the orientation of the control.")}); }
		}
		
		public static PropertyModel SeparatorModeProperty {
			get { return new PropertyModel(Type, "SeparatorMode", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a RibbonControlGroupSeparatorMode indicating how separators should be positioned around the control.")}); }
		}
		
		public static PropertyModel UserInterfaceDensityProperty {
			get { return new PropertyModel(Type, "UserInterfaceDensity", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear.")}); }
		}
		
		public static PropertyModel VariantSizeProperty {
			// The description limits manual setting to a standalone group not hosted by a bar
			// control; the descriptor itself carries no such check, so the rule rests on the
			// description text alone.
			get { return new PropertyModel(Type, "VariantSize", new Attribute[] {new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Gets or sets the VariantSize currently assigned to the control. This property should only be manually set when the control is standalone, and not hosted by a bar control.")}); }
		}
		
		/// <summary>
		/// Every descriptor getter reads this identifier at call time, after static initialization,
		/// so its position below them does not matter.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonControlGroup");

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
			// true lets the group appear in the toolbox; the array is recreated on each read.
			get { return new Attribute[] {new Microsoft.Windows.Design.ToolboxBrowsableAttribute(true)}; }
		}
		
#endregion

		/// <summary>
		/// Protected so wrappers come only through For or subclasses; the item is passed unchanged
		/// to ItemsControlModel.
		/// </summary>
		protected RibbonControlGroupModel(ModelItem item) : 
				base(item) {
		}
		
		/// <summary>
		/// Supplies the factory the generic base helper uses to create a RibbonControlGroupModel
		/// around the item.
		/// </summary>
		public static RibbonControlGroupModel For(ModelItem item) {
			return For<RibbonControlGroupModel>(item, (i) => new RibbonControlGroupModel(i));
		}
	}
}
