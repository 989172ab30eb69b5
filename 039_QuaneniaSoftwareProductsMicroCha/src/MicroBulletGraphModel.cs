namespace QuaneniaSoftware.Products.MicroCharts.Design.Models {

	using System;
	using System.Diagnostics.CodeAnalysis;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Features;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;

	/// <summary>
	/// Represents a Design-Time friendly version of its type.
	/// </summary>
	public class MicroBulletGraphModel : ControlModel {
		
		/// <summary>
		/// Initializes a new instance of the object.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> that represents the object instance.</param>
		protected MicroBulletGraphModel(ModelItem item) : base(item) {}

		/// <summary>
		/// Gets the property model for the ComparativeMeasureAscent property.
		/// </summary>
		public static PropertyModel ComparativeMeasureAscentProperty {
			get {
				// Each read builds a new PropertyModel, and Type is read only when the getter
				// runs. The name is an unchecked string that must match the MicroBulletGraph
				// property exactly.
				return new PropertyModel(Type, "ComparativeMeasureAscent",
					new System.ComponentModel.CategoryAttribute(LayoutCategoryName),
					new System.ComponentModel.DescriptionAttribute("The value indicating the ascent of the comparative measure bar.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the ComparativeMeasureBrush property.
		/// </summary>
		public static PropertyModel ComparativeMeasureBrushProperty {
			get {
				// The three measure brushes go under the brushes category, their ascent and extent
				// under layout, and their values under common.
				return new PropertyModel(Type, "ComparativeMeasureBrush",
					new System.ComponentModel.CategoryAttribute(BrushesCategoryName),
					new System.ComponentModel.DescriptionAttribute("The Brush used to render the comparative measure bar.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the ComparativeMeasureExtent property.
		/// </summary>
		public static PropertyModel ComparativeMeasureExtentProperty {
			get {
				// Only the comparative measure exposes an extent here. The featured measure
				// exposes just an ascent, and the projected measure exposes neither.
				return new PropertyModel(Type, "ComparativeMeasureExtent",
					new System.ComponentModel.CategoryAttribute(LayoutCategoryName),
					new System.ComponentModel.DescriptionAttribute("The value indicating the extent of the comparative measure bar.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the ComparativeMeasureValue property.
		/// </summary>
		public static PropertyModel ComparativeMeasureValueProperty {
			get {
				return new PropertyModel(Type, "ComparativeMeasureValue",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("The value represented by the comparative measure bar.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the FeaturedMeasureAscent property.
		/// </summary>
		public static PropertyModel FeaturedMeasureAscentProperty {
			get {
				return new PropertyModel(Type, "FeaturedMeasureAscent",
					new System.ComponentModel.CategoryAttribute(LayoutCategoryName),
					new System.ComponentModel.DescriptionAttribute("The value indicating the ascent of the featured measure bar.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the FeaturedMeasureBrush property.
		/// </summary>
		public static PropertyModel FeaturedMeasureBrushProperty {
			get {
				return new PropertyModel(Type, "FeaturedMeasureBrush",
					new System.ComponentModel.CategoryAttribute(BrushesCategoryName),
					new System.ComponentModel.DescriptionAttribute("The Brush used to render the featured measure bar.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the FeaturedMeasureValue property.
		/// </summary>
		public static PropertyModel FeaturedMeasureValueProperty {
			get {
				// Each of the featured, comparative and projected values has its own bar and its
				// own brush property.
				return new PropertyModel(Type, "FeaturedMeasureValue",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("The value represented by the featured measure bar.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the LegendStringFormat property.
		/// </summary>
		public static PropertyModel LegendStringFormatProperty {
			get {
				return new PropertyModel(Type, "LegendStringFormat",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("The string format that determines how to display a tool tip.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the Maximum property.
		/// </summary>
		public static PropertyModel MaximumProperty {
			get {
				return new PropertyModel(Type, "Maximum",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("The maximum value displayed by the control.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the Minimum property.
		/// </summary>
		public static PropertyModel MinimumProperty {
			get {
				return new PropertyModel(Type, "Minimum",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("The minimum value displayed by the control.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the Orientation property.
		/// </summary>
		public static PropertyModel OrientationProperty {
			get {
				return new PropertyModel(Type, "Orientation",
					new System.ComponentModel.CategoryAttribute(LayoutCategoryName),
					new System.ComponentModel.DescriptionAttribute("The orientation of the control.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the ProjectedMeasureBrush property.
		/// </summary>
		public static PropertyModel ProjectedMeasureBrushProperty {
			get {
				return new PropertyModel(Type, "ProjectedMeasureBrush",
					new System.ComponentModel.CategoryAttribute(BrushesCategoryName),
					new System.ComponentModel.DescriptionAttribute("The Brush used to render the projected measure bar.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the ProjectedMeasureValue property.
		/// </summary>
		public static PropertyModel ProjectedMeasureValueProperty {
			get {
				return new PropertyModel(Type, "ProjectedMeasureValue",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("The value represented by the projected measure bar.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the QualitativeRanges property.
		/// </summary>
		public static PropertyModel QualitativeRangesProperty {
			get {
				// This is a collection property, so it is edited as a whole collection rather than
				// as a single value.
				return new PropertyModel(Type, "QualitativeRanges",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("The chart's collection of qualitative ranges.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the ThemeBaseColor property.
		/// </summary>
		public static PropertyModel ThemeBaseColorProperty {
			get {
				return new PropertyModel(Type, "ThemeBaseColor",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("The base Color to use when auto-generating brushes for rendering the graph.")
				);
			}
		}

		/// <summary>
		/// Returns the <see cref="MicroBulletGraphModel"/> for the specified <see cref="ModelItem"/>, caching it for reuse if necessary.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> that represents the object instance.</param>
		/// <returns>The <see cref="MicroBulletGraphModel"/> for the specified <see cref="ModelItem"/>.</returns>
		public static MicroBulletGraphModel For(ModelItem item) {
			// The constructor is protected, so instances come through here; the lambda only
			// supplies the factory.
			return For(item, i => new MicroBulletGraphModel(i));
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
				// A new array is built on each read. The graph stays visible in the toolbox, and
				// it gets its own adorner provider and default initializer but no context menu
				// provider.
				return new Attribute[] {
					new FeatureAttribute(typeof(MicroBulletGraphAdornerProvider)),
					new FeatureAttribute(typeof(MicroBulletGraphDefaultInitializer))
				};
			}
		}

		/// <summary>
		/// The type identifier.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier(
			"http://schemas.quaneniasoftware.com/winfx/xaml/microcharts", "MicroBulletGraph"
		);
	}
}
