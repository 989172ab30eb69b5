#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows.Data;

#endregion

namespace QuaneniaSoftware.Windows.Controls.Calendar
{
	/// <summary>
	/// Converts a value of type <see cref="DayOfWeek"/> to a <see cref="DayOfWeekItem"/>.
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "ToDay")]
	[ValueConversion(typeof(DayOfWeek), typeof(DayOfWeekItem))]
	public class DayOfWeekToDayOfWeekItemConverter : IValueConverter
	{
		/// <summary>
		/// Converts a <see cref="DayOfWeek"/> value to a <see cref="DayOfWeekItem"/>.
		/// </summary>
		/// <param name="value">A <see cref="DayOfWeek"/> to convert.</param>
		/// <param name="targetType">The type of the binding target property.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>The <see cref="DayOfWeekItem"/> for the specified value.</returns>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The type test also rejects null, so an unset or null binding source throws here
			// instead of yielding an empty item.
			if (!(value is DayOfWeek))
				throw new ArgumentException("Value must be of type DayOfWeek.", "value");
			
			// Each call builds a new instance, so every binding update produces a different object
			// even for the same weekday.
			return new DayOfWeekItem((DayOfWeek)value);
		}
		
		/// <summary>
		/// Conversion back is not supported.
		/// </summary>
		/// <param name="value">A <see cref="DayOfWeekItem"/> to convert.</param>
		/// <param name="targetType">The type of the binding target property.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>Always <c>null</c>.</returns>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Under a two-way binding, this sends null back to the source.
			return null;
		}
	}
}
