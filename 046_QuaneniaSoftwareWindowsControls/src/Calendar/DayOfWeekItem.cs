#region Using Directives

using System;
using System.Windows;
using QuaneniaSoftware.Windows.Extensions;

#endregion

namespace QuaneniaSoftware.Windows.Controls.Calendar
{
	/// <summary>
	/// Represents item data for a <see cref="DayOfWeek"/> value within a <see cref="Calendar"/> control.
	/// </summary>
	public class DayOfWeekItem : DependencyObject
	{
		private static readonly DependencyPropertyKey DayOfWeekKey = DependencyProperty.RegisterReadOnly("DayOfWeek", typeof(DayOfWeek), typeof(DayItem), new FrameworkPropertyMetadata(DayOfWeek.Sunday));

		/// <summary>
		/// Identifies the <c>DayOfWeek</c> dependency property.
		/// </summary>
		public static readonly DependencyProperty DayOfWeekProperty = DayOfWeekKey.DependencyProperty;

		/// <summary>
		/// Initializes a new instance of the <see cref="DayOfWeekItem"/> class.
		/// </summary>
		/// <param name="dayOfWeek">A <see cref="DayOfWeek"/> for the item.</param>
		public DayOfWeekItem(DayOfWeek dayOfWeek)
		{
			// This is the only place the value is set, so an item represents one weekday for its
			// whole lifetime.
			this.DayOfWeek = dayOfWeek;
		}

		/// <summary>
		/// Gets a value that indicates the <see cref="DayOfWeek"/> represented by the item.
		/// </summary>
		public DayOfWeek DayOfWeek
		{
			get { return (DayOfWeek)this.GetValue(DayOfWeekProperty); }
			private set { this.SetValue(DayOfWeekKey, value); }
		}
		
		/// <summary>
		/// Gets a value indicating whether the represented day of week is on a weekend.
		/// </summary>
		public bool IsWeekend
		{
			// Derived on each read without change notification; since DayOfWeek never changes
			// after construction, the result stays constant.
			get { return this.DayOfWeek.IsWeekend(); }
		}
	}
}
