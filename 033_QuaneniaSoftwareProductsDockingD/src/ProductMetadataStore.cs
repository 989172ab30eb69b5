/*
 * Supplies design-time metadata for the docking controls through the IProvideAttributeTable
 * contract, which the WPF designer framework reads through the AttributeTable property. Each read
 * of that property first calls RegisterPlatformTypes, which sets the static PlatformType of each
 * design model type to the runtime type it describes. It then hands the docking model types and
 * this assembly to an AttributeTableBuilder and returns the table the builder creates. A static
 * flag shared by both members means the type mapping is done once per application domain, while
 * the table itself is built again on every read.
 */
using QuaneniaSoftware.Products.Windows.Design.Models;
using QuaneniaSoftware.Products.Windows.Design.PropertyEditing;
using QuaneniaSoftware.Windows.Media.Animation;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Products.Windows.Design.Layout;
using Microsoft.Windows.Design.Metadata;
using System.CodeDom;
using System.Windows.Markup;
using QuaneniaSoftware.Products.Windows.Design;

namespace QuaneniaSoftware.Products.Docking.Design {
	/// <summary>
	/// Provides a metadata table for the assembly.
	/// </summary>
	public sealed class ProductMetadataStore : IProvideAttributeTable {

		/// <summary>
		/// Returns the attribute table for this store.
		/// </summary>
		public AttributeTable AttributeTable {
			// Nothing is cached here: each read runs the registration guard, builds the type list,
			// creates a new builder and asks it for a table, and no table is stored in a field of
			// this class.
			get {
				// Runs before the model types reach the builder, so every model's PlatformType
				// field already holds its runtime type when registration begins. After the first
				// call this returns at once, so later reads of the property cost only the flag
				// check.
				RegisterPlatformTypes();

				// The docking model types to register. They appear in the same order as the second
				// group of assignments in RegisterPlatformTypes, so adding a control means adding
				// both an entry here and a PlatformType assignment there. The shared models that
				// RegisterPlatformTypes also sets, such as ButtonModel or ControlModel, are not
				// listed here.
				Type[] typeArray = {
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.AdvancedTabControlModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.AdvancedTabItemModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.DockHostModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.DockingWindowModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.DockSiteModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.DocumentWindowModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.SimpleSwitcherModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.SplitContainerModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.StandardMdiHostModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.StandardSwitcherModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.TabbedMdiContainerModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.TabbedMdiHostModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.ToolWindowModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.ToolWindowContainerModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.WindowControlModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.WorkspaceModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.AdvancedTabControlButtonPanelModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.AutoHideTabGroupModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.AutoHideTabItemModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.AdvancedTabPanelModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.AutoHideTabStripModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.AutoHideContainerSplitterModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.DockGuideBaseModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.DockGuideCenterModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.DockGuideCrossModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.DockGuideInnerBottomModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.DockGuideInnerLeftModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.DockGuideInnerRightModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.DockGuideInnerTopModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.DockGuideOuterBottomModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.DockGuideOuterLeftModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.DockGuideOuterRightModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.DockGuideOuterTopModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.DockingWindowContainerBaseModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.DockPreviewModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.FloatingWindowControlModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.FloatPreviewModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.MdiHostBaseModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.NewTabButtonModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.SplitContainerPanelModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.SplitContainerSplitterModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.SplitterBaseModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.StandardMdiItemsControlModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.StandardMdiPanelModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.StandardMdiWindowControlModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.SwitcherBaseModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.TabbedMdiContainerTabControlModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.TabItemBorderModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.TitleBarPanelModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.ToolWindowContainerTabControlModel),
					typeof(QuaneniaSoftware.Products.Docking.Design.Models.ToolWindowContainerTitleBarGripperModel),
				};

				// A fresh builder on every read, so nothing added during an earlier read carries
				// over into the table built now.
				AttributeTableBuilder builder = new AttributeTableBuilder();
				// The assembly passed in is the one that contains the AssemblyInfo type, found
				// through that type rather than by name. It is passed together with the model list
				// above, and whatever this call adds to the builder is what CreateTable turns into
				// the returned table.
				builder.RegisterAssemblyMetadata(typeof(AssemblyInfo).Assembly, typeArray);

				// The finished table goes straight back to the caller of the property; the store
				// keeps no reference to it.
				return builder.CreateTable();
			}
		}

		/// <summary>
		/// Static, so it is shared by every instance of the store and by direct calls to the public
		/// RegisterPlatformTypes. It starts false and is only ever set to true, so after the first
		/// call the mapping below is not repeated for the life of the application domain.
		/// </summary>
		private static bool arePlatformTypesRegistered = false;

