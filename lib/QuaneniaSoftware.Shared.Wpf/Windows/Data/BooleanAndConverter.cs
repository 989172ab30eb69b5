// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Data {
	using System;
	using System.Globalization;
	using System.Linq;
	using System.Windows.Data;

	/// <summary>
	/// A multi-value converter that returns <c>true</c> when every value is <c>true</c>.
	/// </summary>
	public class BooleanAndConverter : IMultiValueConverter {

		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
			return (values != null) && values.All(value => (value is bool b) && b);
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
			throw new NotSupportedException();
		}
	}
}
