using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Windows.Controls.Editors;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
    /// <summary>
    /// Represents the minute part of a <see cref="DateTimeEditor"/>.
    /// </summary>
	[DesignTimeVisible(false)]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class DateTimeMinutePart : QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.DateTimePartBase, ISpinnable {

		/// <summary>
		/// Initializes the <see cref="DateTimeMinutePart"/> class.
		/// </summary>
		static DateTimeMinutePart() {
			// Points the default style key at this type so the part uses its own theme style.
			System.Windows.FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeMinutePart), new System.Windows.FrameworkPropertyMetadata(typeof(DateTimeMinutePart)));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeMinutePart"/> class.
		/// </summary>
		public DateTimeMinutePart()
			: base() {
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
				// Refused while read-only and always allowed from an empty value. Otherwise it is
				// allowed only if the step changes the value, so a value held at a limit disables
				// the spinner.
				var currentValue = this.DisplayValue;
				if (this.IsReadOnly)
					return false;
				if (!currentValue.HasValue)
					return true;
				var newValue = DecrementedValue;
				return (
					(!newValue.HasValue) ||
					(newValue.Value != currentValue.Value)
				);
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
				var currentValue = this.DisplayValue;
				if (this.IsReadOnly)
					return false;
				if (!currentValue.HasValue)
					return true;
				var newValue = (DateTime?)IncrementedValue;
				return	((!newValue.HasValue) || (newValue.Value != currentValue.Value));
			}
		}

		/// <summary>
		/// Decrements the value for the editing instance using the current spinner logic.
		/// </summary>
		public void Decrement() {
			if (this.IsReadOnly)
				return;
			this.DisplayValue = DecrementedValue;
			// Committed at once with the SpinnerChange trigger.
			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Gets a value indicating the value when when the <see cref="Decrement"/> method is called.
		/// </summary>
		/// <returns>The value when when the <see cref="Decrement"/> method is called.</returns>
		private DateTime? DecrementedValue {
			get {
				// Return when there is nothing to do
				if (!this.DisplayValue.HasValue)
					return this.EffectiveValue;
				// DateTime.MinValue cannot move back a minute because AddMinutes would throw.
				if (this.DisplayValue.Value == DateTime.MinValue)
					return DateTime.MinValue;

				// Wrap carries into the hour: 10:00 becomes 09:59. A step below the DateTime range
				// leaves the value as it is.
				if (this.SpinBehavior == SpinBehavior.Wrap) {
					try {
						return this.Range(this.DisplayValue.Value.AddMinutes(-1));
					}
					catch (ArgumentOutOfRangeException) {
						return this.DisplayValue;
					}
				}

				// Other behaviors stay within the hour. Minute 0 goes to 59 of the same hour
				// (10:00 to 10:59) only when SpinBehavior is not the default; with the default it
				// stops.
				if (this.DisplayValue.Value.Minute == 0) {
					if (this.SpinBehavior != default(SpinBehavior))
						return this.AdjustMinute(59);
				}
				else {
					var result = this.AdjustMinute(this.DisplayValue.Value.Minute - 1);
					if ((!this.DisplayValue.HasValue) || (result != this.DisplayValue.Value))
						return result;
					// If Range holds the step at Minimum, non-default behavior jumps to minute 59.
					if ((this.SpinBehavior != default(SpinBehavior)) && (result == this.Minimum))
						return this.AdjustMinute(59);
				}

				return this.DisplayValue;
			}
		}

		/// <summary>
		/// Adjusts the current value by setting the minute to the specified value.
		/// </summary>
		/// <param name="minute">The adjusted time value.</param>
		/// <returns>The result value.</returns>
		private DateTime AdjustMinute(int minute) {
			var currentValue = this.EffectiveValue.Value;
			// Requires EffectiveValue to have a value. The minute is clamped to 0-59 and shifted
			// by the difference, keeping the date, hour and seconds: 10:45 with minute 5 adds -40
			// minutes to give 10:05.
			return this.Range(currentValue.AddMinutes(QuaneniaSoftware.Windows.Data.MathHelper.Range(minute, 0, 59) - currentValue.Minute));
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
		/// Gets a value indicating the value when when the <see cref="Increment"/> method is called.
		/// </summary>
		/// <returns>The value when when the <see cref="Increment"/> method is called.</returns>
		private DateTime? IncrementedValue {
			get {
				// Return when there is nothing to do
				if (!this.DisplayValue.HasValue)
					return this.EffectiveValue;
				// DateTime.MaxValue cannot move forward a minute because AddMinutes would throw.
				if (this.DisplayValue.Value == DateTime.MaxValue)
					return DateTime.MaxValue;

				if (this.SpinBehavior == SpinBehavior.Wrap) {
					try {
						// Wrap carries into the hour: 10:59 becomes 11:00.
						return this.Range(this.DisplayValue.Value.AddMinutes(1));
					}
					catch (ArgumentOutOfRangeException) {
						return this.DisplayValue;
					}
				}

				// Minute 59 goes to 0 of the same hour only under non-default behavior.
				if (59 == this.DisplayValue.Value.Minute) {
					if (this.SpinBehavior != default(SpinBehavior))
						return this.AdjustMinute(0);
				}
				else {
					var result = this.AdjustMinute(this.DisplayValue.Value.Minute + 1);
					if ((!this.DisplayValue.HasValue) || (result != this.DisplayValue.Value))
						return result;
					// If Range holds the step at Maximum, non-default behavior jumps to minute 0.
					if ((this.SpinBehavior != default(SpinBehavior)) && (result == this.Maximum))
						return this.AdjustMinute(0);
				}

				return this.DisplayValue;
			}
		}

		/// <summary>
		/// Determines if the specified text represents a valid minute value.
		/// </summary>
		/// <param name="value">The <see cref="String"/>.</param>
		/// <param name="minute">The validated minute value.</param>
		/// <returns><b>true</b> if the specified text is a valid minute value; otherwise, <b>false</b>.</returns>
		private static bool ParseTimePart(string value, out int minute) {
			// int.TryParse accepts surrounding whitespace and a sign; only 0-59 is valid.
			if (int.TryParse(value, out minute))
				return ((minute >= 0) && (minute <= 59));
			return false;
		}

		/// <summary>
		/// Coerces the format.
		/// </summary>
		/// <param name="value">The value to coerce.</param>
		/// <returns>The coerced value.</returns>
		protected override string CoerceFormat(string value) {
			// Null, or any value not starting with MinuteSingleDigit, becomes MinuteDoubleDigit.
			if ((value != null) && (value.StartsWith(DateTimeFormatInfo.MinuteSingleDigit, StringComparison.Ordinal)))
				return DateTimeFormatInfo.MinuteSingleDigit;
			return DateTimeFormatInfo.MinuteDoubleDigit;
		}

		/// <summary>
		/// Determines if the specified text represents valid text for the part's new display value.
		/// </summary>
		/// <param name="text">The <see cref="String"/>.</param>
		/// <returns><b>true</b> if the specified text is valid text; otherwise, <b>false</b>.</returns>
		protected override bool IsValidText(string text) {
			// Empty text passes so an entry can be cleared.
			if (string.IsNullOrEmpty(text))
				return true;

			// Validate regular text
			int minute;
			return ParseTimePart(text, out minute);
		}

		/// <summary>
		/// Attempts to get the effective value based on the specified string representation of the display value.
		/// </summary>
		/// <param name="stringValue">The <see cref="String"/> representaiton of the display value.</param>
		/// <param name="value">An output <see cref="Nullable{DateTime}"/>.</param>
		/// <returns><b>true</b> if the operation was successful; otherwise, <b>false</b>.</returns>
		protected override bool TryGetEffectiveValue(string stringValue, out DateTime? value) {
			value = null;

			// Empty text succeeds only when null is allowed, leaving the value null.
			if (string.IsNullOrEmpty(stringValue))
				return this.IsNullAllowed;

			int minute;
			if (ParseTimePart(stringValue, out minute)) {
				// Only the minute changes; the date and hour come from EffectiveValue.
				value = this.AdjustMinute(minute);
				return true;
			}

			return false;
		}

	} // DateTimeMinutePart

} // QuaneniaSoftware.Windows.Controls.Editors.Parts
