/*
 * Wraps a design-time ModelItem for the XY series stack kind type. It has no property descriptors,
 * only the For factory, a static PlatformType slot and the XAML identifier. The protected
 * constructor means instances come from For or from derived classes.
 */
using System;
using Microsoft.Windows.Design.Metadata;
using QuaneniaSoftware.Products.Windows.Design.Models;

namespace QuaneniaSoftware.Products.MicroCharts.Design.Models {
	public class MicroXYSeriesStackKindModel : ModelBase {

		protected MicroXYSeriesStackKindModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) {
		}

		public static MicroXYSeriesStackKindModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			return ModelBase.For<MicroXYSeriesStackKindModel>(item, i => new MicroXYSeriesStackKindModel(i));
		}

		public static Type PlatformType {
			get;
			set;
		}

		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/microcharts", "MicroXYSeriesStackKind");

	}

}
