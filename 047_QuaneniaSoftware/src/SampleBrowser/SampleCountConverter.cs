namespace QuaneniaSoftware.SampleBrowser {
	using System;
	using System.Globalization;
	using System.Windows.Data;

	/// <summary>
	/// Converts the first parameter to a string showing the input minus two or "See all" if zero.
	/// </summary>
	public class SampleCountConverter : IValueConverter {

		/// <summary>
		/// Converts a value. 
		/// </summary>
		/// <param name="value">The value produced by the binding source.</param>
		/// <param name="targetType">The type of the binding target property.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>A converted value. If the method returns null, the valid null value is used.</returns>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			// TryParse writes 0 to its out argument on failure, so a null or unparseable value
			// counts as 0 samples.
			int sampleCount = 0;
			if (value != null)
				Int32.TryParse(value.ToString(), out sampleCount);
			int skipSampleCount = 2;
			// The default skip of 2 applies only when the parameter is null. An unparseable
			// parameter makes TryParse reset skipSampleCount to 0.
			if (parameter != null)
				Int32.TryParse(parameter.ToString(), out skipSampleCount);

			// Negative results clamp to 0. Example: 5 samples with skip 2 gives "+3" and "more" on
			// two lines, while 2 or fewer samples give "See all".
			int extraSampleCount = Math.Max(0, sampleCount - skipSampleCount);
			if (extraSampleCount == 0)
				return "See all";
			return "+" + extraSampleCount + "\r\nmore";
		}

		/// <summary>
		/// Converts a value. 
		/// </summary>
		/// <param name="value">The value that is produced by the binding target.</param>
		/// <param name="targetType">The type to convert to.</param>
		/// <param name="parameter">The converter parameter to use.</param>
		/// <param name="culture">The culture to use in the converter.</param>
		/// <returns>A converted value. If the method returns null, the valid null value is used.</returns>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
			throw new NotSupportedException();
		}
	}

}
