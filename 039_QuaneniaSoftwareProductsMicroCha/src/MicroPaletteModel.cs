/*
 * Wraps a design-time ModelItem for the palette type and exposes its Kind property. Kind uses the
 * two-argument PropertyModel constructor, so unlike the chart and series descriptors it carries no
 * category or description attribute. For builds wrappers through ModelBase.For.
 */
using System;
using Microsoft.Windows.Design.Metadata;
using QuaneniaSoftware.Products.Windows.Design.Models;

namespace QuaneniaSoftware.Products.MicroCharts.Design.Models {
	public class MicroPaletteModel : ModelBase {

		protected MicroPaletteModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) {
		}

		public static PropertyModel KindProperty {
			get { return new PropertyModel(Type, "Kind"); }
		}

		public static MicroPaletteModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			return ModelBase.For<MicroPaletteModel>(item, i => new MicroPaletteModel(i));
		}

		public static Type PlatformType {
			get;
			set;
		}

		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/microcharts", "MicroPalette");

	}

}
