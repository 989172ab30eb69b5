/*
 * Describes the series base control to the WPF designer. It is the root of the series models, so
 * the XY, bar and line models inherit ItemsSource from here.
 */
using System;
using System.ComponentModel;
using Microsoft.Windows.Design.Metadata;
using QuaneniaSoftware.Products.Windows.Design.Models;

namespace QuaneniaSoftware.Products.MicroCharts.Design.Models {
	public class MicroSeriesBaseModel : ControlModel {

		protected MicroSeriesBaseModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) {
		}

		public static PropertyModel ItemsSourceProperty {
			// Static getters bind Type at this class, so reading ItemsSourceProperty through a
			// derived model name still yields the series base identifier.
			get { return new PropertyModel(Type, "ItemsSource", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A collection used to generate the data points of the series.")); }
		}

		public static MicroSeriesBaseModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			return ModelBase.For<MicroSeriesBaseModel>(item, i => new MicroSeriesBaseModel(i));
		}

		public static Type PlatformType {
			get;
			set;
		}

		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/microcharts", "MicroSeriesBase");

	}

}
