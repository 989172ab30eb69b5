/*
 * Holds one shared TypeIdentifier for each micro chart control type, built from the type's full
 * name. Other designer code uses these values to create model items with CreateItem and to test an
 * item's ItemType, for instance when the context menu checks whether the selection is an XY chart.
 * Because each identifier is found by name alone, a misspelled string compiles without error; the
 * identifier then fails to match the real control, so item creation or type checks go wrong.
 */
using Microsoft.VisualStudio.DesignTools.Extensibility.Model;
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;

namespace QuaneniaSoftware.Products.MicroCharts.Design {
    /// <summary>
    /// All fields are static readonly, so each is built once when the class is first used and
    /// cannot be reassigned later; every caller shares the same instances.
    /// </summary>
    public static class TypeIdentifiers {
		/// <summary>
		/// Passed by the Add Area Series menu command to AddXYSeries.
		/// </summary>
		public readonly static Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier MicroAreaSeries = new Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier("QuaneniaSoftware.Windows.Controls.MicroCharts.MicroAreaSeries");
		/// <summary>
		/// Used by the Add Bar Series command. MicroBarSeriesBase, further down, is a separate
		/// identifier in the Primitives namespace.
		/// </summary>
		public readonly static Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier MicroBarSeries = new Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier("QuaneniaSoftware.Windows.Controls.MicroCharts.MicroBarSeries");
		/// <summary>
		/// The box plot, bullet graph and candlestick identifiers name the same controls whose
		/// default sizes are set by the initializers of the matching names.
		/// </summary>
		public readonly static Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier MicroBoxPlot = new Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier("QuaneniaSoftware.Windows.Controls.MicroCharts.MicroBoxPlot");
		public readonly static Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier MicroBulletGraph = new Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier("QuaneniaSoftware.Windows.Controls.MicroCharts.MicroBulletGraph");
		public readonly static Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier MicroCandlestickChart = new Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier("QuaneniaSoftware.Windows.Controls.MicroCharts.MicroCandlestickChart");
		public readonly static Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier MicroChartMarker = new Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier("QuaneniaSoftware.Windows.Controls.MicroCharts.MicroChartMarker");
		public readonly static Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier MicroHeatMapPresenter = new Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier("QuaneniaSoftware.Windows.Controls.MicroCharts.MicroHeatMapPresenter");
		/// <summary>
		/// Used twice: by the Add Line Series command, and by the XY chart initializer to create
		/// the first series of a new chart.
		/// </summary>
		public readonly static Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier MicroLineSeries = new Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier("QuaneniaSoftware.Windows.Controls.MicroCharts.MicroLineSeries");
		public readonly static Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier MicroQualitativeRange = new Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier("QuaneniaSoftware.Windows.Controls.MicroCharts.MicroQualitativeRange");
		/// <summary>
		/// Used by the Add Scatter Series command.
		/// </summary>
		public readonly static Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier MicroScatterSeries = new Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier("QuaneniaSoftware.Windows.Controls.MicroCharts.MicroScatterSeries");
		public readonly static Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier MicroSegmentChart = new Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier("QuaneniaSoftware.Windows.Controls.MicroCharts.MicroSegmentChart");
		public readonly static Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier MicroSegmentChartItem = new Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier("QuaneniaSoftware.Windows.Controls.MicroCharts.MicroSegmentChartItem");
		public readonly static Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier MicroTrendIndicator = new Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier("QuaneniaSoftware.Windows.Controls.MicroCharts.MicroTrendIndicator");
		/// <summary>
		/// Used by the Add Win/Loss Series command; the slash appears only in the menu label, not
		/// in the type name.
		/// </summary>
		public readonly static Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier MicroWinLossSeries = new Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier("QuaneniaSoftware.Windows.Controls.MicroCharts.MicroWinLossSeries");
		/// <summary>
		/// GetChartItem compares the selected item's ItemType against this value to decide whether
		/// to use the item or climb to its parent, so the string must match the chart's full type
		/// name exactly.
		/// </summary>
		public readonly static Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier MicroXYChart = new Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier("QuaneniaSoftware.Windows.Controls.MicroCharts.MicroXYChart");
		public readonly static Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier MicroXYRange = new Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier("QuaneniaSoftware.Windows.Controls.MicroCharts.MicroXYRange");
		/// <summary>
		/// From here on the names sit in the Primitives sub-namespace, so their strings carry the
		/// extra segment; leaving it out would name a different type.
		/// </summary>
		public readonly static Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier MicroBarSeriesBase = new Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier("QuaneniaSoftware.Windows.Controls.MicroCharts.Primitives.MicroBarSeriesBase");
		public readonly static Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier MicroChartBase = new Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier("QuaneniaSoftware.Windows.Controls.MicroCharts.Primitives.MicroChartBase");
		public readonly static Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier MicroChartCanvas = new Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier("QuaneniaSoftware.Windows.Controls.MicroCharts.Primitives.MicroChartCanvas");
		public readonly static Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier MicroLineSeriesBase = new Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier("QuaneniaSoftware.Windows.Controls.MicroCharts.Primitives.MicroLineSeriesBase");
		public readonly static Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier MicroSeriesBase = new Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier("QuaneniaSoftware.Windows.Controls.MicroCharts.Primitives.MicroSeriesBase");
		/// <summary>
		/// Shares its base name with MicroXYSeriesBaseDefaultInitializer, but that initializer is
		/// called directly by AddXYSeries rather than found through this identifier.
		/// </summary>
		public readonly static Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier MicroXYSeriesBase = new Microsoft.VisualStudio.DesignTools.Extensibility.Metadata.TypeIdentifier("QuaneniaSoftware.Windows.Controls.MicroCharts.Primitives.MicroXYSeriesBase");
	}
}
