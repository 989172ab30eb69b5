/*
 * Supplies the designer's attribute table. On each read it first binds the model classes to the
 * types they describe, then registers assembly metadata for sixteen model types. After that it
 * adds attributes directly to six controls that have no model in the list. RegisterPlatformTypes
 * runs its body only once, guarded by a static flag, so the table getter can call it on every read
 * without repeating the assignments. Each read still builds a new table from the same inputs.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using QuaneniaSoftware.Products.MicroCharts.Design.Models;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Products.Windows.Design.Models;

namespace QuaneniaSoftware.Products.MicroCharts.Design {
	/// <summary>
	/// Provides the attribute table of the micro charts designer: the metadata of each model's micro chart type.
	/// </summary>
	public sealed class ProductMetadataStore : IProvideAttributeTable {

		/// <summary>
		/// Static, so the guard holds across every store instance and every read of AttributeTable,
		/// not just within one object.
		/// </summary>
		private static bool arePlatformTypesRegistered;

		/// <summary>
		/// Gets the attribute table for this product.
		/// </summary>
		public AttributeTable AttributeTable {
			get {
				// Every listed model needs its PlatformType first, or nothing is registered.
				RegisterPlatformTypes();

				// The models whose metadata the builder collects. Each one also gets a
				// PlatformType assignment in RegisterPlatformTypes, so a model added here needs a
				// matching line there.
				Type[] modelTypes = {
					typeof(MicroAreaSeriesModel),
					typeof(MicroBarSeriesBaseModel),
					typeof(MicroBarSeriesModel),
					typeof(MicroBoxPlotModel),
					typeof(MicroBulletGraphModel),
					typeof(MicroCandlestickChartModel),
					typeof(MicroChartBaseModel),
					typeof(MicroChartMarkerModel),
					typeof(MicroLineSeriesBaseModel),
					typeof(MicroPaletteKindModel),
					typeof(MicroPaletteModel),
					typeof(MicroSeriesBaseModel),
					typeof(MicroSeriesPaletteStyleSelectorModel),
					typeof(MicroSeriesStyleSelectorModel),
					typeof(MicroXYSeriesBaseModel),
					typeof(MicroXYSeriesStackKindModel),
				};

				// A new builder on every read, so each call returns a separate table built from
				// the same model list and attributes.
				AttributeTableBuilder builder = new AttributeTableBuilder();
				builder.RegisterAssemblyMetadata(typeof(AssemblyInfo).Assembly, modelTypes);
				// Controls without a model (added last, so the three charts 006 shows stay in the toolbox): the XY chart gets the
				// series menu, and the line, scatter and win/loss series the menu and initializer their sibling series models attach.
				builder.AddCustomAttributes(typeof(global::QuaneniaSoftware.Windows.Controls.MicroCharts.MicroXYChart), new ToolboxBrowsableAttribute(true), new FeatureAttribute(typeof(MicroXYSeriesBaseContextMenuProvider)));
				// The segment chart and trend indicator only get toolbox visibility. No menu or
				// initializer is attached to them.
				builder.AddCustomAttributes(typeof(global::QuaneniaSoftware.Windows.Controls.MicroCharts.MicroSegmentChart), new ToolboxBrowsableAttribute(true));
				builder.AddCustomAttributes(typeof(global::QuaneniaSoftware.Windows.Controls.MicroCharts.MicroTrendIndicator), new ToolboxBrowsableAttribute(true));
				// The line, scatter and win/loss series each take both the shared series menu and
				// the sample-values initializer. A new series of these kinds can therefore start
				// with the same ItemsSource string the menu gives the series it creates.
				builder.AddCustomAttributes(typeof(global::QuaneniaSoftware.Windows.Controls.MicroCharts.MicroLineSeries), new FeatureAttribute(typeof(MicroXYSeriesBaseContextMenuProvider)), new FeatureAttribute(typeof(MicroXYSeriesBaseDefaultInitializer)));
				builder.AddCustomAttributes(typeof(global::QuaneniaSoftware.Windows.Controls.MicroCharts.MicroScatterSeries), new FeatureAttribute(typeof(MicroXYSeriesBaseContextMenuProvider)), new FeatureAttribute(typeof(MicroXYSeriesBaseDefaultInitializer)));
				builder.AddCustomAttributes(typeof(global::QuaneniaSoftware.Windows.Controls.MicroCharts.MicroWinLossSeries), new FeatureAttribute(typeof(MicroXYSeriesBaseContextMenuProvider)), new FeatureAttribute(typeof(MicroXYSeriesBaseDefaultInitializer)));
				return builder.CreateTable();
			}
		}

		/// <summary>
		/// Registers each model type with its micro chart type; later calls do nothing.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		public static void RegisterPlatformTypes() {
			if (arePlatformTypesRegistered)
				return;
			// The flag is raised before any assignment, so every later call, including the one at
			// the start of each table read, returns straight away.
			arePlatformTypesRegistered = true;

			// The three WPF base models are bound to framework types, ahead of the chart models
			// that sit above them in the model hierarchy.
			ControlModel.PlatformType = typeof(System.Windows.Controls.Control);
			FrameworkElementModel.PlatformType = typeof(System.Windows.FrameworkElement);
			UIElementModel.PlatformType = typeof(System.Windows.UIElement);

			// Models of base types are bound to types in the Primitives namespace (for example
			// MicroBarSeriesBaseModel to Primitives.MicroBarSeriesBase). The others are bound to
			// types in the MicroCharts namespace itself.
			MicroAreaSeriesModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.MicroCharts.MicroAreaSeries);
			MicroBarSeriesBaseModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.MicroCharts.Primitives.MicroBarSeriesBase);
			MicroBarSeriesModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.MicroCharts.MicroBarSeries);
			MicroBoxPlotModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.MicroCharts.MicroBoxPlot);
			MicroBulletGraphModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.MicroCharts.MicroBulletGraph);
			MicroCandlestickChartModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.MicroCharts.MicroCandlestickChart);
			MicroChartBaseModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.MicroCharts.Primitives.MicroChartBase);
			MicroChartMarkerModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.MicroCharts.MicroChartMarker);
			MicroLineSeriesBaseModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.MicroCharts.Primitives.MicroLineSeriesBase);
			// Non-control types such as the palette kind and the palette also get a PlatformType,
			// because they appear in the modelTypes list too.
			MicroPaletteKindModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.MicroCharts.MicroPaletteKind);
			MicroPaletteModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.MicroCharts.MicroPalette);
			MicroSeriesBaseModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.MicroCharts.Primitives.MicroSeriesBase);
			MicroSeriesPaletteStyleSelectorModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.MicroCharts.MicroSeriesPaletteStyleSelector);
			MicroSeriesStyleSelectorModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.MicroCharts.MicroSeriesStyleSelector);
			MicroXYSeriesBaseModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.MicroCharts.Primitives.MicroXYSeriesBase);
			MicroXYSeriesStackKindModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.MicroCharts.MicroXYSeriesStackKind);
		}
	}
}
