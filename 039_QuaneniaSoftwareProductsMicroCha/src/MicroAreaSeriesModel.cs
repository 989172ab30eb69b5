namespace QuaneniaSoftware.Products.MicroCharts.Design.Models {

	using System;
	using System.Diagnostics.CodeAnalysis;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design;
	using Microsoft.Windows.Design.Features;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

	/// <summary>
	/// Represents a Design-Time friendly version of its type.
	/// </summary>
	public class MicroAreaSeriesModel : MicroLineSeriesBaseModel {

		/// <summary>
		/// Initializes a new instance of the object.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> that represents the object instance.</param>
		protected MicroAreaSeriesModel(ModelItem item) : base(item) {}

		/// <summary>
		/// Gets the property model for the AreaNegativeStyle property.
		/// </summary>
		public static PropertyModel AreaNegativeStyleProperty {
			// Each read builds a new PropertyModel, so two reads never return the same instance.
			// Type is declared further down, but it is read only when this getter runs, after
			// static initialization has set it.
			get {
				// The property name is a plain string, so it must match the control's
				// AreaNegativeStyle property exactly; renaming that property is not caught at
				// compile time.
				return new PropertyModel(Type, "AreaNegativeStyle",
					new System.ComponentModel.CategoryAttribute(OtherCategoryName),
					new System.ComponentModel.DescriptionAttribute("A negative Style, which is applied to the Shape used to render the series.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the AreaStyle property.
		/// </summary>
		public static PropertyModel AreaStyleProperty {
			get {
				return new PropertyModel(Type, "AreaStyle",
					new System.ComponentModel.CategoryAttribute(OtherCategoryName),
					new System.ComponentModel.DescriptionAttribute("A Style, which is applied to the Shape used to render the series.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the AreaStyleKinds property.
		/// </summary>
		public static PropertyModel AreaStyleKindsProperty {
			get {
				// The two style kinds and line visibility go under the common category, while the
				// two styles go under the other category.
				return new PropertyModel(Type, "AreaStyleKinds",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("A MicroAreaSeriesStyleKinds, which indicates what style kinds are used for areas along the series.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the LineVisibility property.
		/// </summary>
		public static PropertyModel LineVisibilityProperty {
			get {
				return new PropertyModel(Type, "LineVisibility",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("A MicroLineSeriesVisibility indicating which lines are rendered along the series.")
				);
			}
		}

		/// <summary>
		/// Returns the <see cref="MicroAreaSeriesModel"/> for the specified <see cref="ModelItem"/>, caching it for reuse if necessary.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> that represents the object instance.</param>
		/// <returns>The <see cref="MicroAreaSeriesModel"/> for the specified <see cref="ModelItem"/>.</returns>
		public static MicroAreaSeriesModel For(ModelItem item) {
			// The constructor is protected, so outside a subclass this is the way to get a model;
			// the lambda only says how to build one.
			return For(item, i => new MicroAreaSeriesModel(i));
		}

		/// <summary>
		/// Gets or sets the platform type.
		/// </summary>
		public static Type PlatformType {
			// Nothing in this class assigns it, so it stays null until set from outside.
			get;
			set;
		}

		/// <summary>
		/// Gets the attributes applied to the type at design-time.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays")]
		public static Attribute[] TypeAttributes {
			get {
				// A new array is built on each read, so a caller that changes it does not affect
				// later reads. The series is hidden from the toolbox. Only the adorner provider is
				// specific to area series; the context menu and default initializer are shared
				// with other XY series.
				return new Attribute[] {
					new FeatureAttribute(typeof(MicroAreaSeriesAdornerProvider)),
					new FeatureAttribute(typeof(MicroXYSeriesBaseContextMenuProvider)),
					new FeatureAttribute(typeof(MicroXYSeriesBaseDefaultInitializer)),
					new ToolboxBrowsableAttribute(false)
				};
			}
		}

		/// <summary>
		/// The type identifier.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier(
			"http://schemas.quaneniasoftware.com/winfx/xaml/microcharts", "MicroAreaSeries"
		);
	}
}
