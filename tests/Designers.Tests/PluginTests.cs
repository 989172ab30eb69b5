/*
 * These tests run the designer features that each product's attribute table registers and check
 * what they do to the model. Every test shares one editing context, whose model service is rooted
 * at a Grid item. Drop places new items in that tree, and Feature instantiates the single provider
 * of a requested kind. Open selects an item and refreshes a context menu before it picks an action
 * by display name. Tests then run initializers or actions and check properties, children and the
 * primary selection.
 */
using System;
using System.Linq;
using Microsoft.VisualStudio.DesignTools.Extensibility;
using Microsoft.VisualStudio.DesignTools.Extensibility.Features;
using Microsoft.VisualStudio.DesignTools.Extensibility.Interaction;
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;
using Microsoft.VisualStudio.DesignTools.Extensibility.Model;
using Microsoft.VisualStudio.DesignTools.Extensibility.Services;
using Xunit;
using BarCode = QuaneniaSoftware.Products.BarCode.Design;
using Bars = QuaneniaSoftware.Products.Bars.Design;
using Charts = QuaneniaSoftware.Products.Charts.Design;
using Docking = QuaneniaSoftware.Products.Docking.Design;
using MicroCharts = QuaneniaSoftware.Products.MicroCharts.Design;

namespace Designers.Tests {

	/// <summary>Each plug-in's features, found through its attribute table the way the designer finds them.</summary>
	public class PluginTests {
		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets a fresh context, model and
		/// selection, and none of them carries over between tests.
		/// </summary>
		private readonly EditingContext context = new EditingContext();
		/// <summary>
		/// Top of the model tree. Drop appends to this item's Children when no parent is given.
		/// </summary>
		private readonly ModelItem root = new ModelItem(new TypeIdentifier("System.Windows.Controls.Grid"));

		public PluginTests() {
			// Publishing the model service makes root reachable from the context. The Select
			// DockSite test with a bare context shows that the menu depends on this service.
			context.Services.Publish(new ModelService(root));
		}

		/// <summary>
		/// Reads the type's attributes by name, creates an instance of every provider type named by
		/// a FeatureAttribute, and keeps those that are a T. Single throws unless exactly one
		/// matches, so each call also checks that only one feature of that kind is registered. Each
		/// call returns a new instance.
		/// </summary>
		private static T Feature<T>(IProvideAttributeTable provider, TypeIdentifier type) =>
			provider.AttributeTable.GetCustomAttributes(type.Name).OfType<FeatureAttribute>()
				.Select(f => Activator.CreateInstance(f.FeatureProviderType)).OfType<T>().Single();

		/// <summary>
		/// Creates the item in the shared context and appends it to the Children collection of the
		/// parent, or of root when parent is null. The item therefore has a place in the tree
		/// before any initializer or menu action runs on it.
		/// </summary>
		private ModelItem Drop(TypeIdentifier type, ModelItem parent = null) {
			var item = ModelFactory.CreateItem(context, type);
			(parent ?? root).Properties["Children"].Collection.Add(item);
			return item;
		}

		/// <summary>
		/// Primary item of the context's current Selection, read after an action to see what it
		/// selected.
		/// </summary>
		private ModelItem Selected => context.Items.GetValue<Selection>().PrimarySelection;

		/// <summary>
		/// Menu actions read the current selection, so the item is selected and the status update
		/// raised first. Enabled and Checked on the returned action reflect that update.
		/// </summary>
		private MenuAction Open(ContextMenuProvider menu, ModelItem item, string displayName) {
			SelectionOperations.Select(context, item);
			menu.RaiseUpdateItemStatus(context);
			// Flattens only one level of MenuGroup nesting. Single throws unless exactly one
			// action has the display name.
			return menu.Items.SelectMany(i => i is MenuGroup g ? (System.Collections.Generic.IEnumerable<MenuBase>)g.Items : new[] { i }).OfType<MenuAction>().Single(a => a.DisplayName == displayName);
		}

		/// <summary>
		/// Null when the property holds no value; otherwise its current value, for example 400d for
		/// the chart's Width after initialization.
		/// </summary>
		private static object Value(ModelItem item, string property) => item.Properties[property].Value?.GetCurrentValue();

