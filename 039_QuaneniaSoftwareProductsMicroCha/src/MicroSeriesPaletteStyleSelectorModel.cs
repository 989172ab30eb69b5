/*
 * Wraps a design-time ModelItem for the palette-based style selector, which derives from the
 * series style selector model. It adds one Palette property descriptor that carries no category or
 * description attributes.
 */
using System;
using Microsoft.Windows.Design.Metadata;
using QuaneniaSoftware.Products.Windows.Design.Models;

namespace QuaneniaSoftware.Products.MicroCharts.Design.Models {
	public class MicroSeriesPaletteStyleSelectorModel : MicroSeriesStyleSelectorModel {

		protected MicroSeriesPaletteStyleSelectorModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) {
		}

		public static PropertyModel PaletteProperty {
			// Built from this class's Type, not from the base selector's identifier.
			get { return new PropertyModel(Type, "Palette"); }
		}

		public static MicroSeriesPaletteStyleSelectorModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			return ModelBase.For<MicroSeriesPaletteStyleSelectorModel>(item, i => new MicroSeriesPaletteStyleSelectorModel(i));
		}

		public static Type PlatformType {
			get;
			set;
		}

		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/microcharts", "MicroSeriesPaletteStyleSelector");

	}

}
