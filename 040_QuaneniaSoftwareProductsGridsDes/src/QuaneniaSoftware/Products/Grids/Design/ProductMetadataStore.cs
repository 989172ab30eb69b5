/*
 * Supplies the WPF designer with an attribute table for the grid controls. Reading AttributeTable
 * first points each design model's static PlatformType at its framework or grid control type, then
 * hands this assembly and the grid model types to the RegisterAssemblyMetadata extension and
 * returns the table it builds. RegisterPlatformTypes is the shared setup step and can also be
 * called on its own. A static flag makes every call after the first return at once, so the
 * assignments run a single time per application domain. Because each PlatformType is a settable
 * static property, this class is where the mapping from model to control type lives.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using QuaneniaSoftware.Products.Grids.Design.Models;
using QuaneniaSoftware.Products.Windows.Design;

namespace QuaneniaSoftware.Products.Grids.Design
{
    /// <summary>
    /// Implements the designer's IProvideAttributeTable contract, whose one member is the
    /// AttributeTable property below.
    /// </summary>
    public sealed class ProductMetadataStore : Microsoft.Windows.Design.Metadata.IProvideAttributeTable
    {
        /// <summary>
        /// Set by the first call to RegisterPlatformTypes; being static, it is shared by every
        /// instance of this class.
        /// </summary>
        private static bool arePlatformTypesRegistered;

        public Microsoft.Windows.Design.Metadata.AttributeTable AttributeTable
        {
            get
            {
                // Must run before RegisterAssemblyMetadata. The PlatformType remarks on each model
                // require it to be set on that model and its direct descendants before the
                // sub-tree is registered, and these auto-properties start out null.
                RegisterPlatformTypes();
                // The seventeen grid models whose PlatformType is set in the second and third
                // groups of RegisterPlatformTypes. The base models from
                // QuaneniaSoftware.Products.Windows.Design.Models get platform types there too,
                // but are not listed here.
                var modelTypes = new[] {
                    typeof(QuaneniaSoftware.Products.Grids.Design.Models.PropertyGridItemModel),
                    typeof(QuaneniaSoftware.Products.Grids.Design.Models.PropertyGridModel),
                    typeof(QuaneniaSoftware.Products.Grids.Design.Models.TreeListBoxModel),
                    typeof(QuaneniaSoftware.Products.Grids.Design.Models.TreeListBoxItemModel),
                    typeof(QuaneniaSoftware.Products.Grids.Design.Models.TreeListViewColumnModel),
                    typeof(QuaneniaSoftware.Products.Grids.Design.Models.TreeListViewColumnHeaderModel),
                    typeof(QuaneniaSoftware.Products.Grids.Design.Models.TreeListViewModel),
                    typeof(QuaneniaSoftware.Products.Grids.Design.Models.TreeListViewItemCellModel),
                    typeof(QuaneniaSoftware.Products.Grids.Design.Models.TreeListViewItemModel),
                    typeof(QuaneniaSoftware.Products.Grids.Design.Models.FontFamilyComboBoxModel),
                    typeof(QuaneniaSoftware.Products.Grids.Design.Models.PropertyGridItemContentPanelModel),
                    typeof(QuaneniaSoftware.Products.Grids.Design.Models.PropertyGridItemRowPanelModel),
                    typeof(QuaneniaSoftware.Products.Grids.Design.Models.PropertyGridSummaryContentControlModel),
                    typeof(QuaneniaSoftware.Products.Grids.Design.Models.TreeItemExpansionToggleButtonModel),
                    typeof(QuaneniaSoftware.Products.Grids.Design.Models.TreeListViewColumnResizeGripperModel),
                    typeof(QuaneniaSoftware.Products.Grids.Design.Models.TreeListViewHeaderRowPanelModel),
                    typeof(QuaneniaSoftware.Products.Grids.Design.Models.TreeListViewItemRowPanelModel),
                };

                // Each read of the property creates a new builder and so a new table; nothing is
                // cached between reads.
                var tableBuilder = new Microsoft.Windows.Design.Metadata.AttributeTableBuilder();
                // RegisterAssemblyMetadata is an extension method from
                // QuaneniaSoftware.Products.Windows.Design. It is given the assembly that defines
                // AssemblyInfo, together with the model types to register.
                tableBuilder.RegisterAssemblyMetadata(Assembly.GetAssembly(typeof(AssemblyInfo)), modelTypes);
                return tableBuilder.CreateTable();
            }
        }

        /// <summary>
        /// Registers the platform types for this product.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public static void RegisterPlatformTypes()
        {
            // After the first call this returns at once, so reading AttributeTable again does not
            // redo the assignments below.
            if (arePlatformTypesRegistered)
                return;
            arePlatformTypesRegistered = true;

            // Base models from the shared design library are mapped to their WPF framework types.
            // Several models in this product derive from them: FontFamilyComboBoxModel from
            // ComboBoxModel, the row and content panel models from PanelModel, and the resize
            // gripper model from ControlModel.
            QuaneniaSoftware.Products.Windows.Design.Models.ButtonBaseModel.PlatformType = typeof(System.Windows.Controls.Primitives.ButtonBase);
            QuaneniaSoftware.Products.Windows.Design.Models.ComboBoxModel.PlatformType = typeof(System.Windows.Controls.ComboBox);
            QuaneniaSoftware.Products.Windows.Design.Models.ContentControlModel.PlatformType = typeof(System.Windows.Controls.ContentControl);
            QuaneniaSoftware.Products.Windows.Design.Models.ControlModel.PlatformType = typeof(System.Windows.Controls.Control);
            QuaneniaSoftware.Products.Windows.Design.Models.FrameworkElementModel.PlatformType = typeof(System.Windows.FrameworkElement);
            QuaneniaSoftware.Products.Windows.Design.Models.ItemsControlModel.PlatformType = typeof(System.Windows.Controls.ItemsControl);
            // Models are not limited to controls: the Orientation enum and the Thickness structure
            // also get model types here.
            QuaneniaSoftware.Products.Windows.Design.Models.OrientationModel.PlatformType = typeof(System.Windows.Controls.Orientation);
            QuaneniaSoftware.Products.Windows.Design.Models.PanelModel.PlatformType = typeof(System.Windows.Controls.Panel);
            QuaneniaSoftware.Products.Windows.Design.Models.SelectorModel.PlatformType = typeof(System.Windows.Controls.Primitives.Selector);
            QuaneniaSoftware.Products.Windows.Design.Models.ThicknessModel.PlatformType = typeof(System.Windows.Thickness);
            QuaneniaSoftware.Products.Windows.Design.Models.ToggleButtonModel.PlatformType = typeof(System.Windows.Controls.Primitives.ToggleButton);
            QuaneniaSoftware.Products.Windows.Design.Models.UIElementModel.PlatformType = typeof(System.Windows.UIElement);

            // Main grid control models, each mapped to its control type in
            // QuaneniaSoftware.Windows.Controls.Grids.
            QuaneniaSoftware.Products.Grids.Design.Models.PropertyGridItemModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Grids.PropertyGridItem);
            QuaneniaSoftware.Products.Grids.Design.Models.PropertyGridModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Grids.PropertyGrid);
            QuaneniaSoftware.Products.Grids.Design.Models.TreeListBoxModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Grids.TreeListBox);
            QuaneniaSoftware.Products.Grids.Design.Models.TreeListBoxItemModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Grids.TreeListBoxItem);
            QuaneniaSoftware.Products.Grids.Design.Models.TreeListViewColumnModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Grids.TreeListViewColumn);
            QuaneniaSoftware.Products.Grids.Design.Models.TreeListViewColumnHeaderModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Grids.TreeListViewColumnHeader);
            QuaneniaSoftware.Products.Grids.Design.Models.TreeListViewModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Grids.TreeListView);
            QuaneniaSoftware.Products.Grids.Design.Models.TreeListViewItemCellModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Grids.TreeListViewItemCell);
            QuaneniaSoftware.Products.Grids.Design.Models.TreeListViewItemModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Grids.TreeListViewItem);

            // Models for the parts in the Primitives namespace. The TypeAttributes of each of
            // these eight models carry ToolboxBrowsableAttribute(false), which keeps them out of
            // the designer toolbox.
            QuaneniaSoftware.Products.Grids.Design.Models.FontFamilyComboBoxModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Grids.Primitives.FontFamilyComboBox);
            QuaneniaSoftware.Products.Grids.Design.Models.PropertyGridItemContentPanelModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Grids.Primitives.PropertyGridItemContentPanel);
            QuaneniaSoftware.Products.Grids.Design.Models.PropertyGridItemRowPanelModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Grids.Primitives.PropertyGridItemRowPanel);
            QuaneniaSoftware.Products.Grids.Design.Models.PropertyGridSummaryContentControlModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Grids.Primitives.PropertyGridSummaryContentControl);
            QuaneniaSoftware.Products.Grids.Design.Models.TreeItemExpansionToggleButtonModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Grids.Primitives.TreeItemExpansionToggleButton);
            QuaneniaSoftware.Products.Grids.Design.Models.TreeListViewColumnResizeGripperModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Grids.Primitives.TreeListViewColumnResizeGripper);
            QuaneniaSoftware.Products.Grids.Design.Models.TreeListViewHeaderRowPanelModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Grids.Primitives.TreeListViewHeaderRowPanel);
            QuaneniaSoftware.Products.Grids.Design.Models.TreeListViewItemRowPanelModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Grids.Primitives.TreeListViewItemRowPanel);
        }
    }
}
