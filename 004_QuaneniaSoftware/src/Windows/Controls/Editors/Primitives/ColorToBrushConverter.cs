using System;
using System.Windows.Data;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Represents a converter that converts a <see cref="Color"/> into a <see cref="SolidColorBrush"/>; and vica versa.
	/// </summary>
	/// <remarks>
	/// Both colors and brushes can be converted.  Converting color objects allows binding
	/// a brush to color dependency properties, such that when changes are made to the corresponding
	/// brush dependency property the color dependency property will be updated.
	/// </remarks>
	[ValueConversion(typeof(Color), typeof(Brush))]
	public class ColorToBrushConverter: IValueConverter {

		/// <summary>
		/// Converts a source <see cref="object"/> using a <see cref="CultureInfo"/>.
		/// </summary>
		/// <param name="value">The source object being passed to the target.</param>
		/// <param name="targetType">The target type to convert to.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The source culture.</param>
		/// <returns>
		/// A converted value. If the method returns null, the valid null value is used.
		/// </returns>
		/// <remarks>
		/// <para>A null result is ok for certain types.</para>
		/// <para>For a nullable type, returning null will result in the default value for the type.</para>
		/// <para>For a non-nullable value type, returning null will result in an exception being thrown (Convert force: ArgumentException: value cannot be null. Parameter name: value).</para>
		/// </remarks>
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			// Null or any value that is not a Color gives null, which a non-nullable target
			// rejects.
			if (!(value is Color)) return null;
			return QuaneniaSoftware.Internal.BrushHelper.CreateFrozenSolidBrush((Color)value);
		}

		/// <summary>
		/// Converts a source <see cref="object"/> using a <see cref="CultureInfo"/>.
		/// </summary>
		/// <param name="value">The source object being passed to the target.</param>
		/// <param name="targetType">The target type to convert to.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The source culture.</param>
		/// <returns>
		/// A converted value. If the method returns null, the valid null value is used.
		/// </returns>
		/// <remarks>
		/// <para>A null result is ok for certain types.</para>
		/// <para>For a nullable type, returning null will result in the default value for the type.</para>
		/// <para>For a non-nullable value type, returning null will result in an exception being thrown (Convert force: ArgumentException: value cannot be null. Parameter name: value).</para>
		/// </remarks>
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
			// Null and values that are not brushes fall through to Transparent.
			Brush brush = value as Brush;
			if (brush != null) {
				Color color;
				if (QuaneniaSoftware.Internal.BrushHelper.TryGetBrushColor(brush, out color))
					return color;
			}
			// A brush whose color cannot be read also gives Transparent, never null, so a
			// non-nullable Color target always gets a value.
			return Colors.Transparent;
		}

	}
}
