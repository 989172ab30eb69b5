#region Using Directives

using System;
using System.Windows;
using QuaneniaSoftware.Windows.Extensions;

#endregion

namespace QuaneniaSoftware.Windows.Controls.Calendar
{
	/// <summary>
	/// Represents item data for a day within a <see cref="Calendar"/> control.
	/// </summary>
	public class DayItem : DependencyObject
	{
		/// <summary>
		/// Registered read-only, so only this class can set the values through the private keys;
		/// bindings and styles can read them but not write them. The Date default is DateTime.Today
		/// as of type initialization, but the constructor always replaces it.
		/// </summary>
		private static readonly DependencyPropertyKey DateKey = DependencyProperty.RegisterReadOnly("Date", typeof(DateTime), typeof(DayItem), new FrameworkPropertyMetadata(DateTime.Today));
		private static readonly DependencyPropertyKey IsOtherMonthKey = DependencyProperty.RegisterReadOnly("IsOtherMonth", typeof(bool), typeof(DayItem), new FrameworkPropertyMetadata(false));
		/// <summary>
		/// Defaults to true and the constructor leaves it alone, so every new item is selectable
		/// until internal code clears it.
		/// </summary>
		private static readonly DependencyPropertyKey IsSelectableKey = DependencyProperty.RegisterReadOnly("IsSelectable", typeof(bool), typeof(DayItem), new FrameworkPropertyMetadata(true));

		/// <summary>
		/// Identifies the <c>Date</c> dependency property.
		/// </summary>
		public static readonly DependencyProperty DateProperty = DateKey.DependencyProperty;

		/// <summary>
		/// Identifies the <c>IsOtherMonth</c> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsOtherMonthProperty = IsOtherMonthKey.DependencyProperty;

		/// <summary>
		/// Identifies the <c>IsSelectable</c> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsSelectableProperty = IsSelectableKey.DependencyProperty;

		/// <summary>
		/// Initializes a new instance of the <see cref="DayItem"/> class.
		/// </summary>
		/// <param name="date">A <see cref="DateTime"/> that specifies the date.</param>
		/// <param name="isOtherMonth">Whether the day is in a different month than the calendar's view.</param>
		public DayItem(DateTime date, bool isOtherMonth)
		{
			Date = date;
			IsOtherMonth = isOtherMonth;
		}

		/// <summary>
		/// Gets a value indicating which date the item represents.
		/// </summary>
		public DateTime Date
		{
			get { return (DateTime)this.GetValue(DayItem.DateProperty); }
			private set { this.SetValue(DateKey, value); }
		}

		/// <summary>
		/// Gets a value indicating whether the day is in a different month than the calendar's view.
		/// </summary>
		public bool IsOtherMonth
		{
			get { return (bool)this.GetValue(DayItem.IsOtherMonthProperty); }
			private set
			{
				// An unchanged value is not written, so passing false leaves the property at its
				// metadata default rather than storing a local value.
				if (this.IsOtherMonth == value)
					return;

				this.SetValue(DayItem.IsOtherMonthKey, value);
			}
		}

		/// <summary>
		/// Gets a value indicating whether the day is selectable.
		/// </summary>
		public bool IsSelectable
		{
			get { return (bool)this.GetValue(DayItem.IsSelectableProperty); }
			internal set
			{
				if (this.IsSelectable == value)
					return;

				this.SetValue(DayItem.IsSelectableKey, value);
			}
		}

		/// <summary>
		/// Gets whether the item date is today.
		/// </summary>
		public bool IsToday
		{
			// Computed on every read, not a dependency property, so a binding to it gets no change
			// notification, for example when the clock passes midnight.
			get { return this.Date.IsToday(); }
		}

		/// <summary>
		/// Gets whether the item date is on a weekend.
		/// </summary>
		public bool IsWeekend
		{
			get { return this.Date.IsWeekend(); }
		}
	}
}
