// Stand-in for the charts library, which this repository lacks: the chart elements its callers name; no rendering.
namespace QuaneniaSoftware.Windows.Controls.Charts {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Globalization;
	using System.Windows.Controls;

	/// <summary>Represents the marker drawn on a data point.</summary>
	public class ChartMarker : Control { }

	/// <summary>Represents the label of a data point.</summary>
	public class DataPointLabel : ContentControl { }

	/// <summary>Describes a data point label.</summary>
	public class LabelInfo { }

	/// <summary>Represents an item of the legend.</summary>
	public class LegendItem : ContentControl { }

	/// <summary>Represents the key (color sample) of a legend item.</summary>
	public class LegendKey : Control { }

	/// <summary>Selects the styles of pie slices.</summary>
	public class PieSliceStyleSelector : StyleSelector { }

	/// <summary>
	/// Converts text such as "1;5;2;8" into the list of values a series shows.
	/// </summary>
	public class SeriesItemsSourceConverter : TypeConverter {

		/// <summary>Returns whether the type can be converted: only text can.</summary>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return (sourceType == typeof(string));
		}

		/// <summary>Converts semicolon-separated numbers (invariant culture) into a list of <see cref="double"/> values.</summary>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			string text = value as string;
			if (text == null)
				return base.ConvertFrom(context, culture, value);

			List<double> result = new List<double>();
			foreach (string part in text.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)) {
				if (part.Trim().Length > 0)
					result.Add(double.Parse(part, NumberStyles.Float, CultureInfo.InvariantCulture));
			}
			return result;
		}
	}
}
