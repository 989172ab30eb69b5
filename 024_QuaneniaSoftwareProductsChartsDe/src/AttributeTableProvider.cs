/*
 * Supplies design-time metadata for the chart controls as two lazily built sequences of
 * TypeMetadata, each entry keyed by a TypeIdentifiers value. The custom sequence attaches feature
 * provider types, namely context menu providers and default initializers, to six chart and series
 * types. The reflected sequence sets toolbox visibility for thirty types and attaches description
 * text to named properties of most of them. Both methods are overrides of
 * AttributeTableProviderBase, so when and how the two sequences are read and combined is up to
 * that base class. Neither method holds state, and every enumeration builds fresh metadata
 * objects.
 */
using System.Collections.Generic;
using QuaneniaSoftware.Products.Charts;
using QuaneniaSoftware.VisualStudio.DesignTools.Extensibility;

namespace QuaneniaSoftware.Products.Charts.Design {

	/// <summary>
	/// Defines attribute table metadata for Charts for WPF components.
	/// </summary>
	public class AttributeTableProvider : AttributeTableProviderBase {
		/// <summary>
		/// Returns the custom type metadata.
		/// </summary>
		/// <returns>The custom type metadata.</returns>
		protected override IEnumerable<TypeMetadata> GetCustomTypeMetadata() {
			// Because this method is an iterator, none of these objects is created until a caller
			// enumerates the result, and each enumeration yields new instances in source order.
			// The nested initializer FeatureProviderTypes = { ... } has no new, so it calls Add on
			// the collection the TypeMetadata constructor already made instead of replacing it.
			// That collection must therefore be non-null after construction, or the Add throws a
			// NullReferenceException.
			yield return new TypeMetadata(TypeIdentifiers.AreaSeries) {
				FeatureProviderTypes = { typeof(XYChartContextMenuProvider) }
			};
			// Bar series share the XY context menu provider with the area, line and scatter series
			// and the XY chart, so a change to that provider type affects five of the six entries
			// in this method.
			yield return new TypeMetadata(TypeIdentifiers.BarSeries) {
				FeatureProviderTypes = { typeof(XYChartContextMenuProvider) }
			};
			// Line series get only the shared XY context menu provider and no default initializer;
			// of the six entries here, only the PieChart and XYChart entries add an initializer.
			yield return new TypeMetadata(TypeIdentifiers.LineSeries) {
				FeatureProviderTypes = { typeof(XYChartContextMenuProvider) }
			};
			// Pie charts use their own context menu provider and default initializer instead of
			// the XY ones; both types are added to the same collection in the order written.
			yield return new TypeMetadata(TypeIdentifiers.PieChart) {
				FeatureProviderTypes = { typeof(PieChartContextMenuProvider), typeof(PieChartDefaultInitializer) }
			};
			// This ScatterSeries entry is a separate object from the ScatterSeries entry in the
			// reflected sequence, so the feature provider set here does not appear on that one,
			// and its toolbox flag does not appear here.
			yield return new TypeMetadata(TypeIdentifiers.ScatterSeries) {
				FeatureProviderTypes = { typeof(XYChartContextMenuProvider) }
			};
			// The XY chart pairs the shared context menu provider with its own default
			// initializer, the same two-provider pattern as the pie chart entry but with
			// XY-specific types.
			yield return new TypeMetadata(TypeIdentifiers.XYChart) {
				FeatureProviderTypes = { typeof(XYChartContextMenuProvider), typeof(XYChartDefaultInitializer) }
			};
		}

		/// <summary>
		/// Returns the reflected type metadata.
		/// </summary>
		/// <returns>The reflected type metadata.</returns>
		protected override IEnumerable<TypeMetadata> GetReflectedTypeMetadata() {
			// This is also an iterator, so building these thirty entries is deferred until
			// enumeration and repeated on every enumeration. IsToolboxBrowsable is set explicitly
			// on every entry, and only DonutChart, PieChart and XYChart set it to true, which
			// keeps the series, axes and visual parts out of the toolbox. Properties = { ... }
			// likewise adds to an existing collection. Each PropertyMetadata is keyed by a string,
			// so the compiler does not check that the name matches a real property.
			yield return new TypeMetadata(TypeIdentifiers.AreaSeries) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("AreaStyle") {
						// Each Description is a fixed English string tied to the property name
						// just above it. Nothing else is set on any PropertyMetadata in this
						// method, so editing the text changes only the shown description.
						Description = "Gets or sets a Style, which is applied to the Shape used to render the series."
					},
					new PropertyMetadata("LabelPositioningMode") {
						Description = "Gets or sets the AreaSeries.LabelPositioningMode used to determine how labels are laid out."
					},
					new PropertyMetadata("LineVisibility") {
						Description = "Gets or sets a value indicating which lines are rendered along the series."
					}
				}
			};

