namespace QuaneniaSoftware.Products.Charts.Design.Models
{
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using System;

	/// <summary>
	/// Represents a model for a <see cref="XYSeriesBase"/> object.
	/// </summary>
	public class XYSeriesBaseModel : SeriesBaseModel
	{
		/// <summary>
		/// A <see cref="TypeIdentifier"/> for the <see cref="XYSeriesBase"/> type.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/charts", "XYSeriesBase");

		/// <summary>
		/// The platform runtime type for the model.
		/// </summary>
		public static Type PlatformType { get; set; }

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="item">The underlying <see cref="ModelItem"/>.</param>
		protected XYSeriesBaseModel(ModelItem item) : 
				base(item) { }
		
		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "AggregationFactor" property.
		/// </summary>
		public static PropertyModel AggregationFactorProperty
			{ get { return new PropertyModel(Type, "AggregationFactor", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets a factor between 0 and 1 that indicates the number of data points generated based on the size of the chart. This is a dependency property.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "Description" property.
		/// </summary>
		public static PropertyModel DescriptionProperty
			{ get { return new PropertyModel(Type, "Description", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets a description of the series. This is a dependency property.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "IsAggregationEnabled" property.
		/// </summary>
		public static PropertyModel IsAggregationEnabledProperty
			{ get { return new PropertyModel(Type, "IsAggregationEnabled", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets a value indicating whether the data points will be an aggregation of the source data. This is a dependency property.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "LegendItemTemplate" property.
		/// </summary>
		public static PropertyModel LegendItemTemplateProperty
			{ get { return new PropertyModel(Type, "LegendItemTemplate", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the data template used when presenting a legend item for the series. This is a dependency property.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "LegendMarkerStyle" property.
		/// </summary>
		public static PropertyModel LegendMarkerStyleProperty
			{ get { return new PropertyModel(Type, "LegendMarkerStyle", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets a System.Windows.Style, which is applied to the QuaneniaSoftware.Windows.Controls.Charts.ChartMarker element used when presenting a legend item for the series. This is a dependency property.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "LegendStringFormat" property.
		/// </summary>
		public static PropertyModel LegendStringFormatProperty
			{ get { return new PropertyModel(Type, "LegendStringFormat", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the string format used when presenting a legend item for the series. This is a dependency property.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "MarkerStyle" property.
		/// </summary>
		public static PropertyModel MarkerStyleProperty
			{ get { return new PropertyModel(Type, "MarkerStyle", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets a System.Windows.Style, which is applied to the QuaneniaSoftware.Windows.Controls.Charts.ChartMarker elements used to render the markers along the series. This is a dependency property.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "PrimaryAggregationKind" property.
		/// </summary>
		public static PropertyModel PrimaryAggregationKindProperty
			{ get { return new PropertyModel(Type, "PrimaryAggregationKind", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets a value indicating which kind of aggregation to perform along the primary axis. This is a dependency property.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "SecondaryAggregationKind" property.
		/// </summary>
		public static PropertyModel SecondaryAggregationKindProperty
			{ get { return new PropertyModel(Type, "SecondaryAggregationKind", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets a value indicating which kind of aggregation to perform along the secondary axis. This is a dependency property.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "StackKind" property.
		/// </summary>
		public static PropertyModel StackKindProperty
			{ get { return new PropertyModel(Type, "StackKind", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets a value indicating the kind of stacking applied to the series. This is a dependency property.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "XAxis" property.
		/// </summary>
		public static PropertyModel XAxisProperty
			{ get { return new PropertyModel(Type, "XAxis", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the X axis to be used for this series. This is a dependency property.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "XPath" property.
		/// </summary>
		public static PropertyModel XPathProperty
			{ get { return new PropertyModel(Type, "XPath", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the path to the item property represented along the X-axis. This is a dependency property.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "YAxis" property.
		/// </summary>
		public static PropertyModel YAxisProperty
			{ get { return new PropertyModel(Type, "YAxis", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the Y axis to be used for this series. This is a dependency property.")); } }

		/// <summary>
		/// Returns the <see cref="PropertyModel"/> that represents the "YPath" property.
		/// </summary>
		public static PropertyModel YPathProperty
			{ get { return new PropertyModel(Type, "YPath", new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName), new System.ComponentModel.DescriptionAttribute("Gets or sets the path to the item property represented along the Y-axis. This is a dependency property.")); } }

		/// <summary>
		/// Returns the <see cref="XYSeriesBaseModel"/> wrapper for the specified <see cref="ModelItem"/>.
		/// </summary>
		/// <param name="item">An item that supports the <see cref="XYSeriesBaseModel"/> being requested.</param>
		public static XYSeriesBaseModel For(ModelItem item)
		{
			return For<XYSeriesBaseModel>(item, i => new XYSeriesBaseModel(i));
		}
	}
}
