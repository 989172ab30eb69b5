/*
 * Describes the bar series base type to the WPF designer. Instances wrap a design-time ModelItem.
 * Static members pair the type's XAML identifier with each bar-specific property name, plus the
 * category and description shown for that property. Wrappers come from For. The PropertyModel
 * getters need no instance, so they can be passed straight to code such as the AddCustomAttributes
 * extension.
 */
using System;
using System.ComponentModel;
using Microsoft.Windows.Design.Metadata;
using QuaneniaSoftware.Products.Windows.Design.Models;

namespace QuaneniaSoftware.Products.MicroCharts.Design.Models {
	public class MicroBarSeriesBaseModel : MicroXYSeriesBaseModel {

		protected MicroBarSeriesBaseModel(Microsoft.Windows.Design.Model.ModelItem item) : base(item) {
		}

		public static PropertyModel BarHighStyleProperty {
			// Each read builds a new PropertyModel. The unqualified Type resolves to this class's
			// own identifier field, so the property is tied to the bar series type rather than to
			// the XY base.
			get { return new PropertyModel(Type, "BarHighStyle", new CategoryAttribute(OtherCategoryName), new DescriptionAttribute("A Style, which is applied to the Shape used to render the high bar along the series.")); }
		}

		public static PropertyModel BarLowStyleProperty {
			get { return new PropertyModel(Type, "BarLowStyle", new CategoryAttribute(OtherCategoryName), new DescriptionAttribute("A Style, which is applied to the Shape used to render the low bar along the series.")); }
		}

		public static PropertyModel BarNegativeStyleProperty {
			get { return new PropertyModel(Type, "BarNegativeStyle", new CategoryAttribute(OtherCategoryName), new DescriptionAttribute("A negative Style, which is applied to the Shape used to render the series.")); }
		}

		public static PropertyModel BarSpacingProperty {
			// Placed in the common-properties category, unlike the Style properties around it,
			// which go under Other.
			get { return new PropertyModel(Type, "BarSpacing", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("The amount of spacing applied to either side of the individual bar shapes.")); }
		}

		public static PropertyModel BarStyleProperty {
			get { return new PropertyModel(Type, "BarStyle", new CategoryAttribute(OtherCategoryName), new DescriptionAttribute("A Style, which is applied to the Shape used to render the series.")); }
		}

		public static PropertyModel BarStyleKindsProperty {
			get { return new PropertyModel(Type, "BarStyleKinds", new CategoryAttribute(CommonPropertiesCategoryName), new DescriptionAttribute("A MicroBarSeriesStyleKinds, which indicates what style kinds are used for bars along the series.")); }
		}

		public static PropertyModel MarkerVisibilityProperty {
			get { return new PropertyModel(Type, "MarkerVisibility", new CategoryAttribute(AppearanceCategoryName), new DescriptionAttribute("A MicroChartMarkerVisibility indicating which markers are rendered along the series.")); }
		}

		public static PropertyModel OrientationProperty {
			get { return new PropertyModel(Type, "Orientation", new CategoryAttribute(LayoutCategoryName), new DescriptionAttribute("The orientation of the series.")); }
		}

		public static MicroBarSeriesBaseModel For(Microsoft.Windows.Design.Model.ModelItem item) {
			// The lambda may call the protected constructor because it is written inside this
			// class; ModelBase.For decides when to invoke it.
			return ModelBase.For<MicroBarSeriesBaseModel>(item, i => new MicroBarSeriesBaseModel(i));
		}

		public static Type PlatformType {
			// A static slot with no logic here. Each model class declares its own, so setting this
			// one leaves the base classes' values unchanged.
			get;
			set;
		}

		/// <summary>
		/// Hides the inherited Type field, which is why the unqualified Type in this class's
		/// getters means this identifier.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier("http://schemas.quaneniasoftware.com/winfx/xaml/microcharts", "MicroBarSeriesBase");

	}

}