		[Fact]
		public void ChartInitializerSetsSizeAndChartMenuAddsAndRemovesSeries() {
			var provider = new Charts.AttributeTableProvider();
			var chart = Drop(Charts.TypeIdentifiers.XYChart);
			// The initializer runs on an item that already sits in the tree.
			Feature<DefaultInitializer>(provider, Charts.TypeIdentifiers.XYChart).InitializeDefaults(chart, context);
			Assert.Equal(400d, Value(chart, "Width"));
			Assert.Equal(200d, Value(chart, "Height"));

			var menu = Feature<ContextMenuProvider>(provider, Charts.TypeIdentifiers.XYChart);
			// With no series yet, the remove action reports itself disabled.
			Assert.False(Open(menu, chart, "Remove All Series").Enabled);
			// Executing the action adds a LineSeries to Series and makes it the primary selection.
			Open(menu, chart, "Add Line Series").InvokeExecute(context);
			var series = Assert.Single(chart.Properties["Series"].Collection);
			Assert.Equal(Charts.TypeIdentifiers.LineSeries, series.ItemType);
			Assert.Same(series, Selected);

			// A series selection works on its parent chart.
			var remove = Open(Feature<ContextMenuProvider>(provider, Charts.TypeIdentifiers.LineSeries), series, "Remove All Series");
			// This menu comes from the LineSeries provider, a separate instance from the chart's,
			// yet it finds the chart's series and empties them.
			Assert.True(remove.Enabled);
			remove.InvokeExecute(context);
			Assert.Empty(chart.Properties["Series"].Collection);
		}

		[Fact]
		public void MicroXYChartInitializerAddsASelectedSampleLineSeries() {
			var chart = Drop(MicroCharts.TypeIdentifiers.MicroXYChart);
			// This one initializer both sizes the chart and adds a sample series.
			Feature<DefaultInitializer>(new MicroCharts.AttributeTableProvider(), MicroCharts.TypeIdentifiers.MicroXYChart).InitializeDefaults(chart, context);
			Assert.Equal(100d, Value(chart, "Width"));
			Assert.Equal(18d, Value(chart, "Height"));
			var series = Assert.Single(chart.Properties["Series"].Collection);
			Assert.Equal(MicroCharts.TypeIdentifiers.MicroLineSeries, series.ItemType);
			// The sample values read back as the single string given, not as a parsed list.
			Assert.Equal("1;5;2;8", Value(series, "ItemsSource"));
			Assert.Same(series, Selected);
		}

		/// <summary>
		/// Each row names a micro chart type in full, with the width and height its initializer
		/// must set. The identifier is built from that string rather than taken from a
		/// TypeIdentifiers field.
		/// </summary>
		[Theory]
		[InlineData("QuaneniaSoftware.Windows.Controls.MicroCharts.MicroBoxPlot", 100d, 19d)]
		[InlineData("QuaneniaSoftware.Windows.Controls.MicroCharts.MicroBulletGraph", 100d, 18d)]
		[InlineData("QuaneniaSoftware.Windows.Controls.MicroCharts.MicroCandlestickChart", 100d, 19d)]
		[InlineData("QuaneniaSoftware.Windows.Controls.MicroCharts.MicroHeatMapPresenter", 20d, 20d)]
		public void MicroChartInitializersSetSizes(string typeName, double width, double height) {
			var type = new TypeIdentifier(typeName);
			var item = Drop(type);
			Feature<DefaultInitializer>(new MicroCharts.AttributeTableProvider(), type).InitializeDefaults(item, context);
			Assert.Equal(width, Value(item, "Width"));
			Assert.Equal(height, Value(item, "Height"));
		}

		[Fact]
		public void DockSiteWorkspaceKindMenuBuildsAndRemovesTheWorkspace() {
			var menu = Feature<ContextMenuProvider>(new Docking.AttributeTableProvider(), Docking.TypeIdentifiers.DockSite);
			var dockSite = Drop(Docking.TypeIdentifiers.DockSite);
			// A fresh DockSite with no Child reads as the None kind, so that entry is checked.
			Assert.True(Open(menu, dockSite, "None (Tool Window Inner-Fill)").Checked);

			// Choosing a workspace kind sets Child to a Workspace whose Content is the host for
			// that kind, here a TabbedMdiHost.
			Open(menu, dockSite, "Workspace with Tabbed MDI").InvokeExecute(context);
			var workspace = dockSite.Properties["Child"].Value;
			Assert.Equal(Docking.TypeIdentifiers.Workspace, workspace.ItemType);
			Assert.Equal(Docking.TypeIdentifiers.TabbedMdiHost, workspace.Properties["Content"].Value.ItemType);
			Assert.True(Open(menu, dockSite, "Workspace with Tabbed MDI").Checked);

			Open(menu, dockSite, "Workspace with Optional Custom Content").InvokeExecute(context);
			// The kept reference is the Workspace created earlier, so switching kinds clears
			// Content on that same item.
			Assert.Null(workspace.Properties["Content"].Value);
			Assert.True(Open(menu, dockSite, "Workspace with Optional Custom Content").Checked);

			// None takes the Child away entirely.
			Open(menu, dockSite, "None (Tool Window Inner-Fill)").InvokeExecute(context);
			Assert.Null(dockSite.Properties["Child"].Value);
		}

