/*
 * Wraps a design-time ModelItem for the palette kind type. It declares no property descriptors,
 * only the For factory, a settable static PlatformType and the type's XAML identifier. Because the
 * constructor is protected, instances come only through For or derived classes.
 */
using System;
using Microsoft.Windows.Design.Metadata;
using QuaneniaSoftware.Products.Windows.Design.Models;

namespace QuaneniaSoftware.Products.MicroCharts.Design.Models {
	public class MicroPaletteKindModel : ModelBase {

		protected MicroPaletteKindModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) {
		}

		public static MicroPaletteKindModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			return ModelBase.For<MicroPaletteKindModel>(item, i => new MicroPaletteKindModel(i));
		}

		public static Type PlatformType {
			get;
			set;
		}

		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/microcharts", "MicroPaletteKind");

	}

}
