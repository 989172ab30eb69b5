using System;
using System.Windows.Data;

namespace QuaneniaSoftware.ProductSamples.GaugeSamples.QuickStart.LinearGaugeRollingScale {

	/// <summary>Adds a numeric value to a double.</summary>
	[ValueConversion(typeof(double), typeof(double))]
	public class AdditionConverter : IValueConverter {

		/// <summary>Modifies the source data before passing it to the target for display in the UI.</summary>
		/// <param name="value">The source data being passed to the target.</param>
		/// <param name="targetType">The <see cref="System.Type"/> of data expected by the target dependency property.</param>
		/// <param name="parameter">An optional parameter to be used in the converter logic.</param>
		/// <param name="culture">The culture of the conversion.</param>
		/// <returns>The converted value.</returns>
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			// Verify the proper source type
			if (!(value is double)) throw new ArgumentException("The value passed to this converter must be a Double.");

			// Set the value to modify
			double parameterValue = 0;
			
			// Get the string representation of the value to modify
			string s = parameter as string;
			// A missing or non-string parameter, or one that fails to parse, leaves the offset at
			// 0, so the value passes through unchanged. The string is parsed with the current
			// culture, not the culture argument.
			if (s != null)
				Double.TryParse(s, out parameterValue);

			// Example: a value of 40 with parameter "10" gives 50.
			return (double)value + parameterValue;
		}

		/// <summary>Modifies the target data before passing it to the source object.  This method is called only in <see cref="BindingMode.TwoWay"/> bindings.</summary>
		/// <param name="value">The target data being passed to the source.</param>
		/// <param name="targetType">The <see cref="System.Type"/> of data expected by the source object.</param>
		/// <param name="parameter">An optional parameter to be used in the converter logic.</param>
		/// <param name="culture">The culture of the conversion.</param>
		/// <returns>The converted value.</returns>
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			// Only one-way bindings are supported; writing a value back through this converter
			// throws.
			throw new NotSupportedException();
		}

	}

}
