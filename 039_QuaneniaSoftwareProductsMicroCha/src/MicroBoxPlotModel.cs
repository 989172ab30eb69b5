namespace QuaneniaSoftware.Products.MicroCharts.Design.Models {

	using System;
	using System.Diagnostics.CodeAnalysis;
	using QuaneniaSoftware.Products.MicroCharts;
	using QuaneniaSoftware.Products.Windows.Design.Models;
	using Microsoft.Windows.Design.Features;
	using Microsoft.Windows.Design.Metadata;
	using Microsoft.Windows.Design.Model;
	using Microsoft.Windows.Design.PropertyEditing;

	/// <summary>
	/// Represents a Design-Time friendly version of its type.
	/// </summary>
	public class MicroBoxPlotModel : ControlModel {
		
		/// <summary>
		/// Initializes a new instance of the object.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> that represents the object instance.</param>
		protected MicroBoxPlotModel(ModelItem item) : base(item) {}

		/// <summary>
		/// Gets the property model for the AreOutliersVisible property.
		/// </summary>
		public static PropertyModel AreOutliersVisibleProperty {
			// Each read returns a new PropertyModel, and Type is read only when the getter runs.
			// The name string must match the MicroBoxPlot property exactly, because a rename is
			// not checked by the compiler.
			get {
				return new PropertyModel(Type, "AreOutliersVisible",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("True if outlier values are visible; otherwise, false.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the BoxStyle property.
		/// </summary>
		public static PropertyModel BoxStyleProperty {
			get {
				// The box, mean, median, outlier and whisker styles all go under the other
				// category. Values and the visibility flags go under common, and Orientation and
				// WhiskerAscent go under layout.
				return new PropertyModel(Type, "BoxStyle",
					new System.ComponentModel.CategoryAttribute(OtherCategoryName),
					new System.ComponentModel.DescriptionAttribute("The style used to render the box.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the IqrMultiplier property.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Iqr")]
		public static PropertyModel IqrMultiplierProperty {
			// The analysis rule is suppressed because "Iqr" is not a dictionary word. Going by the
			// description, the whisker range is the IQR times this value: an IQR of 20 with a
			// multiplier of 1.5 gives 30.
			get {
				return new PropertyModel(Type, "IqrMultiplier",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("A value indicating the amount to multiply the IQR by to find the range of the whiskers.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the IsMeanVisible property.
		/// </summary>
		public static PropertyModel IsMeanVisibleProperty {
			get {
				return new PropertyModel(Type, "IsMeanVisible",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("True if the mean value is visible; otherwise, false.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the IsMedianVisible property.
		/// </summary>
		public static PropertyModel IsMedianVisibleProperty {
			get {
				return new PropertyModel(Type, "IsMedianVisible",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("True if the median value is visible; otherwise, false.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the LegendStringFormat property.
		/// </summary>
		public static PropertyModel LegendStringFormatProperty {
			get {
				// The same name and description appear on the bullet graph and candlestick models.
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
					new System.ComponentModel.DescriptionAttribute("The maximum value of the chart.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the MeanStyle property.
		/// </summary>
		public static PropertyModel MeanStyleProperty {
			get {
				return new PropertyModel(Type, "MeanStyle",
					new System.ComponentModel.CategoryAttribute(OtherCategoryName),
					new System.ComponentModel.DescriptionAttribute("The style of the mean value bar.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the MedianStyle property.
		/// </summary>
		public static PropertyModel MedianStyleProperty {
			get {
				return new PropertyModel(Type, "MedianStyle",
					new System.ComponentModel.CategoryAttribute(OtherCategoryName),
					new System.ComponentModel.DescriptionAttribute("The style of the median value bar.")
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
					new System.ComponentModel.DescriptionAttribute("The minimum value of the chart.")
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
		/// Gets the property model for the OutlierStyle property.
		/// </summary>
		public static PropertyModel OutlierStyleProperty {
			get {
				return new PropertyModel(Type, "OutlierStyle",
					new System.ComponentModel.CategoryAttribute(OtherCategoryName),
					new System.ComponentModel.DescriptionAttribute("The style of the outlier marker.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the Values property.
		/// </summary>
		public static PropertyModel ValuesProperty {
			get {
				return new PropertyModel(Type, "Values",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("The the list of data values.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the WhiskerAscent property.
		/// </summary>
		public static PropertyModel WhiskerAscentProperty {
			get {
				return new PropertyModel(Type, "WhiskerAscent",
					new System.ComponentModel.CategoryAttribute(LayoutCategoryName),
					new System.ComponentModel.DescriptionAttribute("A value indicating the ascent of the whisker endline.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the WhiskerStyle property.
		/// </summary>
		public static PropertyModel WhiskerStyleProperty {
			get {
				return new PropertyModel(Type, "WhiskerStyle",
					new System.ComponentModel.CategoryAttribute(OtherCategoryName),
					new System.ComponentModel.DescriptionAttribute("The style of the whisker line.")
				);
			}
		}

		/// <summary>
		/// Returns the <see cref="MicroBoxPlotModel"/> for the specified <see cref="ModelItem"/>, caching it for reuse if necessary.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> that represents the object instance.</param>
		/// <returns>The <see cref="MicroBoxPlotModel"/> for the specified <see cref="ModelItem"/>.</returns>
		public static MicroBoxPlotModel For(ModelItem item) {
			// The constructor is protected, so instances come through here; the lambda only
			// supplies the factory.
			return For(item, i => new MicroBoxPlotModel(i));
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
				// There is no ToolboxBrowsableAttribute(false), so the box plot stays visible in
				// the toolbox, unlike the series and marker models. The adorner provider and
				// default initializer are specific to the box plot, and no context menu provider
				// is attached. A new array is built on each read.
				return new Attribute[] {
					new FeatureAttribute(typeof(MicroBoxPlotAdornerProvider)),
					new FeatureAttribute(typeof(MicroBoxPlotDefaultInitializer))
				};
			}
		}

		/// <summary>
		/// The type identifier.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier(
			"http://schemas.quaneniasoftware.com/winfx/xaml/microcharts", "MicroBoxPlot"
		);
	}
}
