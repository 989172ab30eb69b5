/*
 * Base model for style selectors in the WPF designer. It wraps a ModelItem and declares no
 * properties itself, only the For factory, a static PlatformType slot and the XAML identifier,
 * which the palette selector model hides with its own.
 */
using System;
using Microsoft.Windows.Design.Metadata;
using QuaneniaSoftware.Products.Windows.Design.Models;

namespace QuaneniaSoftware.Products.MicroCharts.Design.Models {
	public class MicroSeriesStyleSelectorModel : ModelBase {

		protected MicroSeriesStyleSelectorModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) {
		}

		public static MicroSeriesStyleSelectorModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			return ModelBase.For<MicroSeriesStyleSelectorModel>(item, i => new MicroSeriesStyleSelectorModel(i));
		}

		public static Type PlatformType {
			get;
			set;
		}

		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/microcharts", "MicroSeriesStyleSelector");

	}

}
