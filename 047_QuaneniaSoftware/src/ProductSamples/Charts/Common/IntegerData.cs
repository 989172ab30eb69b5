#region Imports

using System;
using QuaneniaSoftware.Windows.ComponentModel;

#endregion

namespace QuaneniaSoftware.ProductSamples.Charts.Common
{
	/// <summary>
	/// Represents data of an integer value with a date.
	/// </summary>
	public class IntegerData
	{
		#region Fields

		/// <summary>
		/// Fields are set only in the constructor and exposed through getters alone, so an instance
		/// never changes after creation. Unlike MonthlySalesData, it raises no change
		/// notifications.
		/// </summary>
		private DateTime date;
		private int value;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="IntegerData"/> class.
		/// </summary>
		/// <param name="date">The date.</param>
		/// <param name="value">The value.</param>
		public IntegerData(DateTime date, int value)
		{
			this.date = date;
			this.value = value;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the date.
		/// </summary>
		/// <value>The date.</value>
		public DateTime Date
		{
			get
			{
				return this.date;
			}
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public int Value
		{
			get
			{
				return this.value;
			}
		}

		#endregion
	}
}
