/*
 * Describes the chart base control to the WPF designer. It exposes one property,
 * SeriesStyleSelector, with its category and description, and a For method that wraps a
 * design-time ModelItem. Its Type and PlatformType are kept apart from those of the series models.
 */
using System;
using System.ComponentModel;
using Microsoft.Windows.Design.Metadata;
using QuaneniaSoftware.Products.Windows.Design.Models;

namespace QuaneniaSoftware.Products.MicroCharts.Design.Models {
	public class MicroChartBaseModel : ControlModel {

		protected MicroChartBaseModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) {
		}

		public static PropertyModel SeriesStyleSelectorProperty {
			get { return new PropertyModel(Type, "SeriesStyleSelector", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A MicroSeriesStyleSelector object that contains logic that chooses the style to use for each element in the associated series.")); }
		}

		public static MicroChartBaseModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// Delegates to ModelBase.For with a factory that calls the protected constructor.
			return ModelBase.For<MicroChartBaseModel>(item, i => new MicroChartBaseModel(i));
		}

		public static Type PlatformType {
			get;
			set;
		}

		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/microcharts", "MicroChartBase");

	}

}