		[Fact]
		public void WorkspaceIsMergedWithAnExistingDockSiteChildInASplitContainer() {
			var menu = Feature<ContextMenuProvider>(new Docking.AttributeTableProvider(), Docking.TypeIdentifiers.DockSite);
			var dockSite = Drop(Docking.TypeIdentifiers.DockSite);
			// A child that exists before any workspace is chosen, and that the workspace must then
			// sit beside.
			var toolWindowContainer = dockSite.Properties["Child"].SetValue(ModelFactory.CreateItem(context, Docking.TypeIdentifiers.ToolWindowContainer));

			Open(menu, dockSite, "Workspace with Standard MDI").InvokeExecute(context);
			var splitContainer = dockSite.Properties["Child"].Value;
			Assert.Equal(Docking.TypeIdentifiers.SplitContainer, splitContainer.ItemType);
			// The Workspace comes first in the new SplitContainer and the earlier child second.
			Assert.Equal(new[] { Docking.TypeIdentifiers.Workspace, Docking.TypeIdentifiers.ToolWindowContainer }, splitContainer.Properties["Children"].Collection.Select(c => c.ItemType));
			// The existing container is moved into the split container, not recreated.
			Assert.Same(toolWindowContainer, splitContainer.Properties["Children"].Collection[1]);
			// The kind is still recognised when the Workspace sits inside the split container
			// rather than being Child itself.
			Assert.True(Open(menu, dockSite, "Workspace with Standard MDI").Checked);
		}

		[Fact]
		public void SplitContainerOrientationMenuReadsUnsetAsHorizontalAndWritesTheChoice() {
			var menu = Feature<ContextMenuProvider>(new Docking.AttributeTableProvider(), Docking.TypeIdentifiers.SplitContainer);
			var splitContainer = Drop(Docking.TypeIdentifiers.SplitContainer);
			// With Orientation never set, Horizontal reads as checked.
			Assert.True(Open(menu, splitContainer, "Horizontal").Checked);
			Assert.False(Open(menu, splitContainer, "Vertical").Checked);

			Open(menu, splitContainer, "Vertical").InvokeExecute(context);
			// The choice is written as the string "Vertical" and reads back that way.
			Assert.Equal("Vertical", Value(splitContainer, "Orientation"));
			Assert.True(Open(menu, splitContainer, "Vertical").Checked);
			Assert.False(Open(menu, splitContainer, "Horizontal").Checked);
		}

		[Fact]
		public void SelectDockSiteSelectsTheAncestorDockSite() {
			var provider = new Docking.AttributeTableProvider();
			var dockSite = Drop(Docking.TypeIdentifiers.DockSite);
			var workspace = dockSite.Properties["Child"].SetValue(ModelFactory.CreateItem(context, Docking.TypeIdentifiers.Workspace));
			// Dropped straight onto the Grid, so no DockSite is above it.
			var toolWindow = Drop(Docking.TypeIdentifiers.ToolWindow);

			// The action comes from the Workspace's own provider and runs on the workspace that is
			// the DockSite's Child.
			var select = Open(Feature<ContextMenuProvider>(provider, Docking.TypeIdentifiers.Workspace), workspace, "Select DockSite");
			Assert.True(select.Enabled);
			select.InvokeExecute(context);
			Assert.Same(dockSite, Selected);

			// With no DockSite among the ancestors, the action stays disabled.
			Assert.False(Open(Feature<ContextMenuProvider>(provider, Docking.TypeIdentifiers.ToolWindow), toolWindow, "Select DockSite").Enabled);
		}

