using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace QuaneniaSoftware.ProductSamples.MicroChartsSamples.ChartTypes.Segment {

	/// <summary>Converts an integer percent value into a segment height.</summary>
	public class SegmentHeightConverter : IValueConverter {

		/// <summary>
		/// Converts a source value to the value to bind to the target property.
		/// </summary>
		/// <param name="value">The value produced by the binding source.</param>
		/// <param name="targetType">The type of the binding target property.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>
		/// The segment height.
		/// </returns>
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			// Unboxing requires a boxed int. A null value or any other type, such as a long or a
			// string, throws here.
			int number = (int)value;
			// Height starts at 10 and grows by 3 per unit. For example, 0 gives 10, 5 gives 25 and
			// 10 gives 40.
			return 10 + (3 * number);
		}
		
		/// <summary>
		/// Converts a binding target value to the source binding value.
		/// </summary>
		/// <param name="value">The value that is produced by the binding target.</param>
		/// <param name="targetType">The type to convert to.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>
		/// This conversion is not supported.
		/// </returns>
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			// Only one-way bindings are supported, since a height cannot be mapped back to a
			// percent.
			throw new NotSupportedException();
		}
		
	}



	/// <summary>Converts an integer load into a brush.</summary>
	public class SegmentColorConverter : IValueConverter {

		/// <summary>
		/// Converts a source value to the value to bind to the target property.
		/// </summary>
		/// <param name="value">The value produced by the binding source.</param>
		/// <param name="targetType">The type of the binding target property.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>
		/// The brush for the load.
		/// </returns>
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			int number = (int)value;
			// Loads 1 to 9 step from green through yellow to orange. Every other value, including
			// 0, negatives and anything above 9, falls to the default red-orange.
			switch (number) {
				// Each call creates a new, fully opaque brush.
				case 1:	return new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 0, 128, 0));
				case 2:	return new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 32, 144, 0));
				case 3:	return new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 78, 167, 0));
				case 4:	return new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 127, 191, 0));
				case 5:	return new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 177, 216, 0));
				case 6:	return new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 234, 244, 0));
				case 7:	return new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 220, 0));
				case 8:	return new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 174, 0));
				case 9:	return new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 80, 0));
				default: return new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 255, 48, 0));
			}
		}
		
		/// <summary>
		/// Converts a binding target value to the source binding value.
		/// </summary>
		/// <param name="value">The value that is produced by the binding target.</param>
		/// <param name="targetType">The type to convert to.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>
		/// This conversion is not supported.
		/// </returns>
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			// Only one-way bindings are supported, since a brush cannot be mapped back to a load.
			throw new NotSupportedException();
		}
		
	}

}
