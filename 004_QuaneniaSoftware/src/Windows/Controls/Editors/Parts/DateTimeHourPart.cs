using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using QuaneniaSoftware.Windows.Controls.Editors;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	/// <summary>
	/// Represents the hour part of a <see cref="DateTimeEditor"/>.
	/// </summary>
	[DesignTimeVisible(false)]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class DateTimeHourPart : QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.DateTimePartBase, ISpinnable {

		/// <summary>
		/// Initializes the <see cref="DateTimeHourPart"/> class.
		/// </summary>
		static DateTimeHourPart() {
			// Points the default style key at this type so the part uses its own theme style
			// rather than the base class style.
			System.Windows.FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeHourPart), new System.Windows.FrameworkPropertyMetadata(typeof(DateTimeHourPart)));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeHourPart"/> class.
		/// </summary>
		public DateTimeHourPart() {
			this.Mask = "9";
		}

		/// <summary>
		/// Returns a value indicating if the value should be decremented.
		/// </summary>
		/// <value>
		/// <b>true</b> to enable calling <see cref="ISpinnable.Decrement"/>; otherwise, <b>false</b>.
		/// </value>
		public bool CanDecrement {
			get {
				// Spinning is refused while read-only and always allowed from an empty value,
				// where the step yields EffectiveValue. Otherwise it is allowed only when the step
				// would change the value, so a value held at a limit disables the spinner.
				var currentValue = this.DisplayValue;
				if (this.IsReadOnly)
					return false;
				if (!currentValue.HasValue)
					return true;
				var newValue = (DateTime?)DecrementedValue;
				return	((!newValue.HasValue) || (newValue.Value != currentValue.Value));
			}
		}

		/// <summary>
		/// Returns a value indicating if the value should be incremented.
		/// </summary>
		/// <value>
		/// <b>true</b> to enable calling <see cref="ISpinnable.Increment"/>; otherwise, <b>false</b>.
		/// </value>
		public bool CanIncrement {
			get {
				// Same rules as CanDecrement, using the incremented value.
				var currentValue = this.DisplayValue;
				if (this.IsReadOnly)
					return false;
				if (!currentValue.HasValue)
					return true;
				var newValue = (DateTime?)IncrementedValue;
				return (
					(!newValue.HasValue) ||
					(newValue.Value != currentValue.Value)
				);
			}
		}

		/// <summary>
		/// Decrements the value for the editing instance using the current spinner logic.
		/// </summary>
		public void Decrement() {
			if (this.IsReadOnly)
				return;
			this.DisplayValue = DecrementedValue;
			// The step is committed at once with the SpinnerChange trigger rather than waiting for
			// more typed input.
			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}
        
        /// <summary>
        /// Gets the decremented display value.
        /// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private DateTime? DecrementedValue {
            get {
				if (!this.DisplayValue.HasValue)
					return this.EffectiveValue;

				// DateTime.MinValue cannot move back an hour because AddHours would throw, so it
				// stays.
				if (this.DisplayValue.Value == DateTime.MinValue)
					return DateTime.MinValue;

				// Wrap moves by real time, so the step carries across the date: 00:30 becomes
				// 23:30 on the previous day. A step below the DateTime range throws and leaves the
				// value as it is.
				if (this.SpinBehavior == SpinBehavior.Wrap) {
					try {
						return this.Range(this.DisplayValue.Value.AddHours(-1));
					}
					catch (ArgumentOutOfRangeException) {
						return this.DisplayValue;
					}
				}

				// In 12-hour mode a step never crosses between AM (hours 0-11) and PM (12-23).
				// Within a half the order is 1 through 11, then 12. So 12 (hour 0 or 12) always
				// steps down to 11, but 1 steps down to 12 only when SpinBehavior is not the
				// default.
				if (this.Is12HourClock) {
					if (this.DisplayValue.Value.Hour == 0)
						return this.AdjustHour(11, true);
					else if (12 == this.DisplayValue.Value.Hour)
						return this.AdjustHour(23, true);
					else if (1 == this.DisplayValue.Value.Hour) {
						// With the default behavior, 1 is the lower stop and the value stays.
						if (this.SpinBehavior != default(SpinBehavior))
							return this.AdjustHour(0, true);
					}
					else if (13 == this.DisplayValue.Value.Hour) {
						if (this.SpinBehavior != default(SpinBehavior))
							return this.AdjustHour(12, true);
					}
					else if (this.DisplayValue.Value.Hour < 12) {
						// If Range holds the step at Minimum, the value does not move. Non-default
						// behavior then jumps to the top of the half (11, or 23 for PM) instead of
						// stopping.
						var result = this.AdjustHour(this.DisplayValue.Value.Hour - 1, true);
						if ((!this.DisplayValue.HasValue) || (result != this.DisplayValue.Value))
							return result;
						if ((this.SpinBehavior != default(SpinBehavior)) && (result == this.Minimum))
							return this.AdjustHour(11, true);
					}
					else {
						var result = this.AdjustHour(this.DisplayValue.Value.Hour - 1, true);
						if ((!this.DisplayValue.HasValue) || (result != this.DisplayValue.Value))
							return result;
						if ((this.SpinBehavior != default(SpinBehavior)) && (result == this.Minimum))
							return this.AdjustHour(23, true);
					}
				}
				else {
					// 24-hour mode cycles 0-23 within the same date. Hour 0 goes to 23 only under
					// non-default behavior; otherwise it stops.
					if (this.DisplayValue.Value.Hour == 0) {
						if (this.SpinBehavior != default(SpinBehavior))
							return this.AdjustHour(23, true);
					}
					else {
						var result = this.AdjustHour(this.DisplayValue.Value.Hour - 1, true);
						if ((!this.DisplayValue.HasValue) || (result != this.DisplayValue.Value))
							return result;
						if ((this.SpinBehavior != default(SpinBehavior)) && (result == this.Minimum))
							return this.AdjustHour(23, true);
					}
				}
				// Reached when no rule moves the value, which CanDecrement and CanIncrement report
				// as unable to spin.
				return this.DisplayValue;
            }
		}

		/// <summary>
		/// Adjusts the hour of the effective value.
		/// </summary>
		/// <param name="hour">The adjusted hour value.</param>
		/// <param name="is24HourClockTime">true if the time is a 24-hour clock hour; otherwise, false.</param>
		/// <returns>The result value.</returns>
		private DateTime AdjustHour(int hour, bool is24HourClockTime) {
			// Requires EffectiveValue to have a value; Nullable.Value throws on null.
			var currentValue = this.EffectiveValue.Value;

			// Ensure the time is in the proper range
			hour = Data.MathHelper.Range(hour, 0, 23);

			// Adjust the time parameter for an adjustment from 12-hour clock time
			if (!is24HourClockTime && this.Is12HourClock) {

				// A 12-hour value (1-12) is placed in the current value's AM/PM half. At 15:xx, 3
				// gives 15 and 12 gives 12; at 09:xx, 3 gives 3 and 12 gives 0.
				hour = Data.MathHelper.Range(hour, 1, 12);

				if (currentValue.Hour >= 12) {
					if (12 != hour)
						hour += 12;
				}
				else if (12 == hour)
					hour = 0;
			}
            
			// Shifting by the hour difference keeps the date, minutes and seconds: 15:40 with hour
			// 9 adds -6 hours to give 09:40. Range then applies the limits.
			return this.Range(currentValue.AddHours(hour - currentValue.Hour));
		}

		/// <summary>
		/// Increments the value for the editing instance using the current spinner logic.
		/// </summary>
		public void Increment() {
			if (this.IsReadOnly)
				return;
			this.DisplayValue = IncrementedValue;
			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}

        /// <summary>
        /// Gets the incremented display value.
        /// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		private DateTime? IncrementedValue {
			get {
				if (!this.DisplayValue.HasValue)
					return this.EffectiveValue;

				// DateTime.MaxValue cannot move forward an hour because AddHours would throw.
				if (this.DisplayValue.Value == DateTime.MaxValue)
					return DateTime.MaxValue;

				// Wrap carries across the date: 23:30 becomes 00:30 on the next day.
				if (this.SpinBehavior == SpinBehavior.Wrap) {
					try {
						return this.Range(this.DisplayValue.Value.AddHours(1));
					}
					catch (ArgumentOutOfRangeException) {
						return this.DisplayValue;
					}
				}

				// Mirrors the decrement order. 11 always steps up to 12 in the same half (hour 0
				// or 12), while 12 steps up to 1 only under non-default behavior.
				if (this.Is12HourClock) {
					if (11 == this.DisplayValue.Value.Hour)
						return this.AdjustHour(0, true);
					else if (23 == this.DisplayValue.Value.Hour)
						return this.AdjustHour(12, true);
					else if (this.DisplayValue.Value.Hour == 0) {
						if (this.SpinBehavior != default(SpinBehavior))
							return this.AdjustHour(1, true);
					}
					else if (12 == this.DisplayValue.Value.Hour) {
						if (this.SpinBehavior != default(SpinBehavior))
							return this.AdjustHour(13, true);
					}
					else if (this.DisplayValue.Value.Hour < 12) {
						var result = this.AdjustHour(this.DisplayValue.Value.Hour + 1, true);
						if ((!this.DisplayValue.HasValue) || (result != this.DisplayValue.Value))
							return result;
						// If Range holds the step at Maximum, non-default behavior jumps to the
						// bottom of the half instead of stopping.
						if ((this.SpinBehavior != default(SpinBehavior)) && (result == this.Maximum))
							return this.AdjustHour(0, true);
					}
					else {
						var result = this.AdjustHour(this.DisplayValue.Value.Hour + 1, true);
						if ((!this.DisplayValue.HasValue) || (result != this.DisplayValue.Value))
							return result;
						if ((this.SpinBehavior != default(SpinBehavior)) && (result == this.Maximum))
							return this.AdjustHour(12, true);
					}
				}
				else {
					if (23 == this.DisplayValue.Value.Hour) {
						if (this.SpinBehavior != default(SpinBehavior))
							return this.AdjustHour(0, true);
					}
					else {
						var result = this.AdjustHour(this.DisplayValue.Value.Hour + 1, true);
						if ((!this.DisplayValue.HasValue) || (result != this.DisplayValue.Value))
							return result;
						if ((this.SpinBehavior != default(SpinBehavior)) && (result == this.Maximum))
							return this.AdjustHour(0, true);
					}
				}
				return this.DisplayValue;
			}
		}
		
		/// <summary>
		/// Gets a value indicating that the part value is 12-hour clock format.
		/// </summary>
		/// <value><c>true</c> if the hour value is 12-hour format.</value>
		private bool Is12HourClock {
			// Only the two 12-hour formats count; every other format is handled as 24-hour.
			get { return (DateTimeFormatInfo.Hour12Clock == this.Format) || (DateTimeFormatInfo.Hour12Lowercase == this.Format); }
		}

		/// <summary>
		/// Determines if the specified text represents a valid hour value for the current 12/24-hour clock mode.
		/// </summary>
		/// <param name="value">The <see cref="String"/>.</param>
		/// <param name="hour">The validated hour value.</param>
		/// <returns><b>true</b> if the specified text is a valid hour value for the current 12/24-hour clock mode; otherwise, <b>false</b>.</returns>
		private bool ParseTimePart(string value, out int hour) {
			// int.TryParse also accepts surrounding whitespace and a leading sign, so " +7" parses
			// as 7.
			if (int.TryParse(value, out hour)) {
				if (this.Is12HourClock) {
					if ((hour >= 1) && (hour <= 12))
						return true;
				}
				else {
					if ((hour >= 0) && (hour <= 23))
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Coerces the format.
		/// </summary>
		/// <param name="value">The value to coerce.</param>
		/// <returns>The coerced value.</returns>
		protected override string CoerceFormat(string value) {
			// Null and unrecognized formats fall back to Hour12Clock. The 24-hour formats match
			// only exactly, so a longer value that starts with one of them is not taken as
			// 24-hour.
			if (value == null)
				return DateTimeFormatInfo.Hour12Clock;
			else if (value.StartsWith(DateTimeFormatInfo.Hour12Lowercase, StringComparison.Ordinal))
				return DateTimeFormatInfo.Hour12Lowercase;
			else if (
				(DateTimeFormatInfo.Hour24Clock == value) ||
				(DateTimeFormatInfo.Hour24Lowercase == value)
			)
				return DateTimeFormatInfo.Hour24Clock;
			else if (value.StartsWith(DateTimeFormatInfo.Hour12Clock, StringComparison.Ordinal))
				return DateTimeFormatInfo.Hour12Clock;
			return DateTimeFormatInfo.Hour12Clock;
		}

		/// <summary>
		/// Determines if the specified text represents valid text for the part's new display value.
		/// </summary>
		/// <param name="text">The <see cref="String"/>.</param>
		/// <returns><b>true</b> if the specified text is valid text; otherwise, <b>false</b>.</returns>
		protected override bool IsValidText(string text) {
			if (string.IsNullOrEmpty(text))
				return true;

			int hour;
			// Empty text and "?" pass without parsing. In 12-hour mode the exact text "12" is
			// accepted, matching TryGetEffectiveValue.
			if (text == "?")
				return true;
			else if (this.Is12HourClock && (text == "12"))
				return true;
			return this.ParseTimePart(text, out hour);
		}

		/// <summary>
		/// Attempts to get the effective value based on the specified string representation of the display value.
		/// </summary>
		/// <param name="stringValue">The <see cref="String"/> representaiton of the display value.</param>
		/// <param name="value">An output <see cref="Nullable{DateTime}"/>.</param>
		/// <returns><b>true</b> if the operation was successful; otherwise, <b>false</b>.</returns>
		protected override bool TryGetEffectiveValue(string stringValue, out DateTime? value) {
			value = null;

			// Empty text succeeds only when null is allowed, and leaves the value null.
			if (string.IsNullOrEmpty(stringValue))
				return this.IsNullAllowed;

			int hour;
			if (this.ParseTimePart(stringValue, out hour)) {
				// 12-hour text is mapped into the current AM/PM half by AdjustHour; 24-hour text
				// is used as the hour directly.
				value = this.AdjustHour(hour, !this.Is12HourClock);
				return true;
			}

			return false;
		}
		
	} // DateTimeHourPart

} // QuaneniaSoftware.Windows.Controls.Editors.Parts
