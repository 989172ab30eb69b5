/*
 * Describes the XY series base type to the WPF designer; the bar and line series models both build
 * on it. Each static getter returns a new PropertyModel that names one property of that type,
 * together with a category and the description shown for it. These cover data paths, aggregation,
 * stacking, legend and marker settings. For wraps a design-time ModelItem. The class sits between
 * the series base model, which supplies ItemsSource, and the bar and line models.
 */
using System;
using System.ComponentModel;
using Microsoft.Windows.Design.Metadata;
using QuaneniaSoftware.Products.Windows.Design.Models;

namespace QuaneniaSoftware.Products.MicroCharts.Design.Models {
	public class MicroXYSeriesBaseModel : MicroSeriesBaseModel {

		protected MicroXYSeriesBaseModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) {
		}

		public static PropertyModel AggregationFactorProperty {
			// The description states a range of 0 to 1. Nothing here enforces it, since the
			// descriptor only names the property and carries its metadata.
			get { return new PropertyModel(Type, "AggregationFactor", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A factor between 0 and 1 that indicates the number of data points generated based on the size of the chart.")); }
		}

		public static PropertyModel DescriptionProperty {
			get { return new PropertyModel(Type, "Description", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A description of the series.")); }
		}

		public static PropertyModel IsAggregationEnabledProperty {
			// Shares the common-properties category with AggregationFactor and both aggregation
			// kinds.
			get { return new PropertyModel(Type, "IsAggregationEnabled", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("Whether the data points will be an aggregation of the source data.")); }
		}

		public static PropertyModel LegendItemTemplateProperty {
			get { return new PropertyModel(Type, "LegendItemTemplate", new CategoryAttribute(OtherCategoryName), new DescriptionAttribute("The data template used when presenting a legend item for the series.")); }
		}

		public static PropertyModel LegendMarkerStyleProperty {
			get { return new PropertyModel(Type, "LegendMarkerStyle", new CategoryAttribute(OtherCategoryName), new DescriptionAttribute("A Style, which is applied to the MicroChartMarker used when presenting a legend item for the series.")); }
		}

		public static PropertyModel LegendStringFormatProperty {
			get { return new PropertyModel(Type, "LegendStringFormat", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The string format used when presenting legend item for the series.")); }
		}

		public static PropertyModel MarkerFirstStyleProperty {
			// The marker style descriptors (first, high, last, low, negative, general and style
			// kinds) all go under Other. MarkerVisibility, which picks the markers that are
			// rendered, is declared in the bar and line models under Appearance.
			get { return new PropertyModel(Type, "MarkerFirstStyle", new CategoryAttribute(OtherCategoryName), new DescriptionAttribute("A Style, which is applied to the MicroChartMarker element used to render the first marker along the series.")); }
		}

		public static PropertyModel MarkerHighStyleProperty {
			get { return new PropertyModel(Type, "MarkerHighStyle", new CategoryAttribute(OtherCategoryName), new DescriptionAttribute("A Style, which is applied to the MicroChartMarker elements used to render the high markers along the series.")); }
		}

		public static PropertyModel MarkerLastStyleProperty {
			get { return new PropertyModel(Type, "MarkerLastStyle", new CategoryAttribute(OtherCategoryName), new DescriptionAttribute("A Style, which is applied to the MicroChartMarker element used to render the last marker along the series.")); }
		}

		public static PropertyModel MarkerLowStyleProperty {
			get { return new PropertyModel(Type, "MarkerLowStyle", new CategoryAttribute(OtherCategoryName), new DescriptionAttribute("A Style, which is applied to the MicroChartMarker elements used to render the low markers along the series.")); }
		}

		public static PropertyModel MarkerNegativeStyleProperty {
			get { return new PropertyModel(Type, "MarkerNegativeStyle", new CategoryAttribute(OtherCategoryName), new DescriptionAttribute("A negative Style, which is applied to the MicroChartMarker elements used to render the markers along the series.")); }
		}

		public static PropertyModel MarkerStyleProperty {
			get { return new PropertyModel(Type, "MarkerStyle", new CategoryAttribute(OtherCategoryName), new DescriptionAttribute("A Style, which is applied to the MicroChartMarker elements used to render the markers along the series.")); }
		}

		public static PropertyModel MarkerStyleKindsProperty {
			// Unlike the bar and line style-kinds properties, which are common properties, this
			// one is placed in the Other category.
			get { return new PropertyModel(Type, "MarkerStyleKinds", new CategoryAttribute(OtherCategoryName), new DescriptionAttribute("A MicroChartMarkerStyleKinds which indicates what style kinds are used for markers along the series.")); }
		}

		public static PropertyModel PrimaryAggregationKindProperty {
			// Primary and secondary aggregation kinds are separate descriptors, one for each axis.
			get { return new PropertyModel(Type, "PrimaryAggregationKind", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A MicroAggregationKind indicating which kind of aggregation to perform along the primary axis.")); }
		}

		public static PropertyModel SecondaryAggregationKindProperty {
			get { return new PropertyModel(Type, "SecondaryAggregationKind", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A MicroAggregationKind indicating which kind of aggregation to perform along the secondary axis.")); }
		}

		public static PropertyModel StackKindProperty {
			get { return new PropertyModel(Type, "StackKind", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The kind of stacking applied to the series.")); }
		}

		public static PropertyModel XPathProperty {
			// XPath and YPath name the item properties plotted on each axis; the descriptor only
			// records the names.
			get { return new PropertyModel(Type, "XPath", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The path to the item property represented along the X-axis.")); }
		}

		public static PropertyModel YPathProperty {
			get { return new PropertyModel(Type, "YPath", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The path to the item property represented along the Y-axis.")); }
		}

		public static MicroXYSeriesBaseModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// Returns a wrapper of exactly this class. The bar and line models declare their own
			// For, so their callers get the derived wrapper.
			return ModelBase.For<MicroXYSeriesBaseModel>(item, i => new MicroXYSeriesBaseModel(i));
		}

		public static Type PlatformType {
			// Independent of the PlatformType of the series base, bar and line models; each class
			// keeps its own static value.
			get;
			set;
		}

		/// <summary>
		/// Hides the series base model's Type, so descriptors declared here carry the XY series
		/// identifier rather than the series base one.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/microcharts", "MicroXYSeriesBase");

	}

}
