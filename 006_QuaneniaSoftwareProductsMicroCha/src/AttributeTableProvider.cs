/*
 * Supplies design-time metadata for the micro chart controls through two overrides of
 * AttributeTableProviderBase, each an iterator that yields one TypeMetadata per control or base
 * type, keyed by a TypeIdentifiers value. GetCustomTypeMetadata attaches feature provider types, a
 * context menu provider and a default initializer, to ten types, while GetReflectedTypeMetadata
 * sets toolbox visibility and property descriptions for twenty-two types. Every identifier in the
 * first list also appears in the second, so one control's setup is split across both methods and a
 * change to it may need edits in each. The two methods share no state.
 */
using System;
using System.Collections.Generic;
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;

namespace QuaneniaSoftware.Products.MicroCharts.Design {
	/// <summary>
	/// No TypeMetadata is built when this iterator is called; each entry is created only as the
	/// caller enumerates, and a second enumeration reruns the body and builds new objects. The
	/// FeatureProviderTypes blocks are collection initializers without new, so they call Add on the
	/// collection the property already holds rather than assigning one; if TypeMetadata left that
	/// collection null, these lines would throw NullReferenceException.
	/// </summary>
	public class AttributeTableProvider : AttributeTableProviderBase { protected override IEnumerable<TypeMetadata> GetCustomTypeMetadata() {
		// The chart gets MicroXYChartDefaultInitializer, while the series types below share
		// MicroXYSeriesBaseDefaultInitializer. Only Type objects are listed here, and this code
		// creates no instance of either provider.
		yield return new TypeMetadata(TypeIdentifiers.MicroXYChart) {
			FeatureProviderTypes = {
				typeof(MicroXYChartContextMenuProvider),
				typeof(MicroXYChartDefaultInitializer)
			}
		};
		// Each of the five series identifiers in this method (area, bar, line, scatter, win-loss)
		// repeats the same pair: the chart's context menu provider plus the shared series
		// initializer. Changing that pair for one series type leaves the other four blocks as they
		// were, so keep them alike by hand.
		yield return new TypeMetadata(TypeIdentifiers.MicroAreaSeries) {
			FeatureProviderTypes = {
				typeof(MicroXYChartContextMenuProvider),
				typeof(MicroXYSeriesBaseDefaultInitializer)
			}
		};
		// Same pair as the area series. In the reflected list, bar series carries no property
		// descriptions of its own; those sit under MicroBarSeriesBase.
		yield return new TypeMetadata(TypeIdentifiers.MicroBarSeries) {
			FeatureProviderTypes = {
				typeof(MicroXYChartContextMenuProvider),
				typeof(MicroXYSeriesBaseDefaultInitializer)
			}
		};
		// From here the standalone controls (box plot, bullet graph, candlestick, heat map
		// presenter) get only their own initializer. Six of the ten entries in this method list
		// MicroXYChartContextMenuProvider, and these four do not.
		yield return new TypeMetadata(TypeIdentifiers.MicroBoxPlot) {
			FeatureProviderTypes = { typeof(MicroBoxPlotDefaultInitializer) }
		};
		yield return new TypeMetadata(TypeIdentifiers.MicroBulletGraph) {
			FeatureProviderTypes = { typeof(MicroBulletGraphDefaultInitializer) }
		};
		yield return new TypeMetadata(TypeIdentifiers.MicroCandlestickChart) {
			FeatureProviderTypes = { typeof(MicroCandlestickChartDefaultInitializer) }
		};
		// MicroSegmentChart and MicroTrendIndicator are browsable in the reflected list but have
		// no entry in this method, so this class gives them no feature providers.
		yield return new TypeMetadata(TypeIdentifiers.MicroHeatMapPresenter) {
			FeatureProviderTypes = { typeof(MicroHeatMapPresenterDefaultInitializer) }
		};
		// Line series again takes the series pair. The yields are not in alphabetical order,
		// because line and scatter come after the standalone controls.
		yield return new TypeMetadata(TypeIdentifiers.MicroLineSeries) {
			FeatureProviderTypes = {
				typeof(MicroXYChartContextMenuProvider),
				typeof(MicroXYSeriesBaseDefaultInitializer)
			}
		};
		yield return new TypeMetadata(TypeIdentifiers.MicroScatterSeries) {
			FeatureProviderTypes = {
				typeof(MicroXYChartContextMenuProvider),
				typeof(MicroXYSeriesBaseDefaultInitializer)
			}
		};
		// This is the last yield. A new chart type goes before the closing brace, following either
		// the series pattern with two providers or the standalone pattern with one.
		yield return new TypeMetadata(TypeIdentifiers.MicroWinLossSeries) {
			FeatureProviderTypes = {
				typeof(MicroXYChartContextMenuProvider),
				typeof(MicroXYSeriesBaseDefaultInitializer)
			}
		};
	} // GetCustomTypeMetadata
 /// <summary>
 /// This is also a lazy iterator. Each of its 22 entries sets IsToolboxBrowsable explicitly: 7
 /// top-level controls (box plot, bullet graph, candlestick, heat map, segment chart, trend
 /// indicator, XY chart) set it to true, and the 15 series, parts and base types set it to false.
 /// Properties is filled by collection initializer too. Property names are plain strings the
 /// compiler never checks, so renaming a control's property leaves its entry here unchanged.
 /// </summary>
 protected override IEnumerable<TypeMetadata> GetReflectedTypeMetadata() {
		// Area series is kept out of the toolbox. Its four entries cover only the area-specific
		// properties; shared series properties such as MarkerStyle are described under
		// MicroXYSeriesBase near the end.
		yield return new TypeMetadata(TypeIdentifiers.MicroAreaSeries) {
			IsToolboxBrowsable = false,
			Properties = {
				new PropertyMetadata("AreaNegativeStyle") {
					// AreaNegativeStyle and AreaStyle have the same text apart from the word
					// negative. The same pairing recurs for bars, lines and markers, so keep the
					// wording parallel when editing one of them.
					Description = "Gets or sets a negative Style, which is applied to the Shape used to render the series."
				},
				new PropertyMetadata("AreaStyle") {
					Description = "Gets or sets a Style, which is applied to the Shape used to render the series."
				},
				new PropertyMetadata("AreaStyleKinds") {
					Description = "Gets or sets a MicroAreaSeriesStyleKinds which indicates what style kinds are used for areas along the series."
				},
				new PropertyMetadata("LineVisibility") {
					Description = "Gets or sets a value indicating which lines are rendered along the series."
				}
			}
		};
		// This entry only hides bar series from the toolbox and lists no properties. BarStyle,
		// BarSpacing and the other bar properties are described under MicroBarSeriesBase, in the
		// same way that line properties sit under MicroLineSeriesBase.
		yield return new TypeMetadata(TypeIdentifiers.MicroBarSeries) {
			IsToolboxBrowsable = false
		};
		// Box plot has fifteen entries, as many as the bullet graph. LegendStringFormat and
		// Orientation also appear under the bullet graph and the candlestick chart, each with text
		// naming its own control, so these descriptions are separate strings per type and not one
		// shared string.
		yield return new TypeMetadata(TypeIdentifiers.MicroBoxPlot) {
			IsToolboxBrowsable = true,
			Properties = {
				new PropertyMetadata("AreOutliersVisible") {
					// The descriptions of Maximum and Minimum give the chart's value range.
					// IqrMultiplier's text says it scales the IQR to find the whisker range: by
					// that wording, a multiplier of 1.5 and an IQR of 4 give a range of 6.
					Description = "Gets or sets a boolean value indicating whether or not outliers should be rendered."
				},
				new PropertyMetadata("BoxStyle") {
					Description = "Gets or sets the Style used to render the box."
				},
				new PropertyMetadata("IqrMultiplier") {
					Description = "Gets or sets a value indicating the amount to multiply the IQR by to find the range of the whiskers."
				},
				new PropertyMetadata("IsMeanVisible") {
					Description = "Gets or sets a boolean value indicating whether or not the mean value bar should be rendered."
				},
				new PropertyMetadata("IsMedianVisible") {
					Description = "Gets or sets a boolean value indicating whether or not the median value bar should be rendered."
				},
				new PropertyMetadata("LegendStringFormat") {
					Description = "Gets or sets the format that the MicroBoxPlot control will display in a tool tip."
				},
				new PropertyMetadata("Maximum") {
					Description = "Gets or sets the maximum value of the chart."
				},
				new PropertyMetadata("MeanStyle") {
					Description = "Gets or sets the style of the mean value bar."
				},
				new PropertyMetadata("MedianStyle") {
					Description = "Gets or sets the style of the median value bar."
				},
				new PropertyMetadata("Minimum") {
					Description = "Gets or sets the minimum value of the chart."
				},
				new PropertyMetadata("Orientation") {
					Description = "Gets or sets the orientation of the MicroBoxPlot."
				},
				new PropertyMetadata("OutlierStyle") {
					Description = "Gets or sets the style of the outlier marker."
				},
				new PropertyMetadata("Values") {
					Description = "Gets or sets the list of data values to be represented by the chart."
				},
				new PropertyMetadata("WhiskerAscent") {
					Description = "Gets or sets a Unit indicating the ascent of the whisker endline."
				},
				new PropertyMetadata("WhiskerStyle") {
					Description = "Gets or sets the style of the whisker line."
				}
			}
		};
		// Bullet graph has three measure groups. Comparative has ascent, brush, extent and value;
		// featured has ascent, brush and value; projected has only brush and value. A new property
		// for one group does not appear in the others unless it is added there too.
		yield return new TypeMetadata(TypeIdentifiers.MicroBulletGraph) {
			IsToolboxBrowsable = true,
			Properties = {
				new PropertyMetadata("ComparativeMeasureAscent") {
					// QualitativeRanges is described as get-only. The MicroQualitativeRange entry
					// below describes its Chart as the bullet graph that owns the range, so these
					// two entries describe the two ends of one link.
					Description = "Gets or sets a Unit indicating the ascent of the comparative measure bar."
				},
				new PropertyMetadata("ComparativeMeasureBrush") {
					Description = "Gets or sets the Brush used to render the comparative measure bar."
				},
				new PropertyMetadata("ComparativeMeasureExtent") {
					Description = "Gets or sets a Unit indicating the extent of the comparative measure bar."
				},
				new PropertyMetadata("ComparativeMeasureValue") {
					Description = "Gets or sets the value represented by the comparative measure bar."
				},
				new PropertyMetadata("FeaturedMeasureAscent") {
					Description = "Gets or sets a Unit indicating the ascent of the featured measure bar."
				},
				new PropertyMetadata("FeaturedMeasureBrush") {
					Description = "Gets or sets the Brush used to render the featured measure bar."
				},
				new PropertyMetadata("FeaturedMeasureValue") {
					Description = "Gets or sets the value represented by the featured measure bar."
				},
				new PropertyMetadata("LegendStringFormat") {
					Description = "Gets or sets the format that the MicroBulletGraph control will display in a tool tip."
				},
				new PropertyMetadata("Maximum") {
					Description = "Gets or sets the maximum value displayed by the control."
				},
				new PropertyMetadata("Minimum") {
					Description = "Gets or sets the minimum value displayed by the control."
				},
				new PropertyMetadata("Orientation") {
					Description = "Gets or sets the orientation of the MicroBulletGraph."
				},
				new PropertyMetadata("ProjectedMeasureBrush") {
					Description = "Gets or sets the Brush used to render the projected measure bar."
				},
				new PropertyMetadata("ProjectedMeasureValue") {
					Description = "Gets or sets the value represented by the projected measure bar."
				},
				new PropertyMetadata("QualitativeRanges") {
					Description = "Gets the chart's collection of qualitative ranges."
				},
				new PropertyMetadata("ThemeBaseColor") {
					Description = "Gets or sets the base Color to use when auto-generating brushes for rendering the graph."
				}
			}
		};
		// Candlestick lists OpenValue, HighValue, LowValue and CloseValue together with GainStyle
		// and LossStyle. By the descriptions, a close of 12 against an open of 10 selects
		// GainStyle, and a close of 8 against the same open selects LossStyle.
		yield return new TypeMetadata(TypeIdentifiers.MicroCandlestickChart) {
			IsToolboxBrowsable = true,
			Properties = {
				new PropertyMetadata("CloseValue") {
					Description = "Gets or sets the closing value of the chart."
				},
				new PropertyMetadata("GainStyle") {
					Description = "Gets or sets the Style used if the closing value is greater than the opening value."
				},
				new PropertyMetadata("HighValue") {
					Description = "Gets or sets the highest value of the chart."
				},
				new PropertyMetadata("LegendStringFormat") {
					Description = "Gets or sets the format that the MicroCandlestickChart control will display in a tool tip."
				},
				new PropertyMetadata("Maximum") {
					Description = "Gets or sets the maximum value of the chart."
				},
				new PropertyMetadata("LossStyle") {
					Description = "Gets or sets the Style used if the closing value is less than the opening value."
				},
				new PropertyMetadata("LowValue") {
					Description = "Gets or sets the lowest value of the chart."
				},
				new PropertyMetadata("Minimum") {
					Description = "Gets or sets the minimum value of the chart."
				},
				new PropertyMetadata("Orientation") {
					Description = "Gets or sets the orientation of the MicroCandlestickChart."
				},
				new PropertyMetadata("OpenValue") {
					Description = "Gets or sets the opening value of the chart."
				}
			}
		};
		// Chart marker is a part, not browsable. The many Marker*Style properties under
		// MicroXYSeriesBase describe styles applied to this element, and ShapeKind takes a
		// MicroChartMarkerShapeKind.
		yield return new TypeMetadata(TypeIdentifiers.MicroChartMarker) {
			IsToolboxBrowsable = false,
			Properties = {
				new PropertyMetadata("Path") {
					Description = "Gets the MicroChartMarker.Path associated with the marker."
				},
				new PropertyMetadata("ShapeKind") {
					Description = "Gets or sets a MicroChartMarkerShapeKind, which indicates what kind of shape should be rendered by the marker."
				}
			}
		};
		// Heat map presenter has two parallel triples: ColorMinimum, ColorMaximum and ColorValue
		// for color, and SizeMinimum, SizeMaximum and SizeValue for size. GradientStops goes with
		// the color triple and IsSizingEnabled with the size triple.
		yield return new TypeMetadata(TypeIdentifiers.MicroHeatMapPresenter) {
			IsToolboxBrowsable = true,
			Properties = {
				new PropertyMetadata("ColorMaximum") {
					Description = "Gets or sets the maximum value of data represented by the color of the MicroHeatMapPresenter."
				},
				new PropertyMetadata("ColorMinimum") {
					Description = "Gets or sets the minimum value of data represented by the color of the MicroHeatMapPresenter."
				},
				new PropertyMetadata("ColorValue") {
					Description = "Gets or sets a value represented by the color of the MicroHeatMapPresenter."
				},
				new PropertyMetadata("GradientStops") {
					Description = "Gets or sets a collection of GradientStops used to the color of the MicroHeatMapPresenter."
				},
				new PropertyMetadata("IsSizingEnabled") {
					Description = "Gets or sets whether or not the control can change size MicroHeatMapPresenter."
				},
				new PropertyMetadata("LegendStringFormat") {
					Description = "Gets or sets the format that the MicroHeatMapPresenter control will display in a ToolTip."
				},
				new PropertyMetadata("MarkerStyle") {
					Description = "Gets or sets the style of the marker of the MicroHeatMapPresenter."
				},
				new PropertyMetadata("SizeMaximum") {
					Description = "Gets or sets the maximum value of data represented by the size of the MicroHeatMapPresenter."
				},
				new PropertyMetadata("SizeMinimum") {
					Description = "Gets or sets the minimum value of data represented by the size of the MicroHeatMapPresenter."
				},
				new PropertyMetadata("SizeValue") {
					Description = "Gets or sets a value represented by the size of the MicroHeatMapPresenter."
				}
			}
		};
		// Line series, like bar and scatter series, only sets toolbox visibility here.
		yield return new TypeMetadata(TypeIdentifiers.MicroLineSeries) {
			IsToolboxBrowsable = false
		};
		// Qualitative range is a child item of the bullet graph. Chart points back to the owning
		// MicroBulletGraph, and Value holds the range's own value.
		yield return new TypeMetadata(TypeIdentifiers.MicroQualitativeRange) {
			IsToolboxBrowsable = false,
			Properties = {
				new PropertyMetadata("Chart") {
					Description = "Gets the MicroBulletGraph that owns this range."
				},
				new PropertyMetadata("Value") {
					Description = "Gets or sets the value of the MicroQualitativeRange."
				}
			}
		};
		// Scatter series is hidden from the toolbox and has no property entries.
		yield return new TypeMetadata(TypeIdentifiers.MicroScatterSeries) {
			IsToolboxBrowsable = false
		};
		// Segment chart is browsable. By their texts, Total 5 with Value 3 shows three of five
		// segments highlighted. DecreaseCommand and IncreaseCommand are described as get-only.
		yield return new TypeMetadata(TypeIdentifiers.MicroSegmentChart) {
			IsToolboxBrowsable = true,
			Properties = {
				new PropertyMetadata("DecreaseCommand") {
					Description = "Gets the ICommand that can be used to decrease the value."
				},
				new PropertyMetadata("IncreaseCommand") {
					Description = "Gets the ICommand that can be used to increase the value."
				},
				new PropertyMetadata("ItemContainerStyle") {
					Description = "Gets or sets the Style to use for item containers."
				},
				new PropertyMetadata("ItemsPanel") {
					Description = "Gets or sets the ItemsPanelTemplate to use for positioning segments."
				},
				new PropertyMetadata("Total") {
					Description = "Gets or sets the total number of segments in the chart."
				},
				new PropertyMetadata("Value") {
					Description = "Gets or sets the number of segments that should appear highlighted in the chart."
				}
			}
		};
		// MicroSegmentChartItem is the per-segment element, and its IsHighlighted and
		// HighlightedBackground go with the chart's Value above. It is not browsable on its own.
		yield return new TypeMetadata(TypeIdentifiers.MicroSegmentChartItem) {
			IsToolboxBrowsable = false,
			Properties = {
				new PropertyMetadata("HighlightedBackground") {
					Description = "Gets or sets the Brush to use when the item is highlighted."
				},
				new PropertyMetadata("IsHighlighted") {
					Description = "Gets or sets the whether the item is highlighted."
				}
			}
		};
		// Trend indicator is browsable. It carries three DataTemplate properties named for higher,
		// lower and neutral values, plus the two values OriginValue and Value.
		yield return new TypeMetadata(TypeIdentifiers.MicroTrendIndicator) {
			IsToolboxBrowsable = true,
			Properties = {
				new PropertyMetadata("HigherTemplate") {
					Description = "Gets or sets the DataTemplate to use for a higher value."
				},
				new PropertyMetadata("LowerTemplate") {
					Description = "Gets or sets the DataTemplate to use for a lower value."
				},
				new PropertyMetadata("NeutralTemplate") {
					Description = "Gets or sets the DataTemplate to use for a neutral value."
				},
				new PropertyMetadata("OriginValue") {
					Description = "Gets or sets the origin value."
				},
				new PropertyMetadata("Value") {
					Description = "Gets or sets the current value."
				}
			}
		};
		// RequiresNormalizedValues is listed here and again under MicroXYSeriesBase with the same
		// text. Editing one description leaves the other unchanged.
		yield return new TypeMetadata(TypeIdentifiers.MicroWinLossSeries) {
			IsToolboxBrowsable = false,
			Properties = {
				new PropertyMetadata("RequiresNormalizedValues") {
					Description = "Gets a value indicating whether the values presented by this series must be normalized."
				}
			}
		};
		// XY chart is the browsable host for the series and range items. The Chart descriptions
		// under MicroXYRange and MicroXYSeriesBase name this chart as the owner of the items in
		// Ranges and Series. Four properties give the X and Y axis limits.
		yield return new TypeMetadata(TypeIdentifiers.MicroXYChart) {
			IsToolboxBrowsable = true,
			Properties = {
				new PropertyMetadata("AxisBaselineStyle") {
					// The axis baseline has three properties: a style, a value and a visibility
					// flag.
					Description = "Gets or sets a Style, which is applied to the Shape element used to render the baseline along the chart."
				},
				new PropertyMetadata("AxisBaselineValue") {
					Description = "Gets or sets the baseline value for the oriented axis."
				},
				new PropertyMetadata("IsAxisBaselineVisible") {
					Description = "Gets or sets a value indicating whether a line is rendered at the baseline value."
				},
				new PropertyMetadata("IsHotTrackingEnabled") {
					Description = "Gets or sets a value indicating whether hot tracking is enabled, which is displays a tooltip with the associated value nearest the mouse cursor."
				},
				new PropertyMetadata("Ranges") {
					Description = "Gets the collection of ranges displayed by this chart."
				},
				new PropertyMetadata("Series") {
					Description = "Gets the collection of series displayed by this chart."
				},
				new PropertyMetadata("XAxisMaximum") {
					Description = "Gets or sets the maximum value along the X-axis."
				},
				new PropertyMetadata("XAxisMinimum") {
					Description = "Gets or sets the minimum value along the X-axis."
				},
				new PropertyMetadata("YAxisMaximum") {
					Description = "Gets or sets the maximum value along the Y-axis."
				},
				new PropertyMetadata("YAxisMinimum") {
					Description = "Gets or sets the minimum value along the Y-axis."
				}
			}
		};
		// XY range is a child item of the chart. By the text, Minimum 20 and Maximum 40 describe a
		// range spanning 20 to 40 along the direction that Orientation sets.
		yield return new TypeMetadata(TypeIdentifiers.MicroXYRange) {
			IsToolboxBrowsable = false,
			Properties = {
				new PropertyMetadata("Chart") {
					Description = "Gets the MicroXYChart that owns this range."
				},
				new PropertyMetadata("Maximum") {
					Description = "Gets or sets the maximum value of the range."
				},
				new PropertyMetadata("Minimum") {
					Description = "Gets or sets the minimum value of the range."
				},
				new PropertyMetadata("Orientation") {
					Description = "Gets or sets the orientation of the range."
				}
			}
		};
		// The entries from here to the end are keyed by base type identifiers, and all are hidden
		// from the toolbox. They hold the descriptions that the bar, line, area and scatter
		// entries above leave out.
		yield return new TypeMetadata(TypeIdentifiers.MicroBarSeriesBase) {
			IsToolboxBrowsable = false,
			Properties = {
				new PropertyMetadata("BarHighStyle") {
					// BarHighStyle and BarLowStyle mirror MarkerHighStyle and MarkerLowStyle under
					// MicroXYSeriesBase. BarNegativeStyle pairs with BarStyle in the same way that
					// AreaNegativeStyle pairs with AreaStyle.
					Description = "Gets or sets a Style, which is applied to the Shape element used to render the high bar along the series."
				},
				new PropertyMetadata("BarLowStyle") {
					Description = "Gets or sets a Style, which is applied to the Shape element used to render the low bar along the series."
				},
				new PropertyMetadata("BarNegativeStyle") {
					Description = "Gets or sets a negative Style, which is applied to the Shape used to render the series."
				},
				new PropertyMetadata("BarSpacing") {
					Description = "Gets or sets the amount of spacing applied to either side of the individual bar shapes."
				},
				new PropertyMetadata("BarStyle") {
					Description = "Gets or sets a Style, which is applied to the Shape used to render the series."
				},
				new PropertyMetadata("BarStyleKinds") {
					Description = "Gets or sets a MicroBarSeriesStyleKinds which indicates what style kinds are used for bars along the series."
				},
				new PropertyMetadata("LogicalOrientation") {
					Description = "Gets the logical orientation of the series."
				},
				new PropertyMetadata("MarkerVisibility") {
					Description = "Gets or sets a value indicating which markers are rendered along the series."
				},
				new PropertyMetadata("Orientation") {
					Description = "Gets or sets the orientation of the series."
				},
				new PropertyMetadata("RequiresSlottedLayout") {
					Description = "Gets a value indicating whether the series requires slotted layout."
				}
			}
		};
		// Chart base has a single property, SeriesStyleSelector, which picks a style per element
		// of the series.
		yield return new TypeMetadata(TypeIdentifiers.MicroChartBase) {
			IsToolboxBrowsable = false,
			Properties = {
				new PropertyMetadata("SeriesStyleSelector") {
					Description = "Gets or sets custom style-selection logic for a style that can be applied to each element in the associated series."
				}
			}
		};
		// Chart canvas only sets toolbox visibility and lists no properties.
		yield return new TypeMetadata(TypeIdentifiers.MicroChartCanvas) {
			IsToolboxBrowsable = false
		};
		// MarkerVisibility here has the same text as under MicroBarSeriesBase. Both are separate
		// entries, so keep them in step.
		yield return new TypeMetadata(TypeIdentifiers.MicroLineSeriesBase) {
			IsToolboxBrowsable = false,
			Properties = {
				new PropertyMetadata("LineNegativeStyle") {
					Description = "Gets or sets a negative Style, which is applied to the Shape used to render the series."
				},
				new PropertyMetadata("LineKind") {
					Description = "Gets or sets a MicroXYSeriesLineKind, which indicates what kind of line should be rendered by the series."
				},
				new PropertyMetadata("LineStyle") {
					Description = "Gets or sets a Style, which is applied to the Shape used to render the series."
				},
				new PropertyMetadata("LineStyleKinds") {
					Description = "Gets or sets a MicroLineSeriesStyleKinds which indicates what style kinds are used for lines along the series."
				},
				new PropertyMetadata("MarkerVisibility") {
					Description = "Gets or sets a value indicating which markers are rendered along the series."
				}
			}
		};
		// LogicalOrientation appears here and under MicroBarSeriesBase with identical get-only
		// text. ItemsSource is the collection the data points are generated from.
		yield return new TypeMetadata(TypeIdentifiers.MicroSeriesBase) {
			IsToolboxBrowsable = false,
			Properties = {
				new PropertyMetadata("Index") {
					Description = "Gets the index of this series in the associated chart."
				},
				new PropertyMetadata("ItemsSource") {
					Description = "Gets or sets a collection used to generate the data points of the MicroSeriesBase."
				},
				new PropertyMetadata("LogicalOrientation") {
					Description = "Gets the logical orientation of the series."
				}
			}
		};
		// This is the largest list, with twenty-two entries. One property is itself named
		// Description: the string passed to PropertyMetadata is the property name, and the
		// Description inside the braces is its text.
		yield return new TypeMetadata(TypeIdentifiers.MicroXYSeriesBase) {
			IsToolboxBrowsable = false,
			Properties = {
				new PropertyMetadata("AggregationFactor") {
					// The 0 to 1 range exists only in this text; nothing here checks a value.
					// Aggregation also depends on IsAggregationEnabled and the two AggregationKind
					// properties below.
					Description = "Gets or sets a factor between 0 and 1 that indicates the number of data points generated based on the size of the chart."
				},
				new PropertyMetadata("Chart") {
					Description = "Gets the MicroXYChart that owns this series."
				},
				new PropertyMetadata("DataPoints") {
					Description = "Gets the data points associated with this series."
				},
				new PropertyMetadata("Description") {
					Description = "Gets or sets a description of the series."
				},
				new PropertyMetadata("IsAggregationEnabled") {
					Description = "Gets or sets a value indicating whether the data points will be an aggregation of the source data."
				},
				new PropertyMetadata("LegendItemTemplate") {
					Description = "Gets or sets the data template used when presenting a legend item for the series."
				},
				new PropertyMetadata("LegendMarkerStyle") {
					Description = "Gets or sets a Style, which is applied to the MicroChartMarker element used when presenting a legend item for the series."
				},
				new PropertyMetadata("LegendStringFormat") {
					Description = "Gets or sets the string format used when presenting a legend item for the series."
				},
				new PropertyMetadata("MarkerFirstStyle") {
					Description = "Gets or sets a Style, which is applied to the MicroChartMarker element used to render the first marker along the series."
				},
				new PropertyMetadata("MarkerHighStyle") {
					Description = "Gets or sets a Style, which is applied to the MicroChartMarker elements used to render the high markers along the series."
				},
				new PropertyMetadata("MarkerLastStyle") {
					Description = "Gets or sets a Style, which is applied to the MicroChartMarker element used to render the last marker along the series."
				},
				new PropertyMetadata("MarkerLowStyle") {
					Description = "Gets or sets a Style, which is applied to the MicroChartMarker elements used to render the low markers along the series."
				},
				new PropertyMetadata("MarkerNegativeStyle") {
					Description = "Gets or sets a negative Style, which is applied to the MicroChartMarker elements used to render the markers along the series."
				},
				new PropertyMetadata("MarkerStyle") {
					Description = "Gets or sets a Style, which is applied to the MicroChartMarker elements used to render the markers along the series."
				},
				new PropertyMetadata("MarkerStyleKinds") {
					Description = "Gets or sets a MicroChartMarkerStyleKinds which indicates what style kinds are used for markers along the series."
				},
				new PropertyMetadata("PrimaryAggregationKind") {
					Description = "Gets or sets a value indicating which kind of aggregation to perform along the primary axis."
				},
				new PropertyMetadata("RequiresNormalizedValues") {
					Description = "Gets a value indicating whether the values presented by this series must be normalized."
				},
				new PropertyMetadata("RequiresSlottedLayout") {
					Description = "Gets a value indicating whether the series requires slotted layout."
				},
				new PropertyMetadata("SecondaryAggregationKind") {
					Description = "Gets or sets a value indicating which kind of aggregation to perform along the secondary axis."
				},
				new PropertyMetadata("StackKind") {
					Description = "Gets or sets a value indicating the kind of stacking applied to the series."
				},
				new PropertyMetadata("XPath") {
					Description = "Gets or sets the path to the item property represented along the X-axis."
				},
				new PropertyMetadata("YPath") {
					Description = "Gets or sets the path to the item property represented along the Y-axis."
				}
			}
		};
		} // GetReflectedTypeMetadata
	}
}