			// BarSeries gets only the toolbox flag; bar descriptions such as BarStyle and
			// BarTemplate are listed under the BarSeriesBase entry further down.
			yield return new TypeMetadata(TypeIdentifiers.BarSeries) {
				IsToolboxBrowsable = false
			};
			// ChartMarker is hidden from the toolbox and describes two properties, a get-only Path
			// and a settable ShapeKind.
			yield return new TypeMetadata(TypeIdentifiers.ChartMarker) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("Path") {
						// The get-only versus settable wording in descriptions is the only place
						// this method records that difference, because each property entry here
						// carries nothing but a name and a Description.
						Description = "Gets the ChartMarker.Path associated with the marker."
					},
					new PropertyMetadata("ShapeKind") {
						Description = "Gets or sets a ChartMarkerShapeKind, which indicates what kind of shape should be rendered by the marker."
					}
				}
			};
			// DataPointLabel describes four properties covering position, brush, text and mouse
			// tracking, and it stays out of the toolbox like every non-chart type.
			yield return new TypeMetadata(TypeIdentifiers.DataPointLabel) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("DesiredPosition") {
						Description = "Gets or sets the desired position."
					},
					new PropertyMetadata("SeriesDefaultBrush") {
						Description = "Gets or sets the series default brush."
					},
					new PropertyMetadata("Text") {
						Description = "Gets or sets the label text."
					},
					new PropertyMetadata("WasMouseInsideBounds") {
						Description = "Gets or sets a value indicating whether the data point was mouse inside bounds."
					}
				}
			};
			// DonutChart is one of exactly three toolbox-visible types, and HoleRadiusPercentage
			// is its only described property.
			yield return new TypeMetadata(TypeIdentifiers.DonutChart) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("HoleRadiusPercentage") {
						Description = "Gets the hole radius percentage."
					}
				}
			};
			// LineSeries, like BarSeries, sets only the toolbox flag; its line descriptions are
			// listed under LineSeriesBase.
			yield return new TypeMetadata(TypeIdentifiers.LineSeries) {
				IsToolboxBrowsable = false
			};
			// PieChart is toolbox-visible and describes legend settings that also appear under
			// XYChart and ChartPanel with their own text. Keeping those descriptions consistent
			// means editing each entry separately, because nothing is shared between them.
			yield return new TypeMetadata(TypeIdentifiers.PieChart) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("DrawingSurfaceSize") {
						// Each entry carries its own string name, so the order of entries within a
						// type only sets the order in which they are added to the Properties
						// collection.
						Description = "Gets or sets the size of the drawing surface."
					},
					new PropertyMetadata("IsLegendVisible") {
						Description = "Gets or sets a value indicating whether this instance is legend visible."
					},
					new PropertyMetadata("LegendHorizontalPosition") {
						Description = "Gets or sets the legend horizontal position."
					},
					new PropertyMetadata("LegendMargin") {
						Description = "Gets or sets the legend margin."
					},
					new PropertyMetadata("LegendStyle") {
						Description = "Gets or sets the legend style. Must have a Style.TargetType of Legend."
					},
					new PropertyMetadata("LegendVerticalPosition") {
						Description = "Gets or sets the legend vertical position."
					},
					new PropertyMetadata("Series") {
						Description = "Gets the series."
					},
					new PropertyMetadata("TetherBrush") {
						Description = "Gets or sets the brush used to draw label tethers. If is not set, then will be used instead."
					}
				}
			};
			// PieSeries has the longest property list in this method, thirty-one entries, covering
			// labels, tooltips, value paths and title paths for both slices and child slices, plus
			// the Other threshold settings.
			yield return new TypeMetadata(TypeIdentifiers.PieSeries) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("AreChildLabelsVisible") {
						// Many child-slice properties pair by name with slice properties listed
						// later, such as ChildSliceLabelFormat with SliceLabelFormat. Each has its
						// own literal, so editing one description leaves its counterpart
						// unchanged.
						Description = "Gets or sets a value indicating whether child labels are visible or not."
					},
					new PropertyMetadata("AreChildrenVisibleInLegend") {
						Description = "Gets or sets a value indicating whether children are visible in the legend or not."
					},
					new PropertyMetadata("AreLabelsVisible") {
						Description = "Gets or sets a value indicating whether labels are visible or not."
					},
					new PropertyMetadata("ChildLabelBrush") {
						Description = "Gets or sets the brush used for child pie slice labels."
					},
					new PropertyMetadata("ChildLabelPosition") {
						Description = "Gets or sets the child label position."
					},
					new PropertyMetadata("ChildLabelStyle") {
						Description = "Gets or sets the style applied to child pie slice labels. Style should have Style.TargetType of TextBlock."
					},
					new PropertyMetadata("ChildSliceLabelFormat") {
						Description = "Gets or sets the child slice label format."
					},
					new PropertyMetadata("ChildSliceLabelFunc") {
						Description = "Gets or sets the child slice label func."
					},
					new PropertyMetadata("ChildSliceTitlePath") {
						Description = "Gets or sets the child slice title path."
					},
					new PropertyMetadata("ChildSliceToolTipFormat") {
						Description = "Gets or sets the child slice tooltip format."
					},
					new PropertyMetadata("ChildSliceToolTipFunc") {
						Description = "Gets or sets the child slice tooltip func."
					},
					new PropertyMetadata("ChildSliceValuePath") {
						Description = "Gets or sets the child slice value path."
					},
					new PropertyMetadata("ChildrenLength") {
						Description = "Gets or sets the length of the children."
					},
					new PropertyMetadata("ChildrenPath") {
						Description = "Gets or sets the children path."
					},
					new PropertyMetadata("ChildrenPosition") {
						Description = "Gets or sets the children position."
					},
					new PropertyMetadata("IsOtherThresholdPercent") {
						Description = "Gets or sets a value indicating whether this instance is other threshold percent."
					},
					new PropertyMetadata("IsVisibleInLegend") {
						Description = "Gets or sets a value indicating whether this instance is visible in legend."
					},
					new PropertyMetadata("ItemsSource") {
						Description = "Gets or sets the items source."
					},
					new PropertyMetadata("LabelBrush") {
						Description = "Gets or sets the brush used for labels."
					},
					new PropertyMetadata("LabelInsideFitMode") {
						Description = "Gets or sets the label inside fit mode."
					},
					new PropertyMetadata("LabelPosition") {
						Description = "Gets or sets the label position."
					},
					new PropertyMetadata("LabelStyle") {
						Description = "Gets or sets the style applied to pie slice labels. Style should have Style.TargetType of TextBlock."
					},
					new PropertyMetadata("Length") {
						Description = "Gets or sets the size of pie series in relation to the other pie series."
					},
					new PropertyMetadata("OtherThreshold") {
						Description = "Gets or sets the threshold for the \"Other\" slice."
					},
					new PropertyMetadata("SliceLabelFormat") {
						Description = "Gets or sets the slice label format."
					},
					new PropertyMetadata("SliceLabelFunc") {
						Description = "Gets or sets the slice label func."
					},
					new PropertyMetadata("SliceStyleSelector") {
						Description = "Gets or sets the slice style selector, which determines the style used for each pie slice."
					},
					new PropertyMetadata("SliceTitlePath") {
						Description = "Gets or sets the slice title path."
					},
					new PropertyMetadata("SliceToolTipFormat") {
						Description = "Gets or sets the slice tooltip format."
					},
					new PropertyMetadata("SliceToolTipFunc") {
						Description = "Gets or sets the slice tooltip func."
					},
					new PropertyMetadata("SliceValuePath") {
						Description = "Gets or sets the slice value path."
					}
				}
			};
			// ScatterSeries describes only MinimumMargin. The same property name and wording also
			// appear under BarSeriesBase, LineSeriesBase and XYSeriesBase as separate entries.
			yield return new TypeMetadata(TypeIdentifiers.ScatterSeries) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("MinimumMargin") {
						Description = "Gets the minimum margin around the plotted area required by the series."
					}
				}
			};
			// XYChart is the third toolbox-visible type and has twenty described properties. Its
			// seven Grid-prefixed entries match GridVisual's seven by name without the prefix, for
			// example GridLineMajorBrush and LineMajorBrush.
			yield return new TypeMetadata(TypeIdentifiers.XYChart) {
				IsToolboxBrowsable = true,
				Properties = {
					new PropertyMetadata("AxisBaselineStyle") {
						// AxisBaselineStyle and IsAxisBaselineVisible are listed apart but
						// describe the same baseline line, one for its style and one for whether
						// it is drawn.
						Description = "Gets or sets a Style, which is applied to the Shape element used to render the baseline along the chart."
					},
					new PropertyMetadata("GridLineMajorBrush") {
						Description = "Gets or sets the grid line major brush."
					},
					new PropertyMetadata("GridLineMinorBrush") {
						Description = "Gets or sets the grid line minor brush."
					},
					new PropertyMetadata("GridLineMajorVisibility") {
						Description = "Gets or sets the grid line major visibility."
					},
					new PropertyMetadata("GridLineMinorVisibility") {
						Description = "Gets or sets the grid line minor visibility."
					},
					new PropertyMetadata("GridStripeAlternatingBrush") {
						Description = "Gets or sets the grid stripe alternating brush."
					},
					new PropertyMetadata("GridStripeBrush") {
						Description = "Gets or sets the grid stripe brush."
					},
					new PropertyMetadata("GridStripeVisibility") {
						Description = "Gets or sets the grid stripe visibility."
					},
					new PropertyMetadata("IsAxisBaselineVisible") {
						Description = "Gets or sets a value indicating whether a line is rendered at the baseline value."
					},
					new PropertyMetadata("IsLegendVisible") {
						Description = "Gets or sets a value indicating whether the legend is visible."
					},
					new PropertyMetadata("LabelCollisionMode") {
						Description = "Gets or sets the label collision mode."
					},
					new PropertyMetadata("LegendStyle") {
						Description = "Gets or sets the Style applied to the legend. The Style must have a Style.TargetType of ItemsControl."
					},
					new PropertyMetadata("LegendHorizontalPosition") {
						Description = "Gets or sets the horizontal position of the legend. Inside positions will place the legend inside the chart itself. Outside positions will place the legend relative to the entire control, including axes and titles."
					},
					new PropertyMetadata("LegendVerticalPosition") {
						Description = "Gets or sets the vertical position of the legend. Inside positions will place the legend inside the chart itself. Outside positions will place the legend relative to the entire control, including axes and titles."
					},
					new PropertyMetadata("LegendKeys") {
						Description = "Gets the collection of legend keys displayed in the legend."
					},
					new PropertyMetadata("PaddingPercentage") {
						Description = "The percentage of the chart size used for padding. Valid values are 0.0d (0%) to 1.0d (100%)."
					},
					new PropertyMetadata("Series") {
						Description = "Gets the collection of series displayed by this chart."
					},
					new PropertyMetadata("SeriesStyleSelector") {
						Description = "Gets or sets custom style-selection logic for a style that can be applied to each element in the associated series."
					},
					new PropertyMetadata("XAxes") {
						Description = "Gets the collection of X axes displayed by this chart."
					},
					new PropertyMetadata("YAxes") {
						Description = "Gets the collection of Y axes displayed by this chart."
					}
				}
			};
			// The date-time axis pairs each interval property with a unit property: SlotInterval
			// with SlotIntervalUnit, TickMajorInterval with TickMajorIntervalUnit and
			// TickMinorInterval with TickMinorIntervalUnit.
			yield return new TypeMetadata(TypeIdentifiers.XYDateTimeAxis) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("Baseline") {
						// The Baseline, Maximum and Minimum wording here matches the XYDoubleAxis
						// entry word for word, but each is a separate literal and must be edited
						// in both places.
						Description = "The baseline value for the axis."
					},
					new PropertyMetadata("LabelFunc") {
						Description = "Gets or sets the function used to determine axis labels. When set, XYAxisBase.LabelFormat will be ignored. Normally, the first and second parameters of the function will be the value of the axis point represented by the label. When used on the secondary axis on a Bar Series, the first parameter will represent the starting value of a given slot on the axis, and the second parameter will represent the ending value of a given slot on the axis."
					},
					new PropertyMetadata("Maximum") {
						Description = "The maximum value of the axis."
					},
					new PropertyMetadata("Minimum") {
						Description = "The minimum value of the axis."
					},
					new PropertyMetadata("SlotInterval") {
						Description = "The slot interval for data points of the axis when using slotted layout."
					},
					new PropertyMetadata("SlotIntervalUnit") {
						Description = "The time unit that the XYDateTimeAxis.SlotInterval represents for data points of the axis when using slotted layout."
					},
					new PropertyMetadata("TickMajorInterval") {
						Description = "The interval at which to display major ticks."
					},
					new PropertyMetadata("TickMajorIntervalUnit") {
						Description = "The unit of time that XYDateTimeAxis.TickMajorInterval represents."
					},
					new PropertyMetadata("TickMinorInterval") {
						Description = "The interval at which to display minor ticks."
					},
					new PropertyMetadata("TickMinorIntervalUnit") {
						Description = "The unit of time that XYDateTimeAxis.TickMinorInterval represents."
					}
				}
			};
			// XYDecimalAxis sets only the toolbox flag. It is one of seven entries in this method
			// with no property descriptions, the others being BarSeries, LineSeries, ChartCanvas,
			// Legend, XAxisVisual and YAxisVisual.
			yield return new TypeMetadata(TypeIdentifiers.XYDecimalAxis) {
				IsToolboxBrowsable = false
			};
			// The double axis describes the same baseline, range, label, slot and tick properties
			// as the date-time axis but without the three unit properties, seven entries in all.
			yield return new TypeMetadata(TypeIdentifiers.XYDoubleAxis) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("Baseline") {
						// LabelFunc appears after Maximum here, unlike in the date-time entry.
						// Order within the list has no meaning beyond the order of addition.
						Description = "The baseline value for the axis."
					},
					new PropertyMetadata("Maximum") {
						Description = "The maximum value of the axis."
					},
					new PropertyMetadata("LabelFunc") {
						Description = "Gets or sets the function used to determine axis labels. When set, XYAxisBase.LabelFormat will be ignored. Normally, the first and second parameters of the function will be the value of the axis point represented by the label. When used on the secondary axis on a Bar Series, the first parameter will represent the starting value of a given slot on the axis, and the second parameter will represent the ending value of a given slot on the axis."
					},
					new PropertyMetadata("Minimum") {
						Description = "The minimum value of the axis."
					},
					new PropertyMetadata("SlotInterval") {
						Description = "The slot interval for data points of the axis when using slotted layout."
					},
					new PropertyMetadata("TickMajorInterval") {
						Description = "The interval at which to display major ticks."
					},
					new PropertyMetadata("TickMinorInterval") {
						Description = "The interval at which to display minor ticks."
					}
				}
			};
			// The grouped axis describes three delegate-valued properties, and their descriptions
			// spell out the expected signatures: a pairwise Boolean test, an item-to-String
			// labeler and an Int32 comparison.
			yield return new TypeMetadata(TypeIdentifiers.XYGroupedAxis) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("GroupingFunc") {
						// The descriptions use only \" escapes where quotes are needed, as in the
						// OtherThreshold entry above; any other special characters in new text
						// need the same C# escaping.
						Description = "The function used to group items for a XYGroupedAxis. The function takes two data items and returns a Boolean indicating whether or not the items are grouped."
					},
					new PropertyMetadata("LabelFunc") {
						Description = "The function used to label groups of items. The function takes a single data item from a group and returns a String used to label the group."
					},
					new PropertyMetadata("SortingFunc") {
						Description = "The function used to sort groups of items. The function takes two data items from separate groups and returns an Int32 comparing the two values. XYGroupedAxis should have SortFunc -- takes two groups and returns an int, like a comparable (\"group\" is first item in group) If the function returns a negative value, then the first instance is sorted before the second. If the function returns zero, then the instances are considered equal and sorted next to each other. If the function returns a positive value, then the first instance is sorted after the second."
					}
				}
			};
			// For the percentage axis, the LabelFunc description states that label values run from
			// 0.0 to 1.0, so a value of 0.25 stands for 25 percent.
			yield return new TypeMetadata(TypeIdentifiers.XYPercentageAxis) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("LabelFunc") {
						// This LabelFunc text starts like the double and date-time ones but then
						// describes the percentage range instead of bar slot pairs.
						Description = "Gets or sets the function used to determine axis labels. When set, XYAxisBase.LabelFormat will be ignored. The first parameter of the function will be the value of the axis point represented by the label. In the case of XYPercentageAxis, it will be a percentage value between 0.0 and 1.0."
					},
					new PropertyMetadata("TickMajorInterval") {
						Description = "Gets or sets the interval at which to display major ticks."
					},
					new PropertyMetadata("TickMinorInterval") {
						Description = "Gets or sets the interval at which to display minor ticks."
					}
				}
			};
			// XYRange describes three settable properties, Minimum, Maximum and Orientation, and
			// is hidden from the toolbox.
			yield return new TypeMetadata(TypeIdentifiers.XYRange) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("Maximum") {
						// Range Minimum and Maximum are described as "Gets or sets", while the
						// axis entries above use shorter phrasing for the same names.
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
			// AxisVisual, XAxisVisual and YAxisVisual are all hidden, and only AxisVisual has
			// described properties, the two mid-pixel tick positions.
			yield return new TypeMetadata(TypeIdentifiers.AxisVisual) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("TickMajorMidPixel") {
						// Both tick descriptions mention snapping to mid-pixel, which matches
						// UseDisplayOptimizations under XYAxisBase only by subject, not by any
						// link in this code.
						Description = "Gets the major tick position snapped to mid-pixel, if necessary."
					},
					new PropertyMetadata("TickMinorMidPixel") {
						Description = "Gets the minor tick position snapped to mid-pixel, if necessary."
					}
				}
			};
			// BarSeriesBase holds the bar descriptions that BarSeries lacks. RequiresSlottedLayout
			// and LogicalOrientation here also appear under XYSeriesBase and SeriesBase.
			yield return new TypeMetadata(TypeIdentifiers.BarSeriesBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("BarStyle") {
						// BarStyle uses the same wording as AreaStyle and LineStyle; each literal
						// is separate.
						Description = "Gets or sets a Style, which is applied to the Shape used to render the series."
					},
					new PropertyMetadata("BarTemplate") {
						Description = "Gets or sets DataTemplate that is used to customize the content of a single bar in a bar series."
					},
					new PropertyMetadata("LabelPositioningMode") {
						Description = "Gets or sets the BarSeriesBase.LabelPositioningMode used to determine how labels are laid out."
					},
					new PropertyMetadata("MinimumMargin") {
						Description = "Gets the minimum margin around the plotted area required by the series."
					},
					new PropertyMetadata("MarkerVisibility") {
						Description = "Gets or sets a value indicating which markers are rendered along the series."
					},
					new PropertyMetadata("LogicalOrientation") {
						Description = "Gets the logical orientation of the series."
					},
					new PropertyMetadata("Orientation") {
						Description = "Gets or sets the orientation of the series."
					},
					new PropertyMetadata("RequiresSlottedLayout") {
						Description = "Gets a value indicating whether the series requires slotted layout."
					}
				}
			};
			// ChartCanvas is hidden from the toolbox and has no described properties.
			yield return new TypeMetadata(TypeIdentifiers.ChartCanvas) {
				IsToolboxBrowsable = false
			};
			// ChartPanel repeats the legend flag, the legend positions and PaddingPercentage with
			// shorter text than XYChart. Going by the XYChart text, padding runs from 0.0 to 1.0,
			// so 0.1 would mean ten percent of the chart size.
			yield return new TypeMetadata(TypeIdentifiers.ChartPanel) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("IsLegendVisible") {
						Description = "Gets or sets a value indicating whether this instance is legend visible."
					},
					new PropertyMetadata("LegendHorizontalPosition") {
						Description = "Gets or sets the legend horizontal position."
					},
					new PropertyMetadata("LegendVerticalPosition") {
						Description = "Gets or sets the legend vertical position."
					},
					new PropertyMetadata("PaddingPercentage") {
						Description = "Gets or sets the padding percentage."
					}
				}
			};
			// DataPointLabeler shares LabelCollisionMode with XYChart, describes LabelExcess as
			// get-only and describes PlotMargin as settable.
			yield return new TypeMetadata(TypeIdentifiers.DataPointLabeler) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("LabelCollisionMode") {
						Description = "Gets or sets the label collision mode."
					},
					new PropertyMetadata("LabelExcess") {
						Description = "Gets the excess space outside of bounds taken up by the labels."
					},
					new PropertyMetadata("PlotMargin") {
						Description = "Gets or sets the plot margin."
					}
				}
			};
			// GridVisual names its seven properties without the Grid prefix that XYChart uses, and
			// each pair carries its own text.
			yield return new TypeMetadata(TypeIdentifiers.GridVisual) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("LineMajorBrush") {
						Description = "Gets or sets the line major brush."
					},
					new PropertyMetadata("LineMinorBrush") {
						Description = "Gets or sets the line minor brush."
					},
					new PropertyMetadata("LineMajorVisibility") {
						Description = "Gets or sets the major line visibility."
					},
					new PropertyMetadata("LineMinorVisibility") {
						Description = "Gets or sets the minor line visibility."
					},
					new PropertyMetadata("StripeVisibility") {
						Description = "Gets or sets the stripe visibility."
					},
					new PropertyMetadata("StripeAlternatingBrush") {
						Description = "Gets or sets the brush used to fill alternate stripes."
					},
					new PropertyMetadata("StripeBrush") {
						Description = "Gets or sets the brush used to fill stripes."
					}
				}
			};
			// Legend is hidden and has no descriptions, even though PieChart and XYChart describe
			// LegendStyle settings aimed at it.
			yield return new TypeMetadata(TypeIdentifiers.Legend) {
				IsToolboxBrowsable = false
			};
			// LineSeriesBase holds the line descriptions that LineSeries lacks. Its
			// LabelPositioningMode text names LineSeriesBase, just as the AreaSeries and
			// BarSeriesBase entries name their own types.
			yield return new TypeMetadata(TypeIdentifiers.LineSeriesBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("LabelPositioningMode") {
						// LineKind and MarkerVisibility here parallel ShapeKind under ChartMarker
						// and MarkerVisibility under BarSeriesBase, as separate entries.
						Description = "Gets or sets the LineSeriesBase.LabelPositioningMode used to determine how labels are laid out."
					},
					new PropertyMetadata("LineKind") {
						Description = "Gets or sets a XYSeriesLineKind, which indicates what kind of line should be rendered by the series."
					},
					new PropertyMetadata("LineStyle") {
						Description = "Gets or sets a Style, which is applied to the Shape used to render the series."
					},
					new PropertyMetadata("MarkerVisibility") {
						Description = "Gets or sets a value indicating which markers are rendered along the series."
					},
					new PropertyMetadata("MinimumMargin") {
						Description = "Gets the minimum margin around the plotted area required by the series."
					}
				}
			};
			// PieSlice describes twelve properties of slice geometry and data, such as StartAngle,
			// EndAngle, Radius and HoleRadius. Its descriptions mark CollisionPolygon, EndAngle,
			// OriginalItems and Values as get-only.
			yield return new TypeMetadata(TypeIdentifiers.PieSlice) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("CollisionPolygon") {
						// The remaining PieSlice descriptions read "Gets or sets", including
						// StartAngle, while EndAngle alone among the angles is get-only.
						Description = "Gets the collision polygon."
					},
					new PropertyMetadata("DrawingBounds") {
						Description = "Gets or sets the drawing bounds."
					},
					new PropertyMetadata("EndAngle") {
						Description = "Gets the end angle."
					},
					new PropertyMetadata("HoleRadius") {
						Description = "Gets or sets the hole radius."
					},
					new PropertyMetadata("LabelPosition") {
						Description = "Gets or sets the label position."
					},
					new PropertyMetadata("OriginalItems") {
						Description = "Gets the original items."
					},
					new PropertyMetadata("PathData") {
						Description = "Gets or sets the path data."
					},
					new PropertyMetadata("Percentage") {
						Description = "Gets or sets the percentage."
					},
					new PropertyMetadata("Radius") {
						Description = "Gets or sets the radius."
					},
					new PropertyMetadata("StartAngle") {
						Description = "Gets or sets the start angle."
					},
					new PropertyMetadata("Title") {
						Description = "Gets or sets the title."
					},
					new PropertyMetadata("Values") {
						Description = "Gets the values."
					}
				}
			};
			// SeriesBase describes eight properties. Several of them, ItemsSource, LabelStyle,
			// LabelFormat and LabelAngle, share names with PieSeries or XYAxisBase entries but
			// carry different text.
			yield return new TypeMetadata(TypeIdentifiers.SeriesBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("Index") {
						// Index is described as get-only and tied to the series' position in its
						// chart; LogicalOrientation at the end of this list is also get-only.
						Description = "Gets the index of this series in the associated chart."
					},
					new PropertyMetadata("ItemsSource") {
						Description = "Gets or sets a collection used to generate the data points of the SeriesBase."
					},
					new PropertyMetadata("LabelAngle") {
						Description = "Gets or sets the label angle."
					},
					new PropertyMetadata("LabelFormat") {
						Description = "Gets or sets the label format."
					},
					new PropertyMetadata("LabelFunc") {
						Description = "Gets or sets the label function."
					},
					new PropertyMetadata("LabelStyle") {
						Description = "Gets or sets the label style."
					},
					new PropertyMetadata("LabelVisibility") {
						Description = "Gets or sets the label visibility."
					},
					new PropertyMetadata("LogicalOrientation") {
						Description = "Gets the logical orientation of the series."
					}
				}
			};
			// XAxisVisual sets only the toolbox flag.
			yield return new TypeMetadata(TypeIdentifiers.XAxisVisual) {
				IsToolboxBrowsable = false
			};
			// XYAxisBase has sixteen described properties. Several descriptions state a required
			// Style target type: TextBlock for LabelStyle, Path for both tick styles and
			// ContentPresenter for TitleStyle.
			yield return new TypeMetadata(TypeIdentifiers.XYAxisBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("AreLabelsVisible") {
						// The visibility flags here, AreLabelsVisible, AreMajorTicksVisible and
						// AreMinorTicksVisible, use "Whether or not" phrasing instead of the "Gets
						// or sets" form used elsewhere.
						Description = "Whether or not axis labels are visible."
					},
					new PropertyMetadata("AxisType") {
						Description = "The type of data on the axis."
					},
					new PropertyMetadata("BarGroupSpacing") {
						Description = "Gets or sets the bar group spacing."
					},
					new PropertyMetadata("BarSpacing") {
						Description = "Gets or sets the amount of spacing applied to either side of the individual bar shapes."
					},
					new PropertyMetadata("AreMajorTicksVisible") {
						Description = "Whether or not major ticks are visible."
					},
					new PropertyMetadata("AreMinorTicksVisible") {
						Description = "Whether or not minor ticks are visible."
					},
					new PropertyMetadata("LabelAngle") {
						Description = "The angle at which to draw the axis labels."
					},
					new PropertyMetadata("LabelFormat") {
						Description = "Gets or sets the string format used when presenting a label on an axis tick."
					},
					new PropertyMetadata("LabelStyle") {
						Description = "The style to apply to axis labels. TargetType of the Style must be a TextBlock."
					},
					new PropertyMetadata("Position") {
						Description = "Gets or sets the axis position."
					},
					new PropertyMetadata("Ranges") {
						Description = "Gets the collection of ranges displayed by this chart."
					},
					new PropertyMetadata("TickMajorStyle") {
						Description = "The style to apply to major ticks. TargetType of the Style must be a Path."
					},
					new PropertyMetadata("TickMinorStyle") {
						Description = "The style to apply to minor ticks. TargetType of the Style must be a Path."
					},
					new PropertyMetadata("Title") {
						Description = "Gets or sets the axis title."
					},
					new PropertyMetadata("TitleStyle") {
						Description = "Gets or sets the style to apply to the axis title. TargetType of the Style must be a ContentPresenter."
					},
					new PropertyMetadata("UseDisplayOptimizations") {
						Description = "Whether data point values are rounded to better appear on display pixels."
					}
				}
			};
			// XYSeriesBase has sixteen described properties. They cover the axes and data paths,
			// legend and marker styles, stacking and the aggregation settings, where
			// AggregationFactor is described as lying between 0 and 1.
			yield return new TypeMetadata(TypeIdentifiers.XYSeriesBase) {
				IsToolboxBrowsable = false,
				Properties = {
					new PropertyMetadata("MinimumMargin") {
						// MinimumMargin here repeats the ScatterSeries, BarSeriesBase and
						// LineSeriesBase text, and Chart is described as get-only.
						Description = "Gets the minimum margin around the plotted area required by the series."
					},
					new PropertyMetadata("AggregationFactor") {
						Description = "Gets or sets a factor between 0 and 1 that indicates the number of data points generated based on the size of the chart."
					},
					new PropertyMetadata("Chart") {
						Description = "Gets the XYChart that owns this series."
					},
					new PropertyMetadata("Description") {
						Description = "Gets or sets a description of the series."
					},
					new PropertyMetadata("IsAggregationEnabled") {
						Description = "Gets or sets a value indicating whether the data points will be an aggregation of the source data."
					},
					new PropertyMetadata("LegendMarkerStyle") {
						Description = "Gets or sets a Style, which is applied to the ChartMarker element used when presenting a legend item for the series."
					},
					new PropertyMetadata("LegendStringFormat") {
						Description = "Gets or sets the string format used when presenting a legend item for the series."
					},
					new PropertyMetadata("MarkerStyle") {
						Description = "Gets or sets a Style, which is applied to the ChartMarker elements used to render the markers along the series."
					},
					new PropertyMetadata("PrimaryAggregationKind") {
						Description = "Gets or sets a value indicating which kind of aggregation to perform along the primary axis."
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
					new PropertyMetadata("XAxis") {
						Description = "Gets or sets the X axis to be used for this series."
					},
					new PropertyMetadata("XPath") {
						Description = "Gets or sets the path to the item property represented along the X-axis."
					},
					new PropertyMetadata("YAxis") {
						Description = "Gets or sets the Y axis to be used for this series."
					},
					new PropertyMetadata("YPath") {
						Description = "Gets or sets the path to the item property represented along the Y-axis."
					}
				}
			};
			// This is the last entry; the iterator then completes, so a full enumeration yields
			// exactly thirty items, and a new type needs its own yield return.
			yield return new TypeMetadata(TypeIdentifiers.YAxisVisual) {
				IsToolboxBrowsable = false
			};
		}
	}
}
