// The sample data generators' shared base, written from its callers (the generators in the samples), with its real generation logic.
namespace QuaneniaSoftware.Windows.ComponentModel {
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Globalization;
	using System.Reflection;

	/// <summary>
	/// The base of the generators of random sample data: it keeps <see cref="DataSetCount"/> data sets, each made by
	/// <see cref="Generate"/> from the <see cref="Options"/>, and makes them again whenever a setting changes.
	/// </summary>
	/// <typeparam name="TOptions">The type of the options.</typeparam>
	/// <typeparam name="TData">The type of a data item.</typeparam>
	public abstract class DataGeneratorBase<TOptions, TData> : ObservableObjectBase where TOptions : class {

		private readonly ObservableCollection<ICollection<TData>> dataSets = new ObservableCollection<ICollection<TData>>();
		private readonly Random random = new Random();
		private bool allowNegativeNumbers;
		private int dataSetCount = 1;
		private TOptions options;

		/// <summary>
		/// Gets or sets whether generated values may fall below zero.
		/// </summary>
		public bool AllowNegativeNumbers {
			get { return this.allowNegativeNumbers; }
			set {
				if (this.allowNegativeNumbers != value) {
					this.allowNegativeNumbers = value;
					this.NotifyPropertyChanged("AllowNegativeNumbers");
					this.RegenerateDataSets();
				}
			}
		}

		/// <summary>
		/// Gets or sets the number of data sets to generate.
		/// </summary>
		public int DataSetCount {
			get { return this.dataSetCount; }
			set {
				if (this.dataSetCount != value) {
					this.dataSetCount = value;
					this.NotifyPropertyChanged("DataSetCount");
					this.RegenerateDataSets();
				}
			}
		}

		/// <summary>
		/// Gets the generated data sets; the collection stays the same and its items are replaced on each regeneration.
		/// </summary>
		public ObservableCollection<ICollection<TData>> DataSets {
			get { return this.dataSets; }
		}

		/// <summary>
		/// Gets or sets the options that the data is generated from.
		/// </summary>
		public TOptions Options {
			get { return this.options; }
			set {
				if (this.options != value) {
					this.options = value;
					this.NotifyPropertyChanged("Options");
					this.RegenerateDataSets();
				}
			}
		}

		/// <summary>
		/// Gets the random number generator that <see cref="Generate"/> uses.
		/// </summary>
		protected Random Random {
			get { return this.random; }
		}

		/// <summary>
		/// Generates one data set from the <see cref="Options"/>.
		/// </summary>
		/// <returns>The generated data.</returns>
		protected abstract ICollection<TData> Generate();

		/// <summary>
		/// Makes the data from a list of values separated by semicolons, such as "19.5; 4.8; -1.3;" (invariant culture):
		/// one item per value, dated on the first day of consecutive months and ending in the month before this one.
		/// The data type needs a constructor that takes a <see cref="DateTime"/> and a number.
		/// </summary>
		/// <param name="values">The values.</param>
		/// <returns>The data, in the order of the values.</returns>
		public static IList<TData> GenerateFromString(string values) {
			if (values == null)
				throw new ArgumentNullException("values");

			ConstructorInfo constructor = null;
			foreach (ConstructorInfo candidate in typeof(TData).GetConstructors()) {
				ParameterInfo[] parameters = candidate.GetParameters();
				if ((parameters.Length == 2) && (parameters[0].ParameterType == typeof(DateTime)) && (parameters[1].ParameterType.IsPrimitive || (parameters[1].ParameterType == typeof(decimal)))) {
					constructor = candidate;
					break;
				}
			}
			if (constructor == null)
				throw new InvalidOperationException(typeof(TData).Name + " has no constructor that takes a date and a number.");
			Type valueType = constructor.GetParameters()[1].ParameterType;

			List<string> texts = new List<string>();
			foreach (string text in values.Split(';')) {
				if (text.Trim().Length > 0)
					texts.Add(text.Trim());
			}

			List<TData> result = new List<TData>();
			DateTime date = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-texts.Count);
			foreach (string text in texts) {
				double value = double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
				result.Add((TData)constructor.Invoke(new object[] { date, Convert.ChangeType(value, valueType, CultureInfo.InvariantCulture) }));
				date = date.AddMonths(1);
			}
			return result;
		}

		/// <summary>
		/// Replaces the data sets with <see cref="DataSetCount"/> newly generated ones.
		/// </summary>
		public void RegenerateDataSets() {
			this.dataSets.Clear();
			for (int index = 0; index < this.dataSetCount; index++)
				this.dataSets.Add(this.Generate());
		}
	}
}
