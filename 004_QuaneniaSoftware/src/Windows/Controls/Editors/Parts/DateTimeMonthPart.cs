using QuaneniaSoftware.Windows.Controls.Editors;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Data;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

	/// <summary>
	/// Represents a part that displays a month within a <see cref="DateTimePartGroup" /> control. 
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[System.ComponentModel.DesignTimeVisible(false)]
	public class DateTimeMonthPart : Primitives.DateTimePartBase, ISpinnable {

		/// <summary>
		/// Both name arrays are filled once, in the static constructor, from the culture current at
		/// that moment. A later change of the thread's culture does not alter them.
		/// </summary>
		static readonly string[] abbreviatedMonthNames;
		static readonly string[] monthNames;

		/// <summary>
		/// Performs static initialization for the <see cref="DateTimeMonthPart" /> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static DateTimeMonthPart() {
			// Set metadata
			System.Windows.FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeMonthPart), new System.Windows.FrameworkPropertyMetadata(typeof(DateTimeMonthPart)));

			// Initialize names
			var names = new List<string>();
			names.AddRange(CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedMonthNames);
			// AbbreviatedMonthNames holds 13 entries, and the last is empty in a 12-month
			// calendar, so empty entries are dropped to leave 12 names. The loop runs backward so
			// that RemoveAt never shifts an entry not yet checked.
			for (int i = names.Count - 1; i >= 0; i--) {
				if (String.IsNullOrEmpty(names[i])) names.RemoveAt(i);
			}
			abbreviatedMonthNames = names.ToArray();
			// The list is reused for the full names, so it must be emptied first or the
			// abbreviated names would lead the array.
			names.Clear();
			names.AddRange(CultureInfo.CurrentCulture.DateTimeFormat.MonthNames);
			for (int i = names.Count - 1; i >= 0; i--) {
				if (String.IsNullOrEmpty(names[i])) names.RemoveAt(i);
			}
			monthNames = names.ToArray();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeMonthPart"/> class.
		/// </summary>
		public DateTimeMonthPart() {
			this.Mask = new String('#', 2);
		}
		
		/// <summary>
		/// Gets whether <see cref="P:DateTimeMonthPart.DisplayValue" /> can be decremented. 
		/// </summary>
		public bool CanDecrement {
			get {
				// Spinning counts as possible when nothing is displayed, since the first spin then
				// shows the effective value. Otherwise it is possible only when the computed step
				// differs from the current value.
				if (this.IsReadOnly) return false;
				if (this.DisplayValue != null) {
					var preferredValue = this.GetPreferredComputedPreviousValue();
					if (preferredValue != null) return (preferredValue.Value != this.DisplayValue.Value);
				}
				return true;
			}
		}

		/// <summary>
		/// Gets whether <see cref="P:DateTimeMonthPart.DisplayValue" /> can be incremented. 
		/// </summary>
		public bool CanIncrement {
			get {
				if (this.IsReadOnly) return false;
				if (this.DisplayValue != null) {
					var preferredValue = this.GetPreferredComputedNextValue();
					if (preferredValue != null) return (preferredValue.Value != this.DisplayValue.Value);
				}
				return true;
			}
		}

		/// <summary>
		/// Decrements the <see cref="P:DateTimeMonthPart.DisplayValue" />.
		/// </summary>
		public void Decrement() {
			if (this.IsReadOnly) return;
			// The new value must be assigned before the commit, which pushes it with the spinner
			// trigger.
			this.DisplayValue = this.GetPreferredComputedPreviousValue();
			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Increments the <see cref="P:DateTimeMonthPart.DisplayValue" />.
		/// </summary>
		public void Increment() {
			if (this.IsReadOnly) return;
			this.DisplayValue = this.GetPreferredComputedNextValue();
			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Gets the value that results from spinning the month down by one.
		/// </summary>
		/// <returns>The previous value.</returns>
		private DateTime? GetPreferredComputedPreviousValue() {
			// With nothing displayed, the first spin only shows the effective value.
			if (!this.DisplayValue.HasValue) return this.EffectiveValue;
			// AddMonths on DateTime.MinValue would throw, so the minimum simply stays put.
			if (DateTime.MinValue == this.DisplayValue.Value) return DateTime.MinValue;

			// Wrap lets the year change: 15 March 2020 becomes 15 February 2020, and January 2020
			// becomes December 2019. AddMonths clamps the day, so 31 March 2020 becomes 29
			// February 2020. Past the first or last representable month AddMonths throws, and the
			// value is kept.
			if (SpinBehavior.Wrap == this.SpinBehavior) {
				try {
					return this.Range(this.DisplayValue.Value.AddMonths(-1));
				}
				catch (ArgumentOutOfRangeException) {
					return this.DisplayValue;
				}
			}

			// Other modes stay within the year. Unless NoWrap, January goes to the year's last
			// month. Under NoWrap it stays at January, which CanDecrement reports as not
			// spinnable.
			if (CultureInfo.CurrentCulture.Calendar.GetMonth(this.DisplayValue.Value) == 1) {
				if (this.SpinBehavior != SpinBehavior.NoWrap) return this.ComputeDateTimeFromMonth(this.GetMonthCount());
			}
			else {
				DateTime value = this.ComputeDateTimeFromMonth(CultureInfo.CurrentCulture.Calendar.GetMonth(this.DisplayValue.Value) - 1);
				// Range can clamp the step back onto the current value. If that happens at Minimum
				// and wrapping is allowed, jump to the last month instead of getting stuck.
				if (value != this.DisplayValue) return value;
				if ((this.SpinBehavior != SpinBehavior.NoWrap) && (value == this.Minimum)) return this.ComputeDateTimeFromMonth(this.GetMonthCount());
			}

			return this.DisplayValue;
		}

		/// <summary>
		/// Gets the value that results from spinning the month up by one.
		/// </summary>
		/// <returns>The next value.</returns>
		private DateTime? GetPreferredComputedNextValue() {
			if (!this.DisplayValue.HasValue) return this.EffectiveValue;
			if (DateTime.MaxValue == this.DisplayValue.Value) return DateTime.MaxValue;

			if (SpinBehavior.Wrap == this.SpinBehavior) {
				try {
					return this.Range(this.DisplayValue.Value.AddMonths(1));
				}
				catch (ArgumentOutOfRangeException) {
					return this.DisplayValue;
				}
			}

			if (this.GetMonthCount() == CultureInfo.CurrentCulture.Calendar.GetMonth(this.DisplayValue.Value)) {
				if (this.SpinBehavior != SpinBehavior.NoWrap) return this.ComputeDateTimeFromMonth(1);
			}
			else {
				DateTime value = this.ComputeDateTimeFromMonth(CultureInfo.CurrentCulture.Calendar.GetMonth(this.DisplayValue.Value) + 1);
				if (value != this.DisplayValue) return value;
				if ((this.SpinBehavior != SpinBehavior.NoWrap) && (value == this.Maximum)) return this.ComputeDateTimeFromMonth(1);
			}

			return this.DisplayValue;
		}

		/// <summary>
		/// Computes the effective value with its month replaced by the specified month.
		/// </summary>
		/// <param name="month">The month.</param>
		/// <returns>The computed value.</returns>
		private DateTime ComputeDateTimeFromMonth(int month) {
			// Requires an effective value, since Value throws on null.
			DateTime dateTime = this.EffectiveValue.Value;
			// The month is clamped to 1 through the months in the year (12 for the Gregorian
			// calendar), and only the difference is added, so year, day and time carry over.
			// Example: effective 31 January with month 2 gives AddMonths(1), which lands on 28 or
			// 29 February.
			return this.Range(CultureInfo.CurrentCulture.Calendar.AddMonths(dateTime, MathHelper.Range(month, 1, GetMonthsInYear(dateTime)) - CultureInfo.CurrentCulture.Calendar.GetMonth(dateTime)));
		}

		/// <summary>
		/// Gets the number of months in the year of the current value.
		/// </summary>
		/// <returns>The number of months.</returns>
		private int GetMonthCount() {
			if (!this.DisplayValue.HasValue) return GetMonthsInYear(this.EffectiveValue.Value);
			return GetMonthsInYear(this.DisplayValue.Value);
		}

		/// <summary>
		/// Gets the number of months in the year of the specified date, according to the current culture's calendar.
		/// </summary>
		/// <param name="dateTime">The date.</param>
		/// <returns>The number of months.</returns>
		private static int GetMonthsInYear(DateTime dateTime) {
			Calendar calendar = CultureInfo.CurrentCulture.Calendar;
			int year = calendar.GetYear(dateTime);
			return calendar.GetMonthsInYear(year);
		}

		/// <summary>
		/// Tries to get the month that the specified text represents.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <param name="month">The month.</param>
		/// <returns><c>true</c> if a month could be read; otherwise, <c>false</c>.</returns>
		private bool TryGetMonth(string text, out int month) {
			// Numeric text is checked against the range and never retried as a name, so "0" and
			// "13" fail in a 12-month year.
			if (int.TryParse(text, out month)) {
				if (month < 1) return false;
				return (month <= this.GetMonthCount());
			}

			DateTime dateTime;
			// Non-numeric text is matched as an abbreviated or full month name of the current
			// culture, with surrounding whitespace allowed.
			if (!DateTime.TryParseExact(text, new string[] { "M", "MMM", "MM", "MMMM" }, CultureInfo.CurrentCulture.DateTimeFormat, DateTimeStyles.AllowWhiteSpaces, out dateTime)) return false;
			month = CultureInfo.CurrentCulture.Calendar.GetMonth(dateTime);
			return true;
		}
		
		/// <summary>
		/// Gets a sequence of abbreviated month names for the current culture. 
		/// </summary>
		/// <remarks>This provides access to a static property that returns month names according to the date/time formatting of the current thread's culture.</remarks>
		public static IEnumerable<string> AbbreviatedMonthNames {
			get { return abbreviatedMonthNames; }
		}
		
		/// <summary>
		/// Returns a value indicating what modifications should be made to the specified format.
		/// </summary>
		/// <param name="value">The format value being set.</param>
		/// <returns>A value indicating what modifications should be made to the specified format.</returns>
		protected override string CoerceFormat(string value) {
			// Null or any unlisted format, such as "MMMMM", falls back to the full month name.
			if (value == null) return "MMMM";
			if (value == "MM") return "MM";
			if (value == "MMM") return "MMM";
			if (value == "M") return "M";
			return "MMMM";
		}

		/// <summary>
		/// Returns a value indicating whether the specified text represents a valid part value.
		/// </summary>
		/// <param name="text">The text to check.</param>
		/// <returns>
		/// <c>true</c> if the text is valid; otherwise, <c>false</c>.
		/// </returns>
		protected override bool IsValidText(string text) {
			// Empty text and a lone space count as valid so the part can be cleared while typing.
			// Turning text into a value still goes through TryGetEffectiveValue.
			if (String.IsNullOrEmpty(text)) return true;
			if (text == " ") return true;
			if (text == "") return true;
			int month;
			return (this.TryGetMonth(text, out month));
		}
		
		/// <summary>
		/// Gets a sequence of month names for the current culture. 
		/// </summary>
		/// <remarks>This provides access to a static property that returns month names according to the date/time formatting of the current thread's culture.</remarks>
		public static IEnumerable<string> MonthNames {
			get { return monthNames; }
		}
		
		/// <summary>
		/// Gets the <see cref="Nullable{DateTime}"/> value to use as the effective value for the specified string value, computed from current state information. 
		/// </summary>
		/// <param name="stringValue">The string value.</param>
		/// <param name="value">The effective value.</param>
		/// <returns>
		/// <c>True</c> if the effective value could be computed from the specified string; otherwise <c>false</c>.
		/// </returns>
		protected override bool TryGetEffectiveValue(string stringValue, out DateTime? value) {
			value = null;
			// Empty text becomes null only when null is allowed; otherwise it is rejected.
			if (String.IsNullOrEmpty(stringValue)) return this.IsNullAllowed;

			int month;
			if (this.TryGetMonth(stringValue, out month)) {
				// The month is applied to the effective value and then clamped by Range.
				value = this.ComputeDateTimeFromMonth(month);
				return true;
			}

			return false;
		}

	}

}
