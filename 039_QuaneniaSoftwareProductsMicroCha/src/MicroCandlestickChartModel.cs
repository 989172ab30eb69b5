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
	public class MicroCandlestickChartModel : ControlModel {
		
		/// <summary>
		/// Initializes a new instance of the object.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> that represents the object instance.</param>
		protected MicroCandlestickChartModel(ModelItem item) : base(item) {}

		/// <summary>
		/// Gets the property model for the CloseValue property.
		/// </summary>
		public static PropertyModel CloseValueProperty {
			get {
				// Each read builds a new PropertyModel, and Type is read only when the getter
				// runs. The name string must match the MicroCandlestickChart property exactly,
				// because renames are not checked.
				return new PropertyModel(Type, "CloseValue",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("The closing value of the chart.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the GainStyle property.
		/// </summary>
		public static PropertyModel GainStyleProperty {
			get {
				// Going by the descriptions, GainStyle applies when the close is above the open
				// and LossStyle when it is below. For example, open 10 and close 12 uses
				// GainStyle.
				return new PropertyModel(Type, "GainStyle",
					new System.ComponentModel.CategoryAttribute(OtherCategoryName),
					new System.ComponentModel.DescriptionAttribute("The style used if the closing value is greater than the opening value.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the HighValue property.
		/// </summary>
		public static PropertyModel HighValueProperty {
			get {
				// High and low describe one candle's values, while Maximum and Minimum describe
				// the range of the chart.
				return new PropertyModel(Type, "HighValue",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("The highest value of the chart.")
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
		/// Gets the property model for the LossStyle property.
		/// </summary>
		public static PropertyModel LossStyleProperty {
			get {
				return new PropertyModel(Type, "LossStyle",
					new System.ComponentModel.CategoryAttribute(OtherCategoryName),
					new System.ComponentModel.DescriptionAttribute("The style used if the closing value is less than the opening value.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the LowValue property.
		/// </summary>
		public static PropertyModel LowValueProperty {
			get {
				return new PropertyModel(Type, "LowValue",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("The lowest value of the chart.")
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
		/// Gets the property model for the OpenValue property.
		/// </summary>
		public static PropertyModel OpenValueProperty {
			get {
				return new PropertyModel(Type, "OpenValue",
					new System.ComponentModel.CategoryAttribute(CommonPropertiesCategoryName),
					new System.ComponentModel.DescriptionAttribute("The opening value of the chart.")
				);
			}
		}

		/// <summary>
		/// Gets the property model for the Orientation property.
		/// </summary>
		public static PropertyModel OrientationProperty {
			get {
				// Orientation is the only property in the layout category for this chart.
				return new PropertyModel(Type, "Orientation",
					new System.ComponentModel.CategoryAttribute(LayoutCategoryName),
					new System.ComponentModel.DescriptionAttribute("The orientation of the control.")
				);
			}
		}

		/// <summary>
		/// Returns the <see cref="MicroCandlestickChartModel"/> for the specified <see cref="ModelItem"/>, caching it for reuse if necessary.
		/// </summary>
		/// <param name="item">The <see cref="ModelItem"/> that represents the object instance.</param>
		/// <returns>The <see cref="MicroCandlestickChartModel"/> for the specified <see cref="ModelItem"/>.</returns>
		public static MicroCandlestickChartModel For(ModelItem item) {
			// The constructor is protected, so instances come through here; the lambda only
			// supplies the factory.
			return For(item, i => new MicroCandlestickChartModel(i));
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
				// A new array is built on each read. The chart stays visible in the toolbox and
				// gets its own adorner provider and default initializer, with no context menu
				// provider.
				return new Attribute[] {
					new FeatureAttribute(typeof(MicroCandlestickChartAdornerProvider)),
					new FeatureAttribute(typeof(MicroCandlestickChartDefaultInitializer))
				};
			}
		}

		/// <summary>
		/// The type identifier.
		/// </summary>
		public static readonly TypeIdentifier Type = new TypeIdentifier(
			"http://schemas.quaneniasoftware.com/winfx/xaml/microcharts", "MicroCandlestickChart"
		);
	}
}
