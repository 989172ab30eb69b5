namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
	[System.Windows.Data.ValueConversion(typeof(System.Int32), typeof(System.Double))]
	[System.Windows.Data.ValueConversion(typeof(System.Int64), typeof(System.Double))]
	public class IntegerToDoubleConverter : System.Windows.Data.IValueConverter
	{
		/// <summary>
		/// Converts a value.
		/// </summary>
		/// <param name="value">The value that is produced by the binding target.</param>
		/// <param name="targetType">The type to convert to.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>A converted value. If the method returns <c>null</c>, the valid <c>null</c> value is used.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
		public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// A null source is shown as zero rather than failing the binding.
			if (value == null)
				return 0d;

			// Any other type, including double or short, throws here.
			if ((!(value is int?)) && (!(value is int)) && (!(value is long?)) && (!(value is long)))
				throw new System.ArgumentException(QuaneniaSoftware.Products.Editors.SR.GetString("InvalidValueMustBeAnInt"));

			// A boxed nullable that has a value boxes as its underlying type, so int and int?
			// inputs both match here.
			if (value is int?)
				return (double)((int?)value).Value;
			if (value is int)
				return (double)(int)value;
			if (value is long?)
				return (double)((long?)value).Value;

			return (double)(long)value;
		}

		/// <summary>
		/// Converts a value.
		/// </summary>
		/// <param name="value">The value that is produced by the binding target.</param>
		/// <param name="targetType">The type to convert to.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>A converted value. If the method returns <c>null</c>, the valid <c>null</c> value is used.</returns>
		public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Only a boxed double is accepted; null throws as well.
			if ((value == null) || (!(value is double)))
				throw new System.ArgumentException(QuaneniaSoftware.Products.Editors.SR.GetString("InvalidValueMustBeADoubleValue"));

			double doubleValue = (double)value;
			// Every target type other than int and int? is converted to long. The int limits are
			// exact as doubles, so the upper one casts back without overflow.
			if ((targetType == typeof(int?)) || (targetType == typeof(int)))
				return (int)QuaneniaSoftware.Windows.Extensions.DoubleExtensions.Range(doubleValue, (double)int.MinValue, (double)int.MaxValue);
			else
			{
				double rangedValue = QuaneniaSoftware.Windows.Extensions.DoubleExtensions.Range(doubleValue, (double)long.MinValue, (double)long.MaxValue);
				// (double)long.MaxValue rounds up to 9223372036854775808, one past the largest
				// long, so a value at that limit is returned as long.MaxValue instead of being
				// cast.
				if (rangedValue >= (double)long.MaxValue)
					return long.MaxValue;
				return (long)rangedValue;
			}
		}
	}
}
