using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Media;
namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// Converts a <see cref="Color"/> or <see cref="SolidColorBrush"/> to a solid brush complementary to its brightness.
	/// </summary>
	[ValueConversion(typeof(Color), typeof(SolidColorBrush))]
	[ValueConversion(typeof(SolidColorBrush), typeof(SolidColorBrush))]
	[ValueConversion(typeof(UIColor), typeof(SolidColorBrush))]
	public class CaretBrushConverter : IValueConverter
	{
		/// <summary>
		/// Converts a <see cref="Color"/> or <see cref="SolidColorBrush"/> to a solid brush complementary to its brightness.
		/// </summary>
		/// <param name="value">The value produced by the binding source.</param>
		/// <param name="targetType">The type of the binding target property.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>
		/// A converted value. If the method returns null, the valid null value is used.
		/// </returns>
		public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture) {

			// Extract the color
			var color = Colors.Transparent;
			// A value of any other type, null included, leaves the colour Transparent.
			// Transparent, whether given or defaulted, is replaced by SystemColors.WindowColor
			// before the complement is taken. Only the exact Colors.Transparent value matches, so
			// other colours with zero alpha are complemented as they are.
			if (value is Color c)
				color = (Color)c;
			else if (value is SolidColorBrush brush1)
				color = ((SolidColorBrush)brush1).Color;
			else if (value is UIColor uic)
				color = uic.ToColor();

			// Check for the Transparent color
			if (color == Colors.Transparent)
				color = SystemColors.WindowColor;

			// Invert its brightness
			var uiColor = UIColor.FromColorComplement(color, 255);
			
			// Return a brush always with an alpha of 255 to ensure that it is opaque and visible
			return new SolidColorBrush(uiColor.ToColor());
		}
		
		/// <summary>
		/// Converts a <see cref="Color"/> or <see cref="SolidColorBrush"/> to a solid brush complementary to its brightness.
		/// </summary>
		/// <param name="value">The value that is produced by the binding target.</param>
		/// <param name="targetType">The type to convert to.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>
		/// A converted value. If the method returns null, the valid null value is used.
		/// </returns>
		public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture) {
			// Conversion is one-way only; a caret brush cannot be mapped back to its source
			// colour.
			throw new System.NotSupportedException();
		}
	}
}
