// Stand-in for the gauge library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.Gauge {
	using System;
	using System.Globalization;
	using System.Linq;
	using System.Windows;
	using System.Windows.Data;

	/// <summary>The base of the converters that combine several numbers (such as pointer values) into one.</summary>
	public abstract class DoubleAggregateConverter : IMultiValueConverter {

		/// <summary>Combines the numbers; <paramref name="values"/> holds at least one.</summary>
		protected abstract double Aggregate(double[] values);

		/// <summary>Combines the values that are numbers; gives <see cref="DependencyProperty.UnsetValue"/> when none is.</summary>
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
			double[] numbers = (values ?? new object[0]).Where(v => (v is IConvertible) && !(v is string)).Select(v => System.Convert.ToDouble(v, culture)).ToArray();
			if (numbers.Length == 0)
				return DependencyProperty.UnsetValue;
			return this.Aggregate(numbers);
		}

		/// <summary>Not supported: a combined number cannot be split again.</summary>
		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
			throw new NotSupportedException();
		}
	}

	/// <summary>Gives the average of several numbers.</summary>
	public class DoubleAverageConverter : DoubleAggregateConverter {
		/// <inheritdoc/>
		protected override double Aggregate(double[] values) { return values.Average(); }
	}

	/// <summary>Gives the largest of several numbers.</summary>
	public class DoubleMaximumConverter : DoubleAggregateConverter {
		/// <inheritdoc/>
		protected override double Aggregate(double[] values) { return values.Max(); }
	}

	/// <summary>Gives the smallest of several numbers.</summary>
	public class DoubleMinimumConverter : DoubleAggregateConverter {
		/// <inheritdoc/>
		protected override double Aggregate(double[] values) { return values.Min(); }
	}
}
