/*
 * Holds one TypeIdentifier per chart type, each built from the type's full name as a string, so
 * designer code can name and compare chart types without referring to the types themselves. Public
 * controls and series sit in the Charts namespace, and building blocks in Charts.Primitives. The
 * fields are static readonly, so each identifier is created once and shared by every caller. The
 * context menu providers compare the selected item against PieChart and XYChart, and pass the
 * series identifiers to the helper that creates new series.
 */
using Microsoft.VisualStudio.DesignTools.Extensibility.Metadata;

namespace QuaneniaSoftware.Products.Charts.Design { public static class TypeIdentifiers {
    #region AreaSeries

    /// <summary>
    /// Created by the XY chart menu's Add Area Series command.
    /// </summary>
    public static readonly TypeIdentifier AreaSeries = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.AreaSeries");

    #endregion
    #region BarSeries

    /// <summary>
    /// Created by Add Bar Series on an XY chart.
    /// </summary>
    public static readonly TypeIdentifier BarSeries = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.BarSeries");

    #endregion
    #region ChartMarker

    public static readonly TypeIdentifier ChartMarker = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.ChartMarker");

    #endregion
    #region DataPointLabel

    public static readonly TypeIdentifier DataPointLabel = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.DataPointLabel");

    #endregion
    #region DonutChart

    public static readonly TypeIdentifier DonutChart = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.DonutChart");

    #endregion
    #region LineSeries

    /// <summary>
    /// Created by Add Line Series on an XY chart.
    /// </summary>
    public static readonly TypeIdentifier LineSeries = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.LineSeries");

    #endregion
    #region PieChart

    /// <summary>
    /// Compared in the pie menu. A selection whose type differs from this one is treated as a child
    /// and swapped for its parent, so the name string must match the control's full name character
    /// for character.
    /// </summary>
    public static readonly TypeIdentifier PieChart = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.PieChart");

    #endregion
    #region PieSeries

    /// <summary>
    /// Created by Add Pie Series, which passes it to the same helper the XY menu uses.
    /// </summary>
    public static readonly TypeIdentifier PieSeries = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.PieSeries");

    #endregion
    #region ScatterSeries

    /// <summary>
    /// Created by Add Scatter Series on an XY chart.
    /// </summary>
    public static readonly TypeIdentifier ScatterSeries = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.ScatterSeries");

    #endregion
    #region XYChart

    /// <summary>
    /// Compared in the XY menu in the same way PieChart is in the pie menu, deciding whether the
    /// selection is the chart itself or one of its children.
    /// </summary>
    public static readonly TypeIdentifier XYChart = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.XYChart");

    #endregion
    #region XYDateTimeAxis

    public static readonly TypeIdentifier XYDateTimeAxis = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.XYDateTimeAxis");

    #endregion
    #region XYDecimalAxis

    public static readonly TypeIdentifier XYDecimalAxis = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.XYDecimalAxis");

    #endregion
    #region XYDoubleAxis

    public static readonly TypeIdentifier XYDoubleAxis = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.XYDoubleAxis");

    #endregion
    #region XYGroupedAxis

    public static readonly TypeIdentifier XYGroupedAxis = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.XYGroupedAxis");

    #endregion
    #region XYPercentageAxis

    public static readonly TypeIdentifier XYPercentageAxis = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.XYPercentageAxis");

    #endregion
    #region XYRange

    public static readonly TypeIdentifier XYRange = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.XYRange");

    #endregion
    #region AxisVisual

    /// <summary>
    /// From here on, the identifiers point into the Charts.Primitives namespace rather than Charts.
    /// </summary>
    public static readonly TypeIdentifier AxisVisual = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.Primitives.AxisVisual");

    #endregion
    #region BarSeriesBase

    public static readonly TypeIdentifier BarSeriesBase = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.Primitives.BarSeriesBase");

    #endregion
    #region ChartCanvas

    public static readonly TypeIdentifier ChartCanvas = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.Primitives.ChartCanvas");

    #endregion
    #region ChartPanel

    public static readonly TypeIdentifier ChartPanel = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.Primitives.ChartPanel");

    #endregion
    #region DataPointLabeler

    public static readonly TypeIdentifier DataPointLabeler = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.Primitives.DataPointLabeler");

    #endregion
    #region GridVisual

    public static readonly TypeIdentifier GridVisual = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.Primitives.GridVisual");

    #endregion
    #region Legend

    public static readonly TypeIdentifier Legend = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.Primitives.Legend");

    #endregion
    #region LineSeriesBase

    public static readonly TypeIdentifier LineSeriesBase = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.Primitives.LineSeriesBase");

    #endregion
    #region PieSlice

    public static readonly TypeIdentifier PieSlice = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.Primitives.PieSlice");

    #endregion
    #region SeriesBase

    public static readonly TypeIdentifier SeriesBase = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.Primitives.SeriesBase");

    #endregion
    #region XAxisVisual

    public static readonly TypeIdentifier XAxisVisual = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.Primitives.XAxisVisual");

    #endregion
    #region XYAxisBase

    public static readonly TypeIdentifier XYAxisBase = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.Primitives.XYAxisBase");

    #endregion
    #region XYSeriesBase

    public static readonly TypeIdentifier XYSeriesBase = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.Primitives.XYSeriesBase");

    #endregion
    #region YAxisVisual

    public static readonly TypeIdentifier YAxisVisual = new TypeIdentifier(@"QuaneniaSoftware.Windows.Controls.Charts.Primitives.YAxisVisual");

    #endregion
} }
