using System;
using System.ComponentModel;
using System.Globalization;
using QuaneniaSoftware.Windows.ComponentModel;

namespace QuaneniaSoftware.ProductSamples.MicroChartsSamples.Common {

	/// <summary>
	/// Provides a type converter to or from an <see cref="IConvertible"/> value.
	/// </summary>
	public class ConvertibleTypeConverter<T> : TypeConverter where T : IConvertible {

		/// <summary>
		/// Returns whether this converter can convert from the source type.
		/// </summary>
		/// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
		/// <param name="sourceType">The source type to check for convertibility.</param>
		/// <returns><c>true</c> if this instance can convert to the given value: otherwise, <c>false</c>.</returns>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			// Matches the interface by its exact name, so strings coming from XAML attributes are
			// accepted.
			return sourceType.GetInterface("IConvertible", false) != null;
		}
		
		/// <summary>
		/// Returns whether this converter can convert to the destination type.
		/// </summary>
		/// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
		/// <param name="destinationType">The destination type to check for convertibility.</param>
		/// <returns><c>true</c> if this instance can convert to the given value: otherwise, <c>false</c>.</returns>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
			return destinationType.GetInterface("IConvertible", false) != null;
		}
		
		/// <summary>
		/// Converts from the given type to a value of the natural type.
		/// </summary>
		/// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
		/// <param name="culture">A <see cref="CultureInfo"/> object.</param>
		/// <param name="value">The <see cref="IConvertible"/> value to convert.</param>
		/// <returns>The converted value; otherwise, a null reference (<c>Nothing</c> in Visual Basic).</returns>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			// The culture decides how text is parsed, for example the decimal separator. A null
			// value throws NullReferenceException, and a value that is not IConvertible throws
			// InvalidCastException.
			return ((IConvertible)value).ToType(typeof(T), culture);
		}

		/// <summary>
		/// Converts the given value to the specified type.
		/// </summary>
		/// <param name="context">An <see cref="ITypeDescriptorContext"/> that provides a format context.</param>
		/// <param name="culture">A <see cref="CultureInfo"/> object.</param>
		/// <param name="value">The value to convert.</param>
		/// <param name="destinationType">The type to convert the value parameter to.</param>
		/// <returns>The converted value; otherwise, a null reference (<c>Nothing</c> in Visual Basic).</returns>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			// Has the same failure cases as ConvertFrom, for null values and for values that are
			// not IConvertible.
			return ((IConvertible)value).ToType(destinationType, culture);
		}
	}

	/// <summary>
	/// Produces a random walk of monthly integer values, one point per month.
	/// </summary>
	public class IntegerDataGenerator : DataGeneratorBase<IntegerDataOptions, IntegerData> {

		/// <summary>
		/// Generates the <see cref="IntegerData"/> objects.
		/// </summary>
		/// <returns>An <see cref="ICollection{T}"/> of <see cref="IntegerData"/> objects.</returns>
		protected override System.Collections.Generic.ICollection<IntegerData> Generate() {
			var result = new System.Collections.Generic.List<IntegerData>();
			if (this.Options != null) {
				// Generate data
				DateTime date = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-Options.Count);
				// The first point sits on the first day of the month that is Count months before
				// the current month. Each later point is one month on, so the last one lands in
				// the previous month. In March with Count 12, the points run from March of the
				// prior year to February. The start point is added even when Count is zero or
				// negative.
				result.Add(new IntegerData(date, Options.StartValue));
				date = date.AddMonths(1);

				// Each step adds a random amount in [0, StepRange) and subtracts this amount. With
				// the defaults 0.5 * 8 = 4, the change lies in [-4, 4) and there is no drift. With
				// 0.25 the trend is 2, the change lies in [-2, 6), and the values drift upward.
				double trendDelta = Options.TrendPercentage * Options.StepRange;
				for (int i = 1; i < Options.Count; i++) {
					double delta = (this.Random.NextDouble() * Options.StepRange);
					// Math.Round rounds halves to even, so 2.5 becomes 2. At step i the list holds
					// exactly i items, so i - 1 is always the previous point.
					int value = (int)Math.Round(result[i - 1].Value + delta - trendDelta);
					// The clamp applies only to generated steps. A negative StartValue is kept as
					// it is.
					if (!this.AllowNegativeNumbers)
						value = Math.Max(0, value);

					result.Add(new IntegerData(date, value));
					date = date.AddMonths(1);
				}
			}
			return result;
		}
	}

	/// <summary>
	/// The defaults give twelve points starting at 10. Description is the text the sample combo
	/// boxes display.
	/// </summary>
	public class IntegerDataOptions {
		private int count = 12;
		private int startValue = 10;
		private int stepRange = 8;
		private double trendPercentage = 0.5;
		private string description;

		/// <summary>
		/// Gets or sets the number of months of data to generate.
		/// </summary>
		public int Count { get { return count; } set { count = value; } }
		
		public string Description { get { return description; } set { description = value; } }
		
		/// <summary>
		/// Gets or sets the start value.
		/// </summary>
		[TypeConverter(typeof(ConvertibleTypeConverter<int>))]
		public int StartValue { get { return startValue; } set { startValue = value; } }
		
		/// <summary>
		/// Gets or sets the step range.
		/// </summary>
		[TypeConverter(typeof(ConvertibleTypeConverter<int>))]
		public int StepRange { get { return stepRange; } set { stepRange = value; } }
		
		/// <summary>
		/// Gets or sets the percentage of the step which influences trending.
		/// </summary>
		public double TrendPercentage { get { return trendPercentage; } set { trendPercentage = value; } }
	}

	/// <summary>
	/// Read-only after construction.
	/// </summary>
	public class IntegerData {
		private DateTime date;
		private int value;
		
		/// <summary>
		/// Initializes a new instance of the IntegerData class.
		/// </summary>
		/// <param name="date">A DateTime value.</param>
		/// <param name="value">An int value.</param>
		public IntegerData(DateTime date, int value) {
			this.date = date;
			this.value = value;
		}

		/// <summary>
		/// Gets the date.
		/// </summary>
		public DateTime Date { get { return date; } }

		/// <summary>
		/// Gets the value.
		/// </summary>
		public int Value { get { return value; } }
	}

	/// <summary>
	/// Read-only after construction.
	/// </summary>
	public class SalesData {
		private double amount;
		private DateTime date;
		private int index;
		private string title;
		private readonly System.Collections.Generic.List<SalesData> childData = new System.Collections.Generic.List<SalesData>();
		
		/// <summary>
		/// Initializes a new instance of the SalesData class.
		/// </summary>
		/// <param name="date">A DateTime value.</param>
		/// <param name="amount">A double value.</param>
		public SalesData(DateTime date, double amount) {
			this.date = date;
			this.amount = amount;
		}

		/// <summary>
		/// Initializes a new instance of the SalesData class for a titled amount, such as a pie slice.
		/// </summary>
		public SalesData(double amount, string title) : this(default(DateTime), amount, 0, title) { }

		/// <summary>
		/// Initializes a new instance of the SalesData class for the index-th item of a titled series.
		/// </summary>
		public SalesData(DateTime date, double amount, int index, string title) : this(date, amount) {
			this.index = index;
			this.title = title;
		}

		/// <summary>
		/// Gets the amount.
		/// </summary>
		public double Amount { get { return amount; } }

		/// <summary>
		/// Gets the child data, such as the slices of a nested pie.
		/// </summary>
		public System.Collections.Generic.List<SalesData> ChildData { get { return childData; } }

		/// <summary>
		/// Gets the date.
		/// </summary>
		public DateTime Date { get { return date; } }

		/// <summary>
		/// Gets the index of the item in its series.
		/// </summary>
		public int Index { get { return index; } }

		/// <summary>
		/// Gets the title.
		/// </summary>
		public string Title { get { return title; } }
	}

	/// <summary>
	/// Produces the same monthly random walk as IntegerDataGenerator, using double amounts.
	/// </summary>
	public class SalesDataGenerator : DataGeneratorBase<SalesDataOptions, SalesData> {

		/// <summary>
		/// Generates the <see cref="SalesData"/> objects.
		/// </summary>
		/// <returns>An <see cref="ICollection{T}"/> of <see cref="SalesData"/> objects.</returns>
		protected override System.Collections.Generic.ICollection<SalesData> Generate() {
			var result = new System.Collections.Generic.List<SalesData>();
			if (this.Options != null) {
				// Generate data
				DateTime date = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-Options.Count);
				// The first point is dated Count months before the current month and is added even
				// when Count is zero or negative.
				result.Add(new SalesData(date, Options.StartAmount));
				date = date.AddMonths(1);

				// With the defaults, 0.5 * 8 gives a trend of 4, so each step changes the amount
				// by a value in [-4, 4).
				double trendDelta = Options.TrendPercentage * Options.StepRange;
				for (int i = 1; i < Options.Count; i++) {
					double delta = (this.Random.NextDouble() * Options.StepRange);
					// Unlike the integer version, amounts are not rounded and keep their full
					// fraction.
					double amount = result[i - 1].Amount + delta - trendDelta;
					// The clamp applies only to generated steps. A negative StartAmount is kept as
					// it is.
					if (!this.AllowNegativeNumbers)
						amount = Math.Max(0, amount);

					result.Add(new SalesData(date, amount));
					date = date.AddMonths(1);
				}
			}
			return result;
		}
	}

	/// <summary>
	/// The defaults give twelve amounts starting at 10. The TypeConverter attributes let XAML
	/// attribute strings set the amount properties.
	/// </summary>
	public class SalesDataOptions {
		private int count = 12;
		private double startAmount = 10;
		private double stepRange = 8;
		private double trendPercentage = 0.5;
		private string description;

		/// <summary>
		/// Gets or sets the number of months of data to generate.
		/// </summary>
		public int Count { get { return count; } set { count = value; } }
		
		public string Description { get { return description; } set { description = value; } }
		
		/// <summary>
		/// Gets or sets the start amount.
		/// </summary>
		[TypeConverter(typeof(ConvertibleTypeConverter<double>))]
		public double StartAmount { get { return startAmount; } set { startAmount = value; } }
		
		/// <summary>
		/// Gets or sets the step range.
		/// </summary>
		[TypeConverter(typeof(ConvertibleTypeConverter<double>))]
		public double StepRange { get { return stepRange; } set { stepRange = value; } }
		
		/// <summary>
		/// Gets or sets the percentage of the step which influences trending.
		/// </summary>
		public double TrendPercentage { get { return trendPercentage; } set { trendPercentage = value; } }
	}
}
