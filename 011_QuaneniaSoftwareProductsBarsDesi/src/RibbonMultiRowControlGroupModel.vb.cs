using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Products.Windows.Design.Models;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using System.Windows.Media;
namespace QuaneniaSoftware.Products.Bars.Design.Models {
    /// <summary>
    /// Design-time wrapper for a ModelItem that stands for a RibbonMultiRowControlGroup, built on
    /// ItemsControlModel. Its Type and PlatformType are separate static members, independent of
    /// those in RibbonModel.
    /// </summary>
    public class RibbonMultiRowControlGroupModel : ItemsControlModel {
        
        /// <summary>
        /// The type indentifier for the <see cref="RibbonMultiRowControlGroup"/> control.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA2211:NonConstantFieldsShouldNotBeVisible", Justification="Used by design-time")]
        public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/bars", "RibbonMultiRowControlGroup");
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RibbonMultiRowControlGroupModel"/> class.
        /// </summary>
        /// <param name="item">
        /// A <see cref="ModelItem"/> instance representing a
        /// <see cref="RibbonMultiRowControlGroup"/> instance.
        /// </param>
        protected RibbonMultiRowControlGroupModel(ModelItem item) : base(item) {
        }
        
        /// <summary>
        /// Gets or sets the platform type of the control.
        /// </summary>
        public static System.Type PlatformType { get; set; }
        
        /// <summary>
        /// Gets the attributes applied to the control type.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
        public static System.Attribute[] TypeAttributes {
            get {
                // false keeps RibbonMultiRowControlGroup out of the designer toolbox. The property
                // entries below are still supplied for it.
                return new System.Attribute[] {
                    new ToolboxBrowsableAttribute(false)};
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="RibbonMultiRowControlGroup.LayoutModeProperty"/>.
        /// </summary>
        public static PropertyModel LayoutModeProperty {
            get {
                // RibbonModel also has a "LayoutMode" entry, but each PropertyModel is keyed by
                // its own class's Type. The two entries do not collide, and changing one does not
                // affect the other.
                return new PropertyModel(Type, "LayoutMode", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets a RibbonLayoutMode indicating the layout mode in use.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="RibbonMultiRowControlGroup.SeparatorBrushProperty"/>.
        /// </summary>
        public static PropertyModel SeparatorBrushProperty {
            get {
                return new PropertyModel(Type, "SeparatorBrush", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets the Brush to render separators.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="RibbonMultiRowControlGroup.ThreeRowItemSortOrderProperty"/>.
        /// </summary>
        public static PropertyModel ThreeRowItemSortOrderProperty {
            get {
                return new PropertyModel(Type, "ThreeRowItemSortOrder", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets a collection of integers that indicates the indices of how items should be sort" +
                        "ed when in a three-row layout.")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="RibbonMultiRowControlGroup.UserInterfaceDensityProperty"/>.
        /// </summary>
        public static PropertyModel UserInterfaceDensityProperty {
            get {
                return new PropertyModel(Type, "UserInterfaceDensity", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets a UserInterfaceDensity that indicates how compact or spacious the UI should appear" +
                        ".")});
            }
        }
        
        /// <summary>
        /// Gets the <see cref="PropertyModel"/> for the <see cref="RibbonMultiRowControlGroup.VariantSizeProperty"/>.
        /// </summary>
        public static PropertyModel VariantSizeProperty {
            get {
                // The usage rule in this description, to set the value only when the control is
                // standalone, is not enforced anywhere in this model. It reaches users only as
                // property grid text.
                return new PropertyModel(Type, "VariantSize", new System.Attribute[] {
                    new CategoryAttribute(CommonPropertiesCategoryName),
                    new DescriptionAttribute("Gets or sets the VariantSize currently assigned to the control. This property should only be ma" +
                        "nually set when the control is standalone, and not hosted by a bar control.")});
            }
        }

        /// <summary>
        /// Returns a new model for the given item.
        /// </summary>
        /// <param name="item">
        /// A <see cref="ModelItem"/> instance representing a
        /// <see cref="RibbonMultiRowControlGroup"/> instance.
        /// </param>
        /// <returns>
        /// A new model.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="item"/> is <see langword="null"/>.
        /// </exception>
        /// <exception cref="ArgumentOutOfRangeException">
        /// The type of <paramref name="item"/> is not an instance of an
        /// expected type.
        /// </exception>
        public static RibbonMultiRowControlGroupModel For(ModelItem item) {
            // The factory lambda is passed for the same reason as in RibbonModel.For. A new()
            // constraint cannot reach a protected constructor that takes the item, so the lambda,
            // written inside this class, calls it instead.
            return For<RibbonMultiRowControlGroupModel>(item, i => new RibbonMultiRowControlGroupModel(i));
        }
    }
}
