/*
 * Answers four questions about calendar view items: whether one holds today, is active, is enabled
 * or is selected. It answers them from a view date, selected and blackout date collections,
 * disabled weekdays and a valid range, all fixed in the constructor. Each public Get method passes
 * the item to one typed helper per item kind, casting it with "as". A helper returns true only
 * when the cast succeeded, and passes its answer through the out parameter. A static Instance slot
 * with two accessors exposes a shared provider.
 */
using System;
using System.Linq;
using QuaneniaSoftware.Windows.Controls.Editors;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar;

namespace QuaneniaSoftware.Internal
{
	/// <summary>
	/// Represents an <see cref="ICalendarStateProvider"/> that immutably supports calendar state for a specific initial view date. 
	/// </summary>
	internal class CalendarStateProvider : ICalendarStateProvider
	{
		// Fields
		private DateTime viewDate;
		private DateRangeCollection blackoutDates;
		private DaysOfWeek disabledDaysOfWeek;
		private DateRangeCollection selectedDates;
		/// <summary>
		/// Built once in the constructor and used two ways: day checks call Contains on it, while
		/// decade, month and year checks call IntersectsWith.
		/// </summary>
		private DateRange validRange;
		/// <summary>
		/// Shared slot read through HasNoInstance and GetInstance. It is independent of any
		/// instance's fields.
		/// </summary>
		internal static CalendarStateProvider Instance;

		/// <summary>
		/// Initializes a new instance of the <c>CalendarStateProvider</c> class. 
		/// </summary>
		/// <param name="viewDate">The <see cref="DateTime"/> that defines the initial view date used by the associated control.</param>
		/// <param name="selectedDates">The <see cref="DateRangeCollection"/> of selected dates.</param>
		/// <param name="blackoutDates">The <see cref="DateRangeCollection"/> of blackout dates.</param>
		/// <param name="disabledDaysOfWeek">The <see cref="DaysOfWeek"/> days of the week that are disabled.</param>
		/// <param name="minDate">
		/// The <see cref="DateTime"/> that defines the minimum date of the range of valid dates.
		/// </param>
		/// <param name="maxDate">
		/// The <see cref="DateTime"/> that defines the maximum date of the range of valid dates.
		/// </param>
		/// <exception cref="ArgumentNullException"><paramref name="selectedDates"/> is <c>null</c>.</exception>
		/// <exception cref="ArgumentNullException"><paramref name="blackoutDates"/> is <c>null</c>.</exception>
		public CalendarStateProvider(DateTime viewDate, DateRangeCollection selectedDates, DateRangeCollection blackoutDates, DaysOfWeek disabledDaysOfWeek, DateTime minDate, DateTime maxDate)
		{
			// Validate
			if (selectedDates == null)
				throw new ArgumentNullException("blackoutDates");
			// Each null check runs before its assignment, so a null collection throws before any
			// later field is stored.
			this.selectedDates = selectedDates;

			if (blackoutDates == null)
				throw new ArgumentNullException("boldedDates");
			this.blackoutDates = blackoutDates;

			this.disabledDaysOfWeek = disabledDaysOfWeek;
			this.viewDate = viewDate;

			// minDate and maxDate go through DateRange.FromRange and then Normalize, and the
			// result is what the range checks see.
			this.validRange = DateRange.FromRange(minDate, maxDate).Normalize();
		}

		public bool GetContainsToday(ViewItemBase item)
		{
			bool result = false;
			// The || chain stops at the first helper whose cast matched. For a MonthItem, the day
			// and decade helpers return false and MonthContainsToday supplies the answer.
			if (DayContainsToday(item as DayItem, out result) || DecadeContainsToday(item as DecadeItem, out result)
				|| MonthContainsToday(item as MonthItem, out result) || YearContainsToday(item as YearItem, out result))
			{
				return result;
			}
			// Reached for a null item or an unhandled kind such as DayOfWeekItem or
			// WeekNumberItem, which have no helper in this chain.
			return false;
		}