		[Fact]
		public void SelectDockSiteIsDisabledWithoutAModelService() {
			var menu = Feature<ContextMenuProvider>(new Docking.AttributeTableProvider(), Docking.TypeIdentifiers.Workspace);
			// Unlike the shared context, this one has no ModelService published.
			var bareContext = new EditingContext();
			var dockSite = ModelFactory.CreateItem(bareContext, Docking.TypeIdentifiers.DockSite);
			var workspace = dockSite.Properties["Child"].SetValue(ModelFactory.CreateItem(bareContext, Docking.TypeIdentifiers.Workspace));
			SelectionOperations.Select(bareContext, workspace);
			menu.RaiseUpdateItemStatus(bareContext);
			// The Workspace menu has exactly one top-level item, Select DockSite. Without a model
			// service it is disabled even though a DockSite is the parent.
			Assert.False(((MenuAction)menu.Items.Single()).Enabled);
		}

		[Fact]
		public void BarCodeSymbologyMenuChangesChecksAndSelectsTheSymbology() {
			var menu = Feature<ContextMenuProvider>(new BarCode.AttributeTableProvider(), BarCode.TypeIdentifiers.BarCode);
			var barCode = Drop(BarCode.TypeIdentifiers.BarCode);

			// Executing sets Symbology to a new QrCodeSymbology item and selects that item.
			Open(menu, barCode, "QR Code").InvokeExecute(context);
			var symbology = barCode.Properties["Symbology"].Value;
			Assert.Equal(BarCode.TypeIdentifiers.QrCodeSymbology, symbology.ItemType);
			Assert.Same(symbology, Selected);
			Assert.True(Open(menu, barCode, "QR Code").Checked);
			// Another symbology's action, EAN-13, reads as unchecked.
			Assert.False(Open(menu, barCode, "EAN-13").Checked);
			// "Select Symbology" is not run here: its method names WPF's MessageBox, which does not load on Linux.
		}

		[Fact]
		public void RibbonInitializerBuildsTheHomeClipboardTree() {
			var ribbon = Drop(Bars.TypeIdentifiers.Ribbon);
			Feature<DefaultInitializer>(new Bars.AttributeTableProvider(), Bars.TypeIdentifiers.Ribbon).InitializeDefaults(ribbon, context);

			// The tree is one Home tab holding one Clipboard group. That group holds one control
			// group containing the BarButtons.
			var tab = Assert.Single(ribbon.Properties["Items"].Collection);
			Assert.Equal((Bars.TypeIdentifiers.RibbonTabItem, "Home"), (tab.ItemType, Value(tab, "Key")));
			var group = Assert.Single(tab.Properties["Items"].Collection);
			Assert.Equal((Bars.TypeIdentifiers.RibbonGroup, "Clipboard"), (group.ItemType, Value(group, "Key")));
			var controlGroup = Assert.Single(group.Properties["Items"].Collection);
			Assert.Equal(Bars.TypeIdentifiers.RibbonControlGroup, controlGroup.ItemType);
			var buttons = controlGroup.Properties["Items"].Collection;
			Assert.All(buttons, b => Assert.Equal(Bars.TypeIdentifiers.BarButton, b.ItemType));
			Assert.Equal(new object[] { "Cut", "Copy", "Paste" }, buttons.Select(b => Value(b, "Key")));
			// Each button's Command equals its Key, and the buttons come in the order Cut, Copy,
			// Paste.
			Assert.Equal(new object[] { "Cut", "Copy", "Paste" }, buttons.Select(b => Value(b, "Command")));
			// After initialization the new tab is selected, not the ribbon.
			Assert.Same(tab, Selected);
		}

		[Fact]
		public void DockingPlacementAdapterRefusesMoveAndResize() {
			// The placement adapter is registered on Workspace, and the test expects it to refuse
			// both moves and resizes.
			var adapter = Feature<PlacementAdapter>(new Docking.AttributeTableProvider(), Docking.TypeIdentifiers.Workspace);
			Assert.False(adapter.CanSetPosition(PlacementIntent.Move, new RelativePosition()));
			Assert.False(adapter.CanSetPosition(PlacementIntent.Size, new RelativePosition()));
			// GetPlacement yields no entries for a dropped Workspace.
			Assert.Empty(adapter.GetPlacement(Drop(Docking.TypeIdentifiers.Workspace), new RelativePosition()));
		}
	}
}