		/// <summary>
		/// Registers all of the platform types used by the component set.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		public static void RegisterPlatformTypes() {
			// Needed because the AttributeTable getter calls this method on every read, and other
			// code may call it too because it is public. Without the guard, each read would redo
			// all of the assignments below.
			if (arePlatformTypesRegistered)
				return;
			// The flag is set before the assignments rather than after them, so any later call
			// takes the early return above, including one made while these assignments are still
			// running.
			arePlatformTypesRegistered = true;

			// First group: the shared models from the common design library, each bound to a
			// standard WPF type from System.Windows or System.Windows.Controls. For example,
			// ButtonModel is bound to Button, and ButtonBaseModel is bound to the ButtonBase
			// primitive.
			ButtonModel.PlatformType = typeof(System.Windows.Controls.Button);
			ButtonBaseModel.PlatformType = typeof(System.Windows.Controls.Primitives.ButtonBase);
			ContentControlModel.PlatformType = typeof(System.Windows.Controls.ContentControl);
			ControlModel.PlatformType = typeof(System.Windows.Controls.Control);
			FrameworkElementModel.PlatformType = typeof(System.Windows.FrameworkElement);
			HeaderedContentControlModel.PlatformType = typeof(System.Windows.Controls.HeaderedContentControl);
			ItemsControlModel.PlatformType = typeof(System.Windows.Controls.ItemsControl);
			// Not every target is a control. Orientation is a WPF enum and Thickness, set further
			// down, is a WPF struct, so PlatformType also holds value types.
			OrientationModel.PlatformType = typeof(System.Windows.Controls.Orientation);
			PanelModel.PlatformType = typeof(System.Windows.Controls.Panel);
			SelectorModel.PlatformType = typeof(System.Windows.Controls.Primitives.Selector);
			TabControlModel.PlatformType = typeof(System.Windows.Controls.TabControl);
			TabItemModel.PlatformType = typeof(System.Windows.Controls.TabItem);
			ThicknessModel.PlatformType = typeof(System.Windows.Thickness);
			// This is the last assignment of the WPF group. The docking models that follow all
			// target types from the docking control namespaces.
			UIElementModel.PlatformType = typeof(System.Windows.UIElement);

