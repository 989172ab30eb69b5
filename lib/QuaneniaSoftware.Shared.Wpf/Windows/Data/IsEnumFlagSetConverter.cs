// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Data {
	using System;
	using System.Globalization;
	using System.Windows;
	using System.Windows.Data;

	/// <summary>
	/// Converts a flags enumeration value to whether the flag given as the converter parameter is set.
	/// </summary>
	public class IsEnumFlagSetConverter : IValueConverter {

		private static IsEnumFlagSetConverter instance;

		public static IsEnumFlagSetConverter Instance {
			get { return instance ?? (instance = new IsEnumFlagSetConverter()); }
		}

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			if ((value == null) || (parameter == null))
				return false;
			ulong flags = System.Convert.ToUInt64(value, CultureInfo.InvariantCulture);
			ulong flag = System.Convert.ToUInt64(parameter, CultureInfo.InvariantCulture);
			return (flag == 0 ? flags == 0 : (flags & flag) == flag);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
			return DependencyProperty.UnsetValue;
		}
	}
}