		public bool GetIsActive(ViewItemBase item)
		{
			bool result = false;
			if (this.DayIsActive(item as DayItem, out result) || this.DecadeIsActive(item as DecadeItem, out result)
				|| this.MonthIsActive(item as MonthItem, out result) || this.YearIsActive(item as YearItem, out result))
			{
				return result;
			}
			return false;
		}

		public bool GetIsEnabled(ViewItemBase item)
		{
			bool result = false;
			// Only this method also handles DayOfWeekItem and WeekNumberItem, so it has six
			// helpers against four in the other Get methods.
			if (this.DayIsEnabled(item as DayItem, out result) || this.DayOfWeekIsEnabled(item as DayOfWeekItem, out result)
				|| this.DecadeIsEnabled(item as DecadeItem, out result) || this.MonthIsEnabled(item as MonthItem, out result)
				|| this.WeekNumberIsEnabled(item as WeekNumberItem, out result) || this.YearIsEnabled(item as YearItem, out result))
			{
				return result;
			}
			return false;
		}

		public bool GetIsSelected(ViewItemBase item)
		{
			bool result = false;
			if (this.DayIsSelected(item as DayItem, out result) || this.DecadeIsSelected(item as DecadeItem, out result)
				|| this.MonthIsSelected(item as MonthItem, out result) || this.YearIsSelected(item as YearItem, out result))
			{
				return result;
			}
			return false;
		}

		private static bool DayContainsToday(DayItem item, out bool result)
		{
			if (item != null)
			{
				// Only the date part of the item is compared with DateTime.Today, so a time of day
				// on the item does not matter.
				result = item.Date.Date == DateTime.Today;
				return true;
			}

			result = false;
			return false;
		}

		private static bool DecadeContainsToday(DecadeItem item, out bool result)
		{
			if (item != null)
			{
				result = DateRange.FromDecade(item.Date).Contains(DateTime.Today);
				return true;
			}

			result = false;
			return false;
		}

		private static bool MonthContainsToday(MonthItem item, out bool result)
		{
			if (item != null)
			{
				result = DateRange.FromMonth(item.Date).Contains(DateTime.Today);
				return true;
			}

			result = false;
			return false;
		}

		private static bool YearContainsToday(YearItem item, out bool result)
		{
			if (item != null)
			{
				result = DateRange.FromYear(item.Date).Contains(DateTime.Today);
				return true;
			}

			result = false;
			return false;
		}

		bool DayIsActive(DayItem item, out bool result)
		{
			if (item != null)
			{
				// Unlike DayContainsToday, this compares the full values, time of day included,
				// with viewDate.
				result = item.Date == this.viewDate;
				return true;
			}

			result = false;
			return false;
		}

		bool DecadeIsActive(DecadeItem item, out bool result)
		{
			if (item != null)
			{
				result = DateRange.FromDecade(item.Date).Contains(this.viewDate);
				return true;
			}

			result = false;
			return false;
		}

		bool MonthIsActive(MonthItem item, out bool result)
		{
			if (item != null)
			{
				result = DateRange.FromMonth(item.Date).Contains(this.viewDate);
				return true;
			}

			result = false;
			return false;
		}

		bool YearIsActive(YearItem item, out bool result)
		{
			if (item != null)
			{
				result = DateRange.FromYear(item.Date).Contains(this.viewDate);
				return true;
			}

			result = false;
			return false;
		}

		bool DayIsEnabled(DayItem item, out bool result)
		{
			if (item != null)
			{
				// A day needs all three conditions: it lies in validRange, its weekday is not in
				// disabledDaysOfWeek, and it is not in blackoutDates. For example, a Sunday inside
				// the range fails when Sunday is disabled.
				result = this.validRange.Contains(item.Date) && !DateTimeHelper.Contains(this.disabledDaysOfWeek, item.Date.DayOfWeek) && !this.blackoutDates.Contains(item.Date);
				return true;
			}

			result = false;
			return false;
		}

