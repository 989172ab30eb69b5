/*
 * Builds the designer attribute table for the shell controls. The AttributeTable getter first maps
 * each model class to its WPF or shell control type, then hands the three shell model types to
 * RegisterAssemblyMetadata. That method does nothing until these PlatformType values are set.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Microsoft.Windows.Design.Metadata;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Products.Windows.Design.Models;
using QuaneniaSoftware.Products.Shell.Design.Models;
using QuaneniaSoftware.Windows.Controls.Shell;
using QuaneniaSoftware.Windows.Controls.Shell.Primitives;
using System.Windows.Controls;
using System.Windows;

namespace QuaneniaSoftware.Products.Shell.Design {
    /// <summary>
    /// Provides an attribute table for metadata related to this product.
    /// </summary>
    public sealed class ProductMetadataStore : IProvideAttributeTable {
        
        /// <summary>
        /// Set on the first RegisterPlatformTypes call, so later calls, including one on every
        /// AttributeTable read, return at once.
        /// </summary>
        private static bool arePlatformTypesRegistered;

        /// <summary>
        /// Gets the attribute table for this product.
        /// </summary>
        public AttributeTable AttributeTable {
            get {
                // Must come first: RegisterAssemblyMetadata returns without adding callbacks if
                // FrameworkElementModel.PlatformType or any listed model's PlatformType is still
                // null.
                RegisterPlatformTypes();

                var models = new Type[] {
                    typeof(ShellTreeListBoxModel),
                    typeof(ShellListViewModel),
                    typeof(ShellEditableContentControlModel),
                };

                var tableBuilder = new AttributeTableBuilder();
                // Scans the public types of the assembly containing AssemblyInfo; types matched to
                // these models get property metadata, and each scanned type gets toolbox
                // attributes.
                tableBuilder.RegisterAssemblyMetadata(Assembly.GetAssembly(typeof(AssemblyInfo)), models);

                return tableBuilder.CreateTable();
            }
        }
        
        /// <summary>
        /// Registers each model type with its related platform type in the attribute table.  This should be called once only.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public static void RegisterPlatformTypes() {
            if (arePlatformTypesRegistered)
                return;

            arePlatformTypesRegistered = true;
            
            // FrameworkElementModel's value doubles as the base type RegisterAssemblyMetadata uses
            // to decide which types count as controls.
            ControlModel.PlatformType = typeof(Control);
            FrameworkElementModel.PlatformType = typeof(FrameworkElement);
            ItemsControlModel.PlatformType = typeof(ItemsControl);
            ThicknessModel.PlatformType = typeof(Thickness);
            UIElementModel.PlatformType = typeof(UIElement);

            ShellTreeListBoxModel.PlatformType = typeof(ShellTreeListBox);
            ShellListViewModel.PlatformType = typeof(ShellListView);
            ShellEditableContentControlModel.PlatformType = typeof(ShellEditableContentControl);
        }
    }

}
