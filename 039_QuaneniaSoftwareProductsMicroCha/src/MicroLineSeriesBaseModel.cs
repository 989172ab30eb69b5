/*
 * Describes the line series base type to the WPF designer, in parallel with the bar series model.
 * Both derive from the XY series model and add style properties; here they cover lines, their kind
 * and their style kinds. Each PropertyModel getter builds a fresh descriptor from this class's
 * Type identifier.
 */
using System;
using System.ComponentModel;
using Microsoft.Windows.Design.Metadata;
using QuaneniaSoftware.Products.Windows.Design.Models;

namespace QuaneniaSoftware.Products.MicroCharts.Design.Models {
	public class MicroLineSeriesBaseModel : MicroXYSeriesBaseModel {

		protected MicroLineSeriesBaseModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) {
		}

		public static PropertyModel LineNegativeStyleProperty {
			get { return new PropertyModel(Type, "LineNegativeStyle", new CategoryAttribute(OtherCategoryName), new DescriptionAttribute("A negative Style, which is applied to the Shape used to render the series.")); }
		}

		public static PropertyModel LineKindProperty {
			get { return new PropertyModel(Type, "LineKind", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A MicroXYSeriesLineKind, which indicates what kind of line should be rendered by the series.")); }
		}

		public static PropertyModel LineStyleProperty {
			get { return new PropertyModel(Type, "LineStyle", new CategoryAttribute(OtherCategoryName), new DescriptionAttribute("A Style, which is applied to the Shape used to render the series.")); }
		}

		public static PropertyModel LineStyleKindsProperty {
			get { return new PropertyModel(Type, "LineStyleKinds", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A MicroLineSeriesStyleKinds, which indicates what style kinds are used for lines along the series.")); }
		}

		public static PropertyModel MarkerVisibilityProperty {
			// Has the same name and text as the bar model's MarkerVisibility, yet it is a separate
			// descriptor, because the unqualified Type here is this class's identifier.
			get { return new PropertyModel(Type, "MarkerVisibility", new CategoryAttribute(AppearanceCategoryName), new DescriptionAttribute("A MicroChartMarkerVisibility indicating which markers are rendered along the series.")); }
		}

		public static MicroLineSeriesBaseModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			return ModelBase.For<MicroLineSeriesBaseModel>(item, i => new MicroLineSeriesBaseModel(i));
		}

		public static Type PlatformType {
			get;
			set;
		}

		/// <summary>
		/// Hides the inherited Type field, so the getters, and any code naming
		/// MicroLineSeriesBaseModel.Type, get the line series identifier.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/microcharts", "MicroLineSeriesBase");

	}

}