		bool DayOfWeekIsEnabled(DayOfWeekItem item, out bool result)
		{
			if (item != null)
			{
				// The item's own IsDayOfWeekSelectionEnabled flag must be set, and its weekday
				// must not be disabled.
				result = item.IsDayOfWeekSelectionEnabled && !DateTimeHelper.Contains(this.disabledDaysOfWeek, item.DayOfWeek);
				return true;
			}

			result = false;
			return false;
		}

		bool DecadeIsEnabled(DecadeItem item, out bool result)
		{
			if (item != null)
			{
				DateRange decade = DateRange.FromDecade(item.Date);
				// A decade that holds viewDate is always enabled. Any other decade must overlap
				// validRange, must not have DaysOfWeek.All disabled, and must not be reported by
				// blackoutDates.Contains as a range.
				result = decade.Contains(this.viewDate) || (this.validRange.IntersectsWith(decade) && (DaysOfWeek.All != this.disabledDaysOfWeek) && (!this.blackoutDates.Contains(decade)));
				return true;
			}
			result = false;
			return false;
		}

		bool MonthIsEnabled(MonthItem item, out bool result)
		{
			if (item != null)
			{
				DateRange range = DateRange.FromMonth(item.Date);
				// This is the same rule as for decades, applied to the month built by FromMonth.
				result = range.Contains(this.viewDate) || (this.validRange.IntersectsWith(range) && (DaysOfWeek.All != this.disabledDaysOfWeek) && (!this.blackoutDates.Contains(range)));
				return true;
			}

			result = false;
			return false;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		bool WeekNumberIsEnabled(WeekNumberItem item, out bool result)
		{
			result = false;
			if (item != null)
			{
				// This comes from the item's own flag alone. Ranges, blackouts and disabled
				// weekdays are not consulted.
				result = item.IsWeekNumberSelectionEnabled;
				return true;
			}
			return false;
		}

		bool YearIsEnabled(YearItem item, out bool result)
		{
			result = false;
			if (item != null)
			{
				DateRange range = DateRange.FromYear(item.Date);
				// This is the same rule as for decades, applied to the year built by FromYear.
				result = range.Contains(this.viewDate) || (this.validRange.IntersectsWith(range) && (DaysOfWeek.All != this.disabledDaysOfWeek) && (!this.blackoutDates.Contains(range)));
				return true;
			}
			return false;
		}

		bool DayIsSelected(DayItem item, out bool result)
		{
			if (item != null)
			{
				// For a day, the single date is looked up in selectedDates.
				result = this.selectedDates.Contains(item.Date);
				return true;
			}

			result = false;
			return false;
		}

		bool DecadeIsSelected(DecadeItem item, out bool result)
		{
			if (item != null)
			{
				// For a decade, the whole range from FromDecade is passed to
				// selectedDates.Contains, rather than a single date.
				result = this.selectedDates.Contains(DateRange.FromDecade(item.Date));
				return true;
			}

			result = false;
			return false;
		}

		bool MonthIsSelected(MonthItem item, out bool result)
		{
			if (item != null)
			{
				result = this.selectedDates.Contains(DateRange.FromMonth(item.Date));
				return true;
			}

			result = false;
			return false;
		}

		bool YearIsSelected(YearItem item, out bool result)
		{
			if (item != null)
			{
				result = this.selectedDates.Contains(DateRange.FromYear(item.Date));
				return true;
			}
			result = false;
			return false;
		}

		internal static bool HasNoInstance()
		{
			// Returns true while the static Instance slot is null.
			return Instance == null;
		}

		internal static CalendarStateProvider GetInstance()
		{
			// Returns the static slot as it stands, which can be null; HasNoInstance reports that
			// case.
			return Instance;
		}
	}
}