			// Need this for each control
			QuaneniaSoftware.Products.Docking.Design.Models.AdvancedTabControlModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.AdvancedTabControl);
			// Each docking model is bound to the type whose name is the model's name without the
			// Model suffix. For example, DockHostModel maps to DockHost. The first sixteen
			// assignments, from AdvancedTabControlModel through WorkspaceModel, all target the
			// Docking namespace itself.
			QuaneniaSoftware.Products.Docking.Design.Models.AdvancedTabItemModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.AdvancedTabItem);
			QuaneniaSoftware.Products.Docking.Design.Models.DockHostModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.DockHost);
			QuaneniaSoftware.Products.Docking.Design.Models.DockingWindowModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.DockingWindow);
			QuaneniaSoftware.Products.Docking.Design.Models.DockSiteModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.DockSite);
			QuaneniaSoftware.Products.Docking.Design.Models.DocumentWindowModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.DocumentWindow);
			QuaneniaSoftware.Products.Docking.Design.Models.SimpleSwitcherModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.SimpleSwitcher);
			QuaneniaSoftware.Products.Docking.Design.Models.SplitContainerModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.SplitContainer);
			QuaneniaSoftware.Products.Docking.Design.Models.StandardMdiHostModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.StandardMdiHost);
			QuaneniaSoftware.Products.Docking.Design.Models.StandardSwitcherModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.StandardSwitcher);
			QuaneniaSoftware.Products.Docking.Design.Models.TabbedMdiContainerModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.TabbedMdiContainer);
			QuaneniaSoftware.Products.Docking.Design.Models.TabbedMdiHostModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.TabbedMdiHost);
			QuaneniaSoftware.Products.Docking.Design.Models.ToolWindowModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.ToolWindow);
			QuaneniaSoftware.Products.Docking.Design.Models.ToolWindowContainerModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.ToolWindowContainer);
			QuaneniaSoftware.Products.Docking.Design.Models.WindowControlModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.WindowControl);
			QuaneniaSoftware.Products.Docking.Design.Models.WorkspaceModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Workspace);
			// From here to the end, every target lives in the Docking.Primitives namespace. The
			// remaining thirty-five models follow the same naming rule, for example
			// AutoHideTabGroupModel to AutoHideTabGroup.
			QuaneniaSoftware.Products.Docking.Design.Models.AdvancedTabControlButtonPanelModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.AdvancedTabControlButtonPanel);
			QuaneniaSoftware.Products.Docking.Design.Models.AutoHideTabGroupModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.AutoHideTabGroup);
			QuaneniaSoftware.Products.Docking.Design.Models.AutoHideTabItemModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.AutoHideTabItem);
			QuaneniaSoftware.Products.Docking.Design.Models.AdvancedTabPanelModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.AdvancedTabPanel);
			QuaneniaSoftware.Products.Docking.Design.Models.AutoHideTabStripModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.AutoHideTabStrip);
			QuaneniaSoftware.Products.Docking.Design.Models.AutoHideContainerSplitterModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.AutoHideContainerSplitter);
			// Base types such as DockGuideBase, DockingWindowContainerBase, MdiHostBase,
			// SplitterBase and SwitcherBase get their own models and mappings, side by side with
			// the concrete types.
			QuaneniaSoftware.Products.Docking.Design.Models.DockGuideBaseModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockGuideBase);
			QuaneniaSoftware.Products.Docking.Design.Models.DockGuideCenterModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockGuideCenter);
			QuaneniaSoftware.Products.Docking.Design.Models.DockGuideCrossModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockGuideCross);
			// Each of the four inner and four outer guide positions has its own model, mapped one
			// to one to its own primitive type. A guide added later needs a model, an assignment
			// here and an entry in the type array.
			QuaneniaSoftware.Products.Docking.Design.Models.DockGuideInnerBottomModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockGuideInnerBottom);
			QuaneniaSoftware.Products.Docking.Design.Models.DockGuideInnerLeftModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockGuideInnerLeft);
			QuaneniaSoftware.Products.Docking.Design.Models.DockGuideInnerRightModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockGuideInnerRight);
			QuaneniaSoftware.Products.Docking.Design.Models.DockGuideInnerTopModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockGuideInnerTop);
			QuaneniaSoftware.Products.Docking.Design.Models.DockGuideOuterBottomModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockGuideOuterBottom);
			QuaneniaSoftware.Products.Docking.Design.Models.DockGuideOuterLeftModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockGuideOuterLeft);
			QuaneniaSoftware.Products.Docking.Design.Models.DockGuideOuterRightModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockGuideOuterRight);
			QuaneniaSoftware.Products.Docking.Design.Models.DockGuideOuterTopModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockGuideOuterTop);
			QuaneniaSoftware.Products.Docking.Design.Models.DockingWindowContainerBaseModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockingWindowContainerBase);
			QuaneniaSoftware.Products.Docking.Design.Models.DockPreviewModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.DockPreview);
			QuaneniaSoftware.Products.Docking.Design.Models.FloatingWindowControlModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.FloatingWindowControl);
			QuaneniaSoftware.Products.Docking.Design.Models.FloatPreviewModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.FloatPreview);
			QuaneniaSoftware.Products.Docking.Design.Models.MdiHostBaseModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.MdiHostBase);
			QuaneniaSoftware.Products.Docking.Design.Models.NewTabButtonModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.NewTabButton);
			QuaneniaSoftware.Products.Docking.Design.Models.SplitContainerPanelModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.SplitContainerPanel);
			QuaneniaSoftware.Products.Docking.Design.Models.SplitContainerSplitterModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.SplitContainerSplitter);
			QuaneniaSoftware.Products.Docking.Design.Models.SplitterBaseModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.SplitterBase);
			QuaneniaSoftware.Products.Docking.Design.Models.StandardMdiItemsControlModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.StandardMdiItemsControl);
			QuaneniaSoftware.Products.Docking.Design.Models.StandardMdiPanelModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.StandardMdiPanel);
			QuaneniaSoftware.Products.Docking.Design.Models.StandardMdiWindowControlModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.StandardMdiWindowControl);
			QuaneniaSoftware.Products.Docking.Design.Models.SwitcherBaseModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.SwitcherBase);
			QuaneniaSoftware.Products.Docking.Design.Models.TabbedMdiContainerTabControlModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.TabbedMdiContainerTabControl);
			QuaneniaSoftware.Products.Docking.Design.Models.TabItemBorderModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.TabItemBorder);
			QuaneniaSoftware.Products.Docking.Design.Models.TitleBarPanelModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.TitleBarPanel);
			QuaneniaSoftware.Products.Docking.Design.Models.ToolWindowContainerTabControlModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.ToolWindowContainerTabControl);
			// This list of assignments has to stay in step with the type array in the
			// AttributeTable getter. A model that is listed there but not assigned here keeps
			// whatever PlatformType value it already had when the builder receives it.
			QuaneniaSoftware.Products.Docking.Design.Models.ToolWindowContainerTitleBarGripperModel.PlatformType = typeof(QuaneniaSoftware.Windows.Controls.Docking.Primitives.ToolWindowContainerTitleBarGripper);

		}
	}
}
