using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Windows.Controls.Editors {
	
	/// <summary>
	/// Represents a range of dates.
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
	public struct DateRange : IComparable<QuaneniaSoftware.Windows.Controls.Editors.DateRange>, IEnumerable<DateTime>, IEnumerable, IEquatable<QuaneniaSoftware.Windows.Controls.Editors.DateRange> {
		/// <summary>
		/// A default-constructed value has both flags false and both dates at DateTime.MinValue;
		/// that state is Empty.
		/// </summary>
		private System.Boolean normalized;
		private System.Boolean notEmpty;
		private System.DateTime endDate;
		private System.DateTime startDate;
		
		/// <summary>
		/// Represents the empty date range.
		/// </summary>
		public static readonly QuaneniaSoftware.Windows.Controls.Editors.DateRange Empty;

		/// <summary>
		/// Initializes a new instance of the <see cref="QuaneniaSoftware.Windows.Controls.Editors.DateRange" /> structure.
		/// </summary>
		/// <param name="startDate">The start date of the date range.</param>
		/// <param name="endDate">The end date of the date range.</param>
		private DateRange(System.DateTime startDate, System.DateTime endDate) {
			// Direction is taken from the full values before times are dropped, so a start later
			// in the same day than the end gives a range that is not normalized but has equal
			// dates.
			this.normalized = startDate <= endDate;
			this.notEmpty = true;
			// Times are discarded, so every comparison below works in whole days.
			this.startDate = startDate.Date;
			this.endDate = endDate.Date;
		}

		/// <summary>
		/// Ranges are ordered by FirstDate, and direction is ignored, so a range and its reversed
		/// copy compare equal. The empty flag is also ignored, so Empty compares equal to a one-day
		/// range on DateTime.MinValue.
		/// </summary>
		public System.Int32 CompareTo(QuaneniaSoftware.Windows.Controls.Editors.DateRange other) {
			if (this.FirstDate == other.FirstDate) {
				if (this.LastDate == other.LastDate) {
					return 0;
				}
				return this.LastDate < other.LastDate ? -1 : 1;
			}
			if (this.FirstDate < other.FirstDate) {
				return -1;
			}
			return 1;
		}

		/// <summary>
		/// Follows the stored direction, so a reversed range yields its days from StartDate back to
		/// EndDate.
		/// </summary>
		public IEnumerator<DateTime> GetEnumerator() {
			return this.GetEnumerator(false);
		}

		System.Collections.IEnumerator IEnumerable.GetEnumerator() {
			return this.GetEnumerator();
		}

		/// <summary>
		/// Equality goes through CompareTo, so it shares the same rule: direction and emptiness do
		/// not count.
		/// </summary>
		public System.Boolean Equals(QuaneniaSoftware.Windows.Controls.Editors.DateRange other) {
			return this.CompareTo(other) == 0;
		}

		/// <summary>
		/// Gets a value indicating whether the <see cref="T:DateTime" /> immediately adjoins the <see cref="QuaneniaSoftware.Windows.Controls.Editors.DateRange" />.
		/// </summary>
		/// <param name="date">The <see cref="T:DateTime" /> to evaluate.</param>
		/// <returns>
		/// <c>true</c> if the <see cref="T:DateTime" /> immediately adjoins the <see cref="QuaneniaSoftware.Windows.Controls.Editors.DateRange" />; otherwise <c>false</c>.
		/// </returns>
		public System.Boolean Adjoins(System.DateTime date) {
			return this.Adjoins(date, CalendarUnit.Day);
		}

		/// <summary>
		/// Gets a value indicating whether the <see cref="T:DateTime" /> immediately adjoins the <see cref="QuaneniaSoftware.Windows.Controls.Editors.DateRange" />.
		/// </summary>
		/// <param name="date">The <see cref="T:DateTime" /> to evaluate.</param>
		/// <param name="unit">The date unit to use for comparison.</param>
		/// <returns>
		/// <c>true</c> if the <see cref="T:DateTime" /> immediately adjoins the <see cref="QuaneniaSoftware.Windows.Controls.Editors.DateRange" />; otherwise <c>false</c>.
		/// </returns>
		public System.Boolean Adjoins(System.DateTime date, CalendarUnit unit) {
			date = date.Date;
			switch (unit) {
				case QuaneniaSoftware.Windows.Controls.Editors.CalendarUnit.Day:
					// A Day match means the date lies just outside the range with no gap. For
					// example, a range of Jan 5 to Jan 10 adjoins Jan 4 and Jan 11.
					return (date == this.FirstDate.AddDays(-1)) || (date == this.LastDate.AddDays(1));
				case QuaneniaSoftware.Windows.Controls.Editors.CalendarUnit.Month:
					// The whole month, year or decade containing the date must touch the range
					// with no gap and no overlap.
					return this.Adjoins(QuaneniaSoftware.Windows.Controls.Editors.DateRange.FromMonth(date));
				case QuaneniaSoftware.Windows.Controls.Editors.CalendarUnit.Year:
					return this.Adjoins(QuaneniaSoftware.Windows.Controls.Editors.DateRange.FromYear(date));
				case QuaneniaSoftware.Windows.Controls.Editors.CalendarUnit.Decade:
					return this.Adjoins(QuaneniaSoftware.Windows.Controls.Editors.DateRange.FromDecade(date));
			}
			return false;
		}

		/// <summary>
		/// Gets a value indicating whether the range immediately adjoins this <see cref="QuaneniaSoftware.Windows.Controls.Editors.DateRange" />.
		/// </summary>
		/// <param name="dateRange">The <see cref="T:DateRange" /> to evaluate.</param>
		/// <returns>
		/// <c>true</c> if the range immediately adjoins this <see cref="QuaneniaSoftware.Windows.Controls.Editors.DateRange" />; otherwise <c>false</c>.
		/// </returns>
		public System.Boolean Adjoins(QuaneniaSoftware.Windows.Controls.Editors.DateRange dateRange) {
			// Touching with no shared day. For example, Jan 5 to Jan 10 adjoins Jan 1 to Jan 4 and
			// Jan 11 to Jan 20, but not Jan 8 to Jan 12.
			return (dateRange.LastDate == this.FirstDate.AddDays(-1)) || (dateRange.FirstDate == this.LastDate.AddDays(1));
		}

		/// <summary>
		/// Indicates if the range either contains, adjoins, or intersects with the range.
		/// </summary>
		/// <param name="dateRange">The <see cref="T:DateRange" /> to evaluate.</param>
		/// <returns>
		/// <c>true</c> if the range either contains, adjoins, or intersects with the range; otherwise, <c>false</c>.
		/// </returns>
		public System.Boolean AdjoinsContainsOrIntersectsWith(QuaneniaSoftware.Windows.Controls.Editors.DateRange dateRange) {
			// The union uses this test so that two ranges are merged only when no day lies between
			// them.
			if (this.Adjoins(dateRange)) {
				return true;
			}
			if (this.Contains(dateRange)) {
				return true;
			}
			return this.IntersectsWith(dateRange);
		}

		/// <summary>
		/// Gets the end date.
		/// </summary>
		/// <value>
		/// The end date.
		/// </value>
		public System.DateTime EndDate {
			get {
				return this.endDate;
			}
		}

		/// <summary>
		/// Indicates if a date is contained within the range.
		/// </summary>
		/// <param name="date">The <see cref="T:DateTime" /> to evaluate.</param>
		/// <returns>
		/// <c>true</c> if the range contains the <see cref="T:DateTime" />; otherwise, <c>false</c>.
		/// </returns>
		public System.Boolean Contains(System.DateTime date) {
			return this.Contains(date, CalendarUnit.Day);
		}

		/// <summary>
		/// Indicates if a date is contained within the range.
		/// </summary>
		/// <param name="date">The <see cref="T:DateTime" /> to evaluate.</param>
		/// <param name="unit">The date unit to use for comparison.</param>
		/// <returns>
		/// <c>true</c> if the range contains the <see cref="T:DateTime" />; otherwise, <c>false</c>.
		/// </returns>
		public System.Boolean Contains(System.DateTime date, CalendarUnit unit) {
			date = date.Date;
			switch (unit) {
				case QuaneniaSoftware.Windows.Controls.Editors.CalendarUnit.Day:
					if (date >= this.FirstDate) {
						return date <= this.LastDate;
					}
					return false;
				case QuaneniaSoftware.Windows.Controls.Editors.CalendarUnit.Month:
					return this.Contains(QuaneniaSoftware.Windows.Controls.Editors.DateRange.FromMonth(date));
				case QuaneniaSoftware.Windows.Controls.Editors.CalendarUnit.Year:
					return this.Contains(QuaneniaSoftware.Windows.Controls.Editors.DateRange.FromYear(date));
				case QuaneniaSoftware.Windows.Controls.Editors.CalendarUnit.Decade:
					return this.Contains(QuaneniaSoftware.Windows.Controls.Editors.DateRange.FromDecade(date));
			}
			return false;
		}

		/// <summary>
		/// Indicates if a range is contained within this <see cref="T:DateRange" />.
		/// </summary>
		/// <param name="dateRange">The <see cref="T:DateRange" /> to evaluate.</param>
		/// <returns>
		/// <c>true</c> if the range contains the <see cref="T:DateRange" />; otherwise, <c>false</c>.
		/// </returns>
		public System.Boolean Contains(QuaneniaSoftware.Windows.Controls.Editors.DateRange dateRange) {
			if (dateRange.FirstDate >= this.FirstDate) {
				return dateRange.LastDate <= this.LastDate;
			}
			return false;
		}

		/// <summary>
		/// Gets the number of days in the range.
		/// </summary>
		/// <value>
		/// The number of days in the range.
		/// </value>
		public System.Int32 Count {
			get {
				// Both ends are counted. Because dates are at midnight, the span is a whole number
				// of days; for example, Jan 5 to Jan 10 gives 6.
				return (Int32)(this.LastDate - this.FirstDate).TotalDays + 1;
			}
		}

		public override System.Boolean Equals(System.Object obj) {
			if (obj is QuaneniaSoftware.Windows.Controls.Editors.DateRange) {
				return this.Equals((QuaneniaSoftware.Windows.Controls.Editors.DateRange)obj);
			}
			return false;
		}

		/// <summary>
		/// Gets the first date of the range.
		/// </summary>
		/// <value>
		/// The first date of the range.
		/// </value>
		public System.DateTime FirstDate {
			get {
				// FirstDate is always the earlier of the two stored dates, whatever order they
				// were given in.
				if (!this.IsNormalized) {
					return this.EndDate;
				}
				return this.StartDate;
			}
		}

		/// <summary>
		/// Gets a date range instance for the target decade.
		/// </summary>
		/// <param name="date">The date from which to create the date range.</param>
		/// <returns>
		/// A <see cref="T:DateRange" /> instance for the target decade.
		/// </returns>
		public static QuaneniaSoftware.Windows.Controls.Editors.DateRange FromDecade(System.DateTime date) {
			// Integer division truncates to the decade start. For example, 2017 gives 2010-01-01
			// and, below, an end of 2019-12-31.
			System.DateTime startDate = new System.DateTime(date.Year / 10 * 10, 1, 1);
			System.DateTime endDate = System.DateTime.MaxValue;
			// Within ten years of DateTime.MaxValue, adding ten years would overflow, so the end
			// is clamped to MaxValue, which becomes 9999-12-31 once the time is dropped.
			if (startDate >= endDate.AddYears(-10)) { 
				endDate = System.DateTime.MaxValue;
			} else {
				endDate = startDate.AddYears(10).AddDays(-1);
			}
			return new QuaneniaSoftware.Windows.Controls.Editors.DateRange(startDate, endDate);
		}

		/// <summary>
		/// Gets a date range instance for the target month.
		/// </summary>
		/// <param name="date">The month from which to create the date range.</param>
		/// <returns>
		/// A <see cref="T:DateRange" /> instance for the target month.
		/// </returns>
		public static QuaneniaSoftware.Windows.Controls.Editors.DateRange FromMonth(System.DateTime date) {
			System.DateTime startDate = new System.DateTime(date.Year, date.Month, 1);
			System.DateTime endDate = System.DateTime.MaxValue;
			// For December 9999, AddMonths(1) would overflow, so the end is clamped to MaxValue.
			if (startDate >= endDate.AddMonths(-1)) { 
				endDate = System.DateTime.MaxValue;
			} else {
				endDate = startDate.AddMonths(1).AddDays(-1);
			}
			return new QuaneniaSoftware.Windows.Controls.Editors.DateRange(startDate, endDate);
		}

		/// <summary>
		/// Gets a date range instance for the target start and end dates.
		/// </summary>
		/// <param name="startDate">The start date.</param>
		/// <param name="endDate">The end date.</param>
		/// <returns>
		/// A <see cref="T:DateRange" /> instance for the target start and end dates.
		/// </returns>
		public static QuaneniaSoftware.Windows.Controls.Editors.DateRange FromRange(System.DateTime startDate, System.DateTime endDate) {
			// Argument order is kept: passing a later start gives a range that is not normalized
			// and enumerates backward.
			return new QuaneniaSoftware.Windows.Controls.Editors.DateRange(startDate, endDate);
		}

		/// <summary>
		/// Gets a date range instance for the target year.
		/// </summary>
		/// <param name="date">The year from which to create the date range.</param>
		/// <returns>
		/// A <see cref="T:DateRange" /> instance for the target year.
		/// </returns>
		public static QuaneniaSoftware.Windows.Controls.Editors.DateRange FromYear(System.DateTime date) {
			System.DateTime startDate = new System.DateTime(date.Year, 1, 1);
			System.DateTime endDate = System.DateTime.MaxValue;
			// For year 9999, AddYears(1) would overflow, so the end is clamped to MaxValue.
			if (startDate >= endDate.AddYears(-1)) { 
				endDate = System.DateTime.MaxValue;
			} else {
				endDate = startDate.AddYears(1).AddDays(-1);
			}
			return new QuaneniaSoftware.Windows.Controls.Editors.DateRange(startDate, endDate);
		}

		/// <summary>
		/// With forceForward, days run from FirstDate to LastDate even for a reversed range. A
		/// one-day range always yields exactly one date.
		/// </summary>
		public IEnumerator<DateTime> GetEnumerator(System.Boolean forceForward) {
			DateTime current;
			DateTime last;
			if (this.IsNormalized || forceForward) {
				current = this.FirstDate;
				last = this.LastDate;
				while (true) { 
					yield return current;
					// Stopping at the last day before adding one keeps AddDays from stepping past
					// DateTime.MaxValue, which would throw.
					if (current == last) {
						break;
					}
					current = current.AddDays(1);
					if (current > last) {
						break;
					}
				}
			} else {
				current = this.StartDate;
				last = this.EndDate;
				while (true) { 
					yield return current;
					// Stopping at EndDate before subtracting keeps AddDays from stepping below
					// DateTime.MinValue.
					if (current == last) {
						break;
					}
					current = current.AddDays(-1);
					if (current < last) {
						break;
					}
				}
			}
		}

		public override System.Int32 GetHashCode() {
			// Built from FirstDate and LastDate, like Equals, so a range and its reversed copy get
			// the same hash.
			return (this.FirstDate.GetHashCode() ^ this.LastDate.GetHashCode());
		}

		/// <summary>
		/// Gets a value indicating the intersection of this <see cref="QuaneniaSoftware.Windows.Controls.Editors.DateRange" /> with the range.
		/// </summary>
		/// <param name="dateRange">The <see cref="T:DateRange" /> to evaluate.</param>
		/// <returns>
		/// The intersection of this <see cref="QuaneniaSoftware.Windows.Controls.Editors.DateRange" /> with the range.
		/// </returns>
		public QuaneniaSoftware.Windows.Controls.Editors.DateRange GetIntersection(QuaneniaSoftware.Windows.Controls.Editors.DateRange dateRange) {
			if (this.IntersectsWith(dateRange)) {
				// The later start and earlier end give a normalized result. For example, Jan 1 to
				// Jan 10 with Jan 5 to Jan 20 gives Jan 5 to Jan 10.
				return new QuaneniaSoftware.Windows.Controls.Editors.DateRange(QuaneniaSoftware.Windows.Controls.Editors.Primitives.DateTimeHelper.Max(this.FirstDate, dateRange.FirstDate), QuaneniaSoftware.Windows.Controls.Editors.Primitives.DateTimeHelper.Min(this.LastDate, dateRange.LastDate));
			}
			// Ranges with no shared day give Empty; adjoining ranges fall here as well.
			return QuaneniaSoftware.Windows.Controls.Editors.DateRange.Empty;
		}

		/// <summary>
		/// Gets a value indicating the union of this <see cref="QuaneniaSoftware.Windows.Controls.Editors.DateRange" /> with the range.
		/// </summary>
		/// <param name="dateRange">The <see cref="T:DateRange" /> to evaluate.</param>
		/// <returns>
		/// The union of this <see cref="QuaneniaSoftware.Windows.Controls.Editors.DateRange" /> with the range.
		/// </returns>
		public QuaneniaSoftware.Windows.Controls.Editors.DateRange GetUnion(QuaneniaSoftware.Windows.Controls.Editors.DateRange dateRange) {
			// Only ranges with no gap between them are merged. For example, Jan 1 to Jan 4 with
			// Jan 5 to Jan 9 gives Jan 1 to Jan 9.
			if (this.AdjoinsContainsOrIntersectsWith(dateRange)) {
				return new QuaneniaSoftware.Windows.Controls.Editors.DateRange(QuaneniaSoftware.Windows.Controls.Editors.Primitives.DateTimeHelper.Min(this.FirstDate, dateRange.FirstDate), QuaneniaSoftware.Windows.Controls.Editors.Primitives.DateTimeHelper.Max(this.LastDate, dateRange.LastDate));
			}
			// Separated ranges give Empty rather than a range covering the gap.
			return QuaneniaSoftware.Windows.Controls.Editors.DateRange.Empty;
		}

		/// <summary>
		/// Gets a value indicating whether the range intersects with this <see cref="QuaneniaSoftware.Windows.Controls.Editors.DateRange" />.
		/// </summary>
		/// <param name="dateRange">The <see cref="T:DateRange" /> to evaluate.</param>
		/// <returns>
		/// <c>true</c> if the range intersects with this <see cref="QuaneniaSoftware.Windows.Controls.Editors.DateRange" />; otherwise <c>false</c>.
		/// </returns>
		public System.Boolean IntersectsWith(QuaneniaSoftware.Windows.Controls.Editors.DateRange dateRange) {
			// True when at least one day is shared, in either argument order; ranges that only
			// adjoin give false.
			if (dateRange.FirstDate >= this.FirstDate) {
				if (dateRange.FirstDate <= this.LastDate) {
					return true;
				}
			} else if (dateRange.LastDate >= this.FirstDate) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Gets a value indicating whether this <see cref="QuaneniaSoftware.Windows.Controls.Editors.DateRange" /> is empty.
		/// </summary>
		/// <value>
		/// <c>true</c> if this <see cref="QuaneniaSoftware.Windows.Controls.Editors.DateRange" /> is empty; otherwise, <c>false</c>.
		/// </value>
		public System.Boolean IsEmpty {
			get {
				// Every constructed range sets notEmpty, including one-day ranges, so only default
				// values report empty.
				return !this.notEmpty;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this <see cref="QuaneniaSoftware.Windows.Controls.Editors.DateRange" /> is normalized.
		/// </summary>
		/// <value>
		/// <c>true</c> if this <see cref="QuaneniaSoftware.Windows.Controls.Editors.DateRange" /> is normalized; otherwise, <c>false</c>.
		/// </value>
		public System.Boolean IsNormalized {
			get {
				return this.normalized;
			}
		}

		/// <summary>
		/// Gets the last date of the range.
		/// </summary>
		/// <value>
		/// The last date of the range.
		/// </value>
		public System.DateTime LastDate {
			get {
				if (!this.IsNormalized) {
					return this.StartDate;
				}
				return this.EndDate;
			}
		}

		/// <summary>
		/// Returns a <see cref="T:DateRange" /> with StartDate &lt;= EndDate
		/// </summary>
		/// <returns>
		/// A <see cref="T:DateRange" /> with StartDate &lt;= EndDate
		/// </returns>
		public QuaneniaSoftware.Windows.Controls.Editors.DateRange Normalize() {
			if (this.IsNormalized) {
				return this;
			}
			// Swapping makes the new StartDate no later than EndDate, so the result always reports
			// normalized.
			return new QuaneniaSoftware.Windows.Controls.Editors.DateRange(this.EndDate, this.StartDate);
		}

		/// <summary>
		/// The equality operator.
		/// </summary>
		/// <param name="left">The left.</param>
		/// <param name="right">The right.</param>
		/// <returns>
		/// <c>true</c> if the values are equal; otherwise <c>false</c>.
		/// </returns>
		public static System.Boolean operator ==(QuaneniaSoftware.Windows.Controls.Editors.DateRange left, QuaneniaSoftware.Windows.Controls.Editors.DateRange right) {
			return left.CompareTo(right) == 0;
		}

		/// <summary>
		/// The inequality operator.
		/// </summary>
		/// <param name="left">The left side of the inequality.</param>
		/// <param name="right">The right side of the inequality.</param>
		/// <returns>
		/// <c>true</c> if the values are not equal; otherwise <c>false</c>.
		/// </returns>
		public static System.Boolean operator !=(QuaneniaSoftware.Windows.Controls.Editors.DateRange left, QuaneniaSoftware.Windows.Controls.Editors.DateRange right) {
			return !(left == right);
		}

		/// <summary>
		/// The lesser-than operator.
		/// </summary>
		/// <param name="left">The value on the left side of the operator.</param>
		/// <param name="right">The value on the right side of the comparison.</param>
		public static System.Boolean operator <(QuaneniaSoftware.Windows.Controls.Editors.DateRange left, QuaneniaSoftware.Windows.Controls.Editors.DateRange right) {
			// Relies on CompareTo returning exactly -1 or 1, never another sign value.
			return left.CompareTo(right) == -1;
		}

		/// <summary>
		/// The greater-than operator.
		/// </summary>
		/// <param name="left">The value on the left side of the operator.</param>
		/// <param name="right">The value on the right side of the comparison.</param>
		public static System.Boolean operator >(QuaneniaSoftware.Windows.Controls.Editors.DateRange left, QuaneniaSoftware.Windows.Controls.Editors.DateRange right) {
			return left.CompareTo(right) == 1;
		}

		/// <summary>
		/// Gets the start date.
		/// </summary>
		/// <value>
		/// The start date.
		/// </value>
		public System.DateTime StartDate {
			get {
				return this.startDate;
			}
		}

		public override System.String ToString() {
			System.DateTime firstDate = this.FirstDate;
			System.DateTime lastDate = this.LastDate;
			if (firstDate == lastDate) {
				// The current culture's short date format is used, and a one-day range gets the
				// single-date wording.
				return String.Format(System.Globalization.CultureInfo.CurrentCulture, "On {0:d}", lastDate);
			}
			return String.Format(System.Globalization.CultureInfo.CurrentCulture, "From {0:d} to {1:d}", firstDate, lastDate);
		}
	}
}
