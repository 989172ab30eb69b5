#region Imports

using System;
using QuaneniaSoftware.Windows;

#endregion

namespace QuaneniaSoftware.ProductSamples.Charts.Common
{
	/// <summary>
	/// Represents monthly sales data.
	/// </summary>
	public class MonthlySalesData : ObservableObjectBase
	{
		#region Fields

		private DateTime month;
		private double sales;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="MonthlySalesData"/> class.
		/// </summary>
		/// <param name="sales">The sales value.</param>
		/// <param name="month">The month associated with the sales value.</param>
		public MonthlySalesData(double sales, DateTime month)
		{
			// Setters are private, so Sales and Month are only assigned here. Each assignment
			// still raises a change notification, although nothing can have subscribed yet.
			this.Sales = sales;
			this.Month = month;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the month associated with the sales value.
		/// </summary>
		/// <value>The month associated with the sales value.</value>
		public DateTime Month
		{
			get
			{
				return this.month;
			}
			private set
			{
				this.month = value;
				this.NotifyPropertyChanged("Month");
			}
		}

		/// <summary>
		/// Gets the sales value.
		/// </summary>
		/// <value>The sales value.</value>
		public double Sales
		{
			get
			{
				return this.sales;
			}
			private set
			{
				this.sales = value;
				this.NotifyPropertyChanged("Sales");
			}
		}

		#endregion
	}
}
