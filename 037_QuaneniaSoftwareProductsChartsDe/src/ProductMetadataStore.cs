/*
 * Builds the attribute table that the charts designer reads. Each read of AttributeTable first
 * calls RegisterPlatformTypes, which binds each model class's static PlatformType to its runtime
 * chart type and uses a static flag so the work runs once. The getter then passes the model list
 * and this assembly to a new AttributeTableBuilder. XYChart and ScatterSeries have no model class,
 * so their attributes are added to the builder directly before the table is created.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using QuaneniaSoftware.Products.Charts.Design.DefaultInitializers;
using QuaneniaSoftware.Products.Charts.Design.Models;
using QuaneniaSoftware.Products.Windows.Design;
using QuaneniaSoftware.Products.Windows.Design.Models;

namespace QuaneniaSoftware.Products.Charts.Design {
	/// <summary>
	/// Provides the attribute table of the charts designer: the metadata of each model's chart type.
	/// </summary>
	public sealed class ProductMetadataStore : IProvideAttributeTable {

		/// <summary>
		/// False until the first RegisterPlatformTypes call. Only that method sets it, and nothing
		/// resets it.
		/// </summary>
		private static bool arePlatformTypesRegistered;

		/// <summary>
		/// Gets the attribute table for this product.
		/// </summary>
		public AttributeTable AttributeTable {
			get {
				// Every listed model needs its PlatformType first, or nothing is registered.
				RegisterPlatformTypes();

				// These 46 models match, one for one and in the same order, the 46 per-model
				// assignments in RegisterPlatformTypes. A new model needs an entry in both places,
				// because a PlatformType assignment alone does not pass the model to the builder.
				Type[] modelTypes = {
					typeof(AggregationKindModel),
					typeof(AreaSeriesModel),
					typeof(AxisPositionModel),
					typeof(BarSeriesBaseModel),
					typeof(BarSeriesModel),
					typeof(ChartCanvasModel),
					typeof(ChartMarkerModel),
					typeof(ChartMarkerShapeKindModel),
					typeof(ChartMarkerVisibilityModel),
					typeof(ColorSelectionHintModel),
					typeof(DataPointBaseModel),
					typeof(DataPointCollectionViewBaseModel),
					typeof(DataPointLabelModel),
					typeof(DataPointLabelerModel),
					typeof(DateTimeIntervalModel),
					typeof(DeferrableObservableItemCollectionModel),
					typeof(DonutChartModel),
					typeof(GridLineVisibilityModel),
					typeof(GridStripeVisibilityModel),
					typeof(LabelCollisionModeModel),
					typeof(LabelInfoModel),
					typeof(LabelPositioningModeModel),
					typeof(LabelVisibilityModel),
					typeof(LegendHorizontalPositionModel),
					typeof(LegendItemModel),
					typeof(LegendKeyModel),
					typeof(LegendVerticalPositionModel),
					typeof(LineSeriesBaseModel),
					typeof(LineSeriesModel),
					typeof(LineSeriesVisibilityModel),
					typeof(PaletteKindModel),
					typeof(PieChartModel),
					typeof(PieSeriesModel),
					typeof(PieSliceStyleSelectorModel),
					typeof(SeriesBaseModel),
					typeof(SeriesItemsSourceConverterModel),
					typeof(XYAxisBaseModel),
					typeof(XYDecimalAxisModel),
					typeof(XYDoubleAxisModel),
					typeof(XYGroupedAxisModel),
					typeof(XYRangeModel),
					typeof(XYRangeCollectionModel),
					typeof(XYSeriesBaseModel),
					typeof(XYSeriesCollectionModel),
					typeof(XYSeriesLineKindModel),
					typeof(XYSeriesStackKindModel),
				};

				AttributeTableBuilder builder = new AttributeTableBuilder();
				// The assembly is reached through its AssemblyInfo type. Only the listed model
				// types are handed over with it, so a model class defined in the assembly but left
				// out of the list is never passed to the builder.
				builder.RegisterAssemblyMetadata(typeof(AssemblyInfo).Assembly, modelTypes);
				// XYChart and ScatterSeries have no model. XYChart gets what 024 attaches (added last, so it shows in the toolbox);
				// ScatterSeries gets the menu and initializer of its sibling series models.
				builder.AddCustomAttributes(typeof(global::QuaneniaSoftware.Windows.Controls.Charts.XYChart), new ToolboxBrowsableAttribute(true), new FeatureAttribute(typeof(XYSeriesBaseContextMenuProvider)), new FeatureAttribute(typeof(XYChartDefaultInitializer)));
				// Unlike XYChart, ScatterSeries gets no ToolboxBrowsableAttribute here. It shares
				// XYSeriesBaseContextMenuProvider with XYChart, whose menu can add a ScatterSeries
				// to a chart.
				builder.AddCustomAttributes(typeof(global::QuaneniaSoftware.Windows.Controls.Charts.ScatterSeries), new FeatureAttribute(typeof(XYSeriesBaseContextMenuProvider)), new FeatureAttribute(typeof(XYSeriesBaseDefaultInitializer)));
				// Every get makes a fresh builder and table, so two reads return two separate
				// tables. After the first read, the RegisterPlatformTypes call costs only the flag
				// check.
				return builder.CreateTable();
			}
		}

		/// <summary>
		/// Registers each model type with its chart type; later calls do nothing.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		public static void RegisterPlatformTypes() {
			// Every AttributeTable read calls this method, so after the first call it returns here
			// without touching any PlatformType.
			if (arePlatformTypesRegistered)
				return;
			arePlatformTypesRegistered = true;

			// These three WPF base models get a PlatformType here but are not in the
			// AttributeTable model list, so this store never hands them to the builder.
			ControlModel.PlatformType = typeof(System.Windows.Controls.Control);
			FrameworkElementModel.PlatformType = typeof(System.Windows.FrameworkElement);
			UIElementModel.PlatformType = typeof(System.Windows.UIElement);

			// From here on there is one line per listed model, in list order. The runtime types
			// come from Windows.Controls.Charts, some of them from its Primitives and Palettes
			// sub-namespaces.
			AggregationKindModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.AggregationKind);
			AreaSeriesModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.AreaSeries);
			AxisPositionModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.AxisPosition);
			BarSeriesBaseModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.Primitives.BarSeriesBase);
			// BarSeriesBaseModel and BarSeriesModel bind to different types: the Primitives base
			// class and the concrete series. The line series models and the XY axis models are
			// split the same way.
			BarSeriesModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.BarSeries);
			ChartCanvasModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.Primitives.ChartCanvas);
			ChartMarkerModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.ChartMarker);
			ChartMarkerShapeKindModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.ChartMarkerShapeKind);
			ChartMarkerVisibilityModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.ChartMarkerVisibility);
			ColorSelectionHintModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.Palettes.ColorSelectionHint);
			DataPointBaseModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.Primitives.DataPointBase);
			DataPointCollectionViewBaseModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.Primitives.DataPointCollectionViewBase);
			DataPointLabelModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.DataPointLabel);
			DataPointLabelerModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.Primitives.DataPointLabeler);
			DateTimeIntervalModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.Primitives.DateTimeInterval);
			// An open generic type definition is stored here, with no type argument bound. It is
			// the one runtime type in this method taken from Products.Charts instead of the
			// Windows.Controls.Charts namespaces.
			DeferrableObservableItemCollectionModel.PlatformType = typeof(global::QuaneniaSoftware.Products.Charts.DeferrableObservableItemCollection<>);
			DonutChartModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.DonutChart);
			GridLineVisibilityModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.GridLineVisibility);
			GridStripeVisibilityModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.GridStripeVisibility);
			LabelCollisionModeModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.LabelCollisionMode);
			LabelInfoModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.LabelInfo);
			LabelPositioningModeModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.LabelPositioningMode);
			LabelVisibilityModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.LabelVisibility);
			LegendHorizontalPositionModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.LegendHorizontalPosition);
			LegendItemModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.LegendItem);
			LegendKeyModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.LegendKey);
			LegendVerticalPositionModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.LegendVerticalPosition);
			LineSeriesBaseModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.Primitives.LineSeriesBase);
			LineSeriesModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.LineSeries);
			LineSeriesVisibilityModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.LineSeriesVisibility);
			PaletteKindModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.Palettes.PaletteKind);
			// PieChartModel's Type identifier names PieChart in the charts XAML namespace, which
			// matches the runtime type bound here.
			PieChartModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.PieChart);
			PieSeriesModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.PieSeries);
			PieSliceStyleSelectorModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.PieSliceStyleSelector);
			SeriesBaseModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.Primitives.SeriesBase);
			SeriesItemsSourceConverterModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.SeriesItemsSourceConverter);
			XYAxisBaseModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.Primitives.XYAxisBase);
			XYDecimalAxisModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.XYDecimalAxis);
			XYDoubleAxisModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.XYDoubleAxis);
			XYGroupedAxisModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.XYGroupedAxis);
			XYRangeModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.XYRange);
			XYRangeCollectionModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.XYRangeCollection);
			XYSeriesBaseModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.Primitives.XYSeriesBase);
			XYSeriesCollectionModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.XYSeriesCollection);
			XYSeriesLineKindModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.XYSeriesLineKind);
			XYSeriesStackKindModel.PlatformType = typeof(global::QuaneniaSoftware.Windows.Controls.Charts.XYSeriesStackKind);
		}
	}
}
