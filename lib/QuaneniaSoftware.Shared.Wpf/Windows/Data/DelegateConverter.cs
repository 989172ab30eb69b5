// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Data {
	using System;
	using System.Globalization;
	using System.Windows.Data;

	/// <summary>
	/// A value converter that calls delegates.
	/// </summary>
	public class DelegateConverter : IValueConverter {

		public delegate object ConvertCallbackHandler(object value, Type targetType, object parameter, CultureInfo culture);

		public ConvertCallbackHandler ConvertCallback { get; set; }

		public ConvertCallbackHandler ConvertBackCallback { get; set; }

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			return (this.ConvertCallback != null ? this.ConvertCallback(value, targetType, parameter, culture) : value);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
			return (this.ConvertBackCallback != null ? this.ConvertBackCallback(value, targetType, parameter, culture) : value);
		}
	}
}
