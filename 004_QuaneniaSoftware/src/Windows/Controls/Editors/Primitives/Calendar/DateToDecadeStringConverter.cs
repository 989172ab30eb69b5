namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar
{
	using System;
	using System.Globalization;
	using System.Windows.Data;

	/// <summary>
	/// Converts instances of <see cref="DateTime"/> to strings with a decade format.
	/// </summary>
	[ValueConversion(typeof(DateTime), typeof(string))]
    public class DateToDecadeStringConverter : IValueConverter {

        /// <summary>
        /// Converts a source value to a target value.
        /// </summary>
        /// <param name="value">The source data being passed to the target.</param>
        /// <param name="targetType">The <see cref="Type"/> of data expected by the target.</param>
        /// <param name="parameter">An optional parameter to be used in the converter logic.</param>
        /// <param name="culture">The culture of the conversion.</param>
        /// <returns>The converted value.</returns>
        /// <exception cref="ArgumentException"><paramref name="value"/> is not an instance of <see cref="DateTime"/>.</exception>
        /// <seealso cref="String.Format(IFormatProvider, String, Object[])"/>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            // Any non-DateTime value, null included, is rejected here rather than formatted,
            // because the conversion only works with a date.
            if (!(value is DateTime)) throw new ArgumentException("Value must be DateTime.", "value");

            bool showYearRange;
            // The parameter may be a bool or a string such as "True". A string that fails to
            // parse, or any other parameter type, counts as false.
            if (parameter is bool)
                showYearRange = (bool)parameter;
            else if ((parameter is string) && (!string.IsNullOrEmpty((string)parameter)))
                showYearRange = bool.TryParse((string)parameter, out showYearRange) ? showYearRange : false;
            else
                showYearRange = false;
            // For example, 2024 gives 2020 as the first year and 2029 as the last.
            return DecadeView.GetDecadeString((DateTime)value, showYearRange);
        }

        /// <summary>
        /// Converts a target value into a source value.
        /// </summary>
        /// <param name="value">The target data being passed to the source.</param>
        /// <param name="targetType">The <see cref="Type"/> of data expected by the source.</param>
        /// <param name="parameter">An optional parameter to be used in the converter logic.</param>
        /// <param name="culture">The culture of the conversion.</param>
        /// <returns>The converted value.</returns>
        /// <exception cref="NotImplementedException">Always thrown since the converter does not support two-way conversions.</exception>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotImplementedException();
        }

    }
}
