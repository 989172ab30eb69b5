/*
 * Tests DateRange, which covers whole days from FirstDate to LastDate and remembers whether it was
 * built reversed. It checks counts, order, containment, adjacency, intersection, union, and month,
 * year and decade ranges. DateRangeCollection2 merges ranges as they are added, splits or trims
 * them on removal, and reports each change as a collection event. DateRangeCollection adds batches
 * that a handler can cancel or that can be discarded. ReadOnlyDateRangeCollection reads through to
 * the collection it wraps. Unless stated otherwise, dates fall in January 2024 and are built by D
 * and R.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors;
using Xunit;

namespace Editors.Tests {

	public class DateRangeTests {

		/// <summary>
		/// Day of January 2024; D(10) is 10 January.
		/// </summary>
		private static DateTime D(int day) { return new DateTime(2024, 1, day); }

		/// <summary>
		/// Range in January 2024 built in the order given, so R(9, 7) is a reversed range.
		/// </summary>
		private static DateRange R(int first, int last) { return DateRange.FromRange(D(first), D(last)); }

		[Fact]
		public void ReversedRangeKeepsDirectionButNormalizes() {
			// Built last to first and with a time part. The time is dropped and the ends come out
			// ordered: 5 to 10 is six days, both ends included.
			var range = DateRange.FromRange(D(10).AddHours(5), D(5));
			Assert.False(range.IsNormalized);
			Assert.Equal(D(5), range.FirstDate);
			Assert.Equal(D(10), range.LastDate);
			Assert.Equal(6, range.Count);
			// Enumeration follows the build direction, starting from the 10th.
			Assert.Equal(new[] { D(10), D(9) }, range.Take(2));
			Assert.True(range.Normalize().IsNormalized);
			Assert.True(DateRange.Empty.IsEmpty);
		}

		[Fact]
		public void RelationsBetweenRanges() {
			var range = R(5, 10);
			Assert.True(range.Contains(D(5)) && range.Contains(D(10)) && !range.Contains(D(11)));
			// Adjoining means touching an end without overlap. Day 4 lies right before 5 and 11-20
			// starts right after 10, while 8-12 overlaps and so does not adjoin.
			Assert.True(range.Adjoins(D(4)) && range.Adjoins(R(11, 20)) && !range.Adjoins(R(8, 12)));
			Assert.True(range.IntersectsWith(R(8, 12)) && !range.IntersectsWith(R(11, 12)));
			Assert.Equal(R(8, 10), range.GetIntersection(R(8, 12)));
			Assert.Equal(R(1, 12), range.GetUnion(R(1, 12)));
			// At Month unit, 5-10 January fails for a day inside it, while the year 2024 passes
			// for a day in March.
			Assert.False(range.Contains(D(6), CalendarUnit.Month));
			Assert.True(DateRange.FromYear(D(1)).Contains(new DateTime(2024, 3, 3), CalendarUnit.Month));
		}

		[Fact]
		public void SameFirstDateOrdersByLastDate() {
			// Ranges with the same first day order by their last day, so 1-5 comes before 1-9.
			Assert.True(R(1, 5) < R(1, 9) && R(1, 9) > R(1, 5));
			Assert.False(R(1, 5) > R(1, 9) || R(1, 9) < R(1, 5));
		}

		[Fact]
		public void ReversedRangeAdjoinsTheDaysOutsideIt() {
			// A range built from 10 down to 5 still adjoins 4 and 11, the days just outside its
			// ordered ends. Days inside it do not adjoin.
			var range = DateRange.FromRange(D(10), D(5));
			Assert.True(range.Adjoins(D(4)) && range.Adjoins(D(11)));
			Assert.False(range.Adjoins(D(9)) || range.Adjoins(D(6)));
		}

		[Fact]
		public void MonthYearAndDecadeRanges() {
			// 2024 is a leap year, so February ends on the 29th and the year has 366 days.
			Assert.Equal(DateRange.FromRange(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29)), DateRange.FromMonth(new DateTime(2024, 2, 17)));
			Assert.Equal(366, DateRange.FromYear(D(3)).Count);
			Assert.Equal(DateRange.FromRange(new DateTime(2010, 1, 1), new DateTime(2019, 12, 31)), DateRange.FromDecade(new DateTime(2017, 6, 1)));
			// The decade of DateTime.MaxValue ends on that value's own date, the last
			// representable day.
			Assert.Equal(DateTime.MaxValue.Date, DateRange.FromDecade(DateTime.MaxValue).LastDate);
		}
	}

	public class DateRangeCollectionTests {

		private static DateTime D(int day) { return new DateTime(2024, 1, day); }

		private static DateRange R(int first, int last) { return DateRange.FromRange(D(first), D(last)); }

		/// <summary>
		/// Subscribes a recorder and returns the list it fills, one action per CollectionChanged
		/// event, in the order raised.
		/// </summary>
		private static List<NotifyCollectionChangedAction> Record(DateRangeCollection2 items) {
			var actions = new List<NotifyCollectionChangedAction>();
			items.CollectionChanged += (s, e) => actions.Add(e.Action);
			return actions;
		}

		[Fact]
		public void AddMergesAdjoiningAndOverlappingRanges() {
			var items = new DateRangeCollection2();
			var actions = Record(items);
			items.Add(R(8, 12));
			items.Add(R(1, 5));
			items.Add(R(13, 14));   // adjoins 8-12: replaces it
			items.Add(R(2, 3));     // already contained: nothing happens
			Assert.Equal(new[] { R(1, 5), R(8, 14) }, items);
			items.Add(R(4, 9));     // bridges both: one reset
			Assert.Equal(new[] { R(1, 14) }, items);
			// Each add of a new range raises Add. Merging 13-14 into 8-12 raises Replace, and 4-9
			// joining two ranges raises Reset. The contained 2-3 raises nothing.
			Assert.Equal(new[] { NotifyCollectionChangedAction.Add, NotifyCollectionChangedAction.Add, NotifyCollectionChangedAction.Replace, NotifyCollectionChangedAction.Reset }, actions);
		}

		[Fact]
		public void AddNormalizesReversedRangesAndSingleDays() {
			var items = new DateRangeCollection2();
			// The reversed 9-7 is stored as 7-9. Day 10 adjoins it, so the result is 7-10, while
			// the 12th stays a one-day range.
			items.Add(R(9, 7));
			items.AddRange(new[] { D(10), D(12) });
			Assert.Equal(new[] { R(7, 10), R(12, 12) }, items);
			// Days enumerates 7, 8, 9, 10 and 12.
			Assert.Equal(5, items.Days.Count());
			// IndexOf gives the index of the range holding the day, or -1 when no range holds it.
			Assert.Equal(1, items.IndexOf(D(12)));
			Assert.Equal(-1, items.IndexOf(D(11)));
			Assert.True(items.Contains(D(8)) && !items.Contains(D(11)));
		}

		[Fact]
		public void RemoveSplitsTrimsOrDropsRanges() {
			var items = new DateRangeCollection2(new[] { R(1, 10), R(20, 25) });
			var actions = Record(items);
			// Removing 4-6 from inside 1-10 splits it into 1-3 and 7-10, which is reported as a
			// Reset.
			Assert.True(items.Remove(R(4, 6)));
			Assert.Equal(new[] { R(1, 3), R(7, 10), R(20, 25) }, items);
			Assert.True(items.Remove(R(20, 25)));
			// Removing the end day trims 7-10 to 7-9.
			Assert.True(items.Remove(D(10)));
			// Nothing overlaps 15-16, so Remove returns false and raises no event.
			Assert.False(items.Remove(R(15, 16)));
			Assert.Equal(new[] { R(1, 3), R(7, 9) }, items);
			// The split raised Reset, dropping a whole range raised Remove, and the trim raised
			// Reset.
			Assert.Equal(new[] { NotifyCollectionChangedAction.Reset, NotifyCollectionChangedAction.Remove, NotifyCollectionChangedAction.Reset }, actions);
		}

		[Fact]
		public void RemoveTrimsEveryRangeItSpans() {
			var items = new DateRangeCollection2(new[] { R(1, 3), R(5, 7), R(10, 12) });
			var actions = Record(items);
			// Removing 2-6 trims 1-3 to 1-1 and 5-7 to 7-7, and leaves 10-12 alone. The change to
			// two ranges is a single Reset.
			Assert.True(items.Remove(R(2, 6)));
			Assert.Equal(new[] { R(1, 1), R(7, 7), R(10, 12) }, items);
			Assert.Equal(new[] { NotifyCollectionChangedAction.Reset }, actions);
		}

		/// <summary>
		/// ja-JP with its Calendar forced to the Japanese era calendar instead of the culture's
		/// default Gregorian one.
		/// </summary>
		private sealed class JapaneseEraCulture : CultureInfo {
			public JapaneseEraCulture() : base("ja-JP") { }
			public override Calendar Calendar { get { return new JapaneseCalendar(); } }
		}

		[Fact]
		public void MonthSelectionsFollowTheCultureCalendar() {
			// CurrentCulture changes for the running thread. The finally block restores it so
			// later tests see their usual culture.
			var saved = CultureInfo.CurrentCulture;
			try {
				// Heisei 30 (2018) is not the current era.
				CultureInfo.CurrentCulture = new JapaneseEraCulture();
				// The month is read through the culture calendar, yet the result must still be the
				// four Thursdays of February 2018.
				var thursdays = DateRangeCollection.FromMonthAndDayOfWeek(new DateTime(2018, 2, 14), DayOfWeek.Thursday);
				Assert.Equal(new[] { 1, 8, 15, 22 }.Select(d => new DateTime(2018, 2, d)), thursdays.Days);
				// Thai Buddhist years run 543 ahead: the week of 29 February 2024 keeps that day.
				CultureInfo.CurrentCulture = new CultureInfo("th-TH");
				// The week number comes from the same calendar and rules the method is given, so
				// the expectation does not rest on the year number that calendar reports.
				int week = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(new DateTime(2024, 2, 29), CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
				var days = DateRangeCollection.FromMonthAndWeek(new DateTime(2024, 2, 1), week, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
				// The week runs from Sunday the 25th to Saturday 2 March. The result keeps only
				// the days in February, 25 to 29.
				Assert.Equal(new[] { 25, 26, 27, 28, 29 }.Select(d => new DateTime(2024, 2, d)), days.Days);
			}
			finally {
				CultureInfo.CurrentCulture = saved;
			}
		}

		[Fact]
		public void UpdateDefersNotifications() {
			var items = new DateRangeCollection2();
			var actions = Record(items);
			// From BeginUpdate until EndUpdate, changes raise no events. EndUpdate then raises one
			// Reset and clears IsNotificationPending.
			items.BeginUpdate();
			items.Add(R(1, 2));
			items.Add(R(5, 6));
			Assert.Empty(actions);
			Assert.True(items.IsNotificationPending);
			items.EndUpdate();
			Assert.Equal(new[] { NotifyCollectionChangedAction.Reset }, actions);
			Assert.False(items.IsNotificationPending);
		}

		[Fact]
		public void CommittedUpdateReportsOldAndNewItems() {
			var dates = new DateRangeCollection();
			dates.Add(R(1, 2));
			IDateRangeCollection oldItems = null, newItems = null;
			int changes = 0;
			// The committed handler receives the contents from before the batch and after it.
			dates.AddCommittedHandler((s, e) => { oldItems = e.GetFirstCollection(); newItems = e.GetSecondCollection(); });
			dates.CollectionChanged += (s, e) => changes++;
			dates.BeginUpdate();
			dates.Add(R(10, 11));
			// Day 3 adjoins 1-2 and merges into 1-3.
			dates.Add(D(3));
			Assert.True(dates.IsDirty);
			Assert.Equal(0, changes);
			// EndUpdate returns true when the batch is committed.
			Assert.True(dates.EndUpdate());
			Assert.Equal(new[] { R(1, 3), R(10, 11) }, dates);
			// The day count is 5: three days in 1-3 plus two in 10-11.
			Assert.Equal(5, dates.DayCount);
			Assert.Equal(new[] { R(1, 2) }, oldItems);
			Assert.Equal(dates.ToArray(), newItems);
			// Notifications held back during the batch are raised once it ends.
			Assert.True(changes > 0);
		}

		[Fact]
		public void CancelledOrUncommittedUpdateRollsBack() {
			var dates = new DateRangeCollection();
			dates.Add(R(1, 2));
			// This changing handler cancels every batch on this collection.
			dates.AddChangingHandler((s, e) => e.Cancel = true);
			dates.BeginUpdate();
			dates.Add(R(5, 6));
			// The cancelled batch makes EndUpdate return false and restores the contents from
			// before BeginUpdate.
			Assert.False(dates.EndUpdate());
			Assert.Equal(new[] { R(1, 2) }, dates);

			var other = new DateRangeCollection();
			other.BeginUpdate();
			other.Add(R(5, 6));
			// EndUpdate(false) discards the batch without a handler. It also returns false and
			// leaves the collection as it was, here empty.
			Assert.False(other.EndUpdate(false));
			Assert.Empty(other);
		}

		[Fact]
		public void ReadOnlyWrapperReadsThroughAndRefusesChanges() {
			var dates = new DateRangeCollection();
			// The wrapper is created before the add, yet it sees the added range, because reads go
			// to the wrapped collection.
			var readOnly = new ReadOnlyDateRangeCollection(dates);
			dates.Add(R(1, 3));
			Assert.True(readOnly.IsReadOnly);
			Assert.Single(readOnly);
			Assert.True(readOnly.Contains(D(2)));
			Assert.Equal(R(1, 3), readOnly[0]);
			IDateRangeCollection asInterface = readOnly;
			// Every edit through IDateRangeCollection throws NotSupportedException, and a null
			// source is refused at construction.
			Assert.Throws<NotSupportedException>(() => asInterface.Add(D(9)));
			Assert.Throws<NotSupportedException>(() => asInterface.Remove(R(1, 3)));
			Assert.Throws<NotSupportedException>(() => asInterface.Clear());
			Assert.Throws<NotSupportedException>(() => asInterface.RemoveAt(0));
			Assert.Throws<ArgumentNullException>(() => new ReadOnlyDateRangeCollection(null));
		}
	}
}
