using QuaneniaSoftware.Windows.Controls.Editors;
using QuaneniaSoftware.Windows.Data;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

	/// <summary>
	/// Represents a part that displays a second within a <see cref="DateTimePartGroup" /> control. 
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[System.ComponentModel.DesignTimeVisible(false)]
	public class DateTimeSecondPart : Primitives.DateTimePartBase, QuaneniaSoftware.Windows.Controls.Editors.Primitives.ISpinnable {
		
		/// <summary>
		/// Performs static initialization for the <see cref="DateTimeSecondPart" /> class.
		/// </summary>
		static DateTimeSecondPart() {
			// Set metadata
			System.Windows.FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeSecondPart), new System.Windows.FrameworkPropertyMetadata(typeof(DateTimeSecondPart)));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeSecondPart"/> class.
		/// </summary>
		public DateTimeSecondPart() {
			this.Mask = new String('#', 2);
		}
		
		/// <summary>
		/// Gets whether <see cref="P:DateTimeSecondPart.DisplayValue" /> can be decremented. 
		/// </summary>
		public bool CanDecrement {
			get {
				if (this.IsReadOnly) return false;
				if (this.DisplayValue != null) {
					var preferredValue = this.GetPreferredComputedPreviousValue();
					if (preferredValue != null) return (preferredValue.Value != this.DisplayValue.Value);
				}
				return true;
			}
		}

		/// <summary>
		/// Gets whether <see cref="P:DateTimeSecondPart.DisplayValue" /> can be incremented. 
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
		/// Decrements the <see cref="P:DateTimeSecondPart.DisplayValue" />.
		/// </summary>
		public void Decrement() {
			if (this.IsReadOnly) return;
			this.DisplayValue = this.GetPreferredComputedPreviousValue();
			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Increments the <see cref="P:DateTimeSecondPart.DisplayValue" />.
		/// </summary>
		public void Increment() {
			if (this.IsReadOnly) return;
			this.DisplayValue = this.GetPreferredComputedNextValue();
			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Gets the value that results from spinning the second down by one.
		/// </summary>
		/// <returns>The previous value.</returns>
		private DateTime? GetPreferredComputedPreviousValue() {
			if (!this.DisplayValue.HasValue) return this.EffectiveValue;
			// AddSeconds(-1) on DateTime.MinValue would throw, so the minimum simply stays put.
			if (DateTime.MinValue == this.DisplayValue.Value) return DateTime.MinValue;

			// Wrap lets the minute change: 10:15:00 steps down to 10:14:59, and 10:15:59 steps up
			// to 10:16:00. Near DateTime.MinValue or MaxValue AddSeconds throws, and the value is
			// kept.
			if (SpinBehavior.Wrap == this.SpinBehavior) {
				try {
					return this.Range(this.DisplayValue.Value.AddSeconds(-1));
				}
				catch (ArgumentOutOfRangeException) {
					return this.DisplayValue;
				}
			}

			// Other modes stay within the minute. Unless NoWrap, second 0 goes to second 59 of the
			// same minute. Under NoWrap it stays, which CanDecrement reports as not spinnable.
			if (this.DisplayValue.Value.Second == 0) {
				if (this.SpinBehavior != SpinBehavior.NoWrap) return this.ComputeDateTimeFromSecond(59);
			}
			else {
				DateTime value = this.ComputeDateTimeFromSecond(this.DisplayValue.Value.Second - 1);
				// If Range clamped the step back onto the current value at Minimum and wrapping is
				// allowed, jump to second 59 instead of getting stuck.
				if (value != this.DisplayValue) return value;
				if ((this.SpinBehavior != SpinBehavior.NoWrap) && (value == this.Minimum)) return this.ComputeDateTimeFromSecond(59);
			}

			return this.DisplayValue;
		}

		/// <summary>
		/// Gets the value that results from spinning the second up by one.
		/// </summary>
		/// <returns>The next value.</returns>
		private DateTime? GetPreferredComputedNextValue() {
			if (!this.DisplayValue.HasValue) return this.EffectiveValue;
			if (DateTime.MaxValue == this.DisplayValue.Value) return DateTime.MaxValue;

			if (SpinBehavior.Wrap == this.SpinBehavior) {
				try {
					return this.Range(this.DisplayValue.Value.AddSeconds(1));
				}
				catch (ArgumentOutOfRangeException) {
					return this.DisplayValue;
				}
			}

			// Unless NoWrap, second 59 goes to second 0 of the same minute without carrying into
			// the next one.
			if (this.DisplayValue.Value.Second == 59) {
				if (this.SpinBehavior != SpinBehavior.NoWrap) return this.ComputeDateTimeFromSecond(0);
			}
			else {
				DateTime value = this.ComputeDateTimeFromSecond(this.DisplayValue.Value.Second + 1);
				if (value != this.DisplayValue) return value;
				// If Range clamped the step back onto the current value at Maximum and wrapping is
				// allowed, jump to second 0 instead of getting stuck.
				if ((this.SpinBehavior != SpinBehavior.NoWrap) && (value == this.Maximum)) return this.ComputeDateTimeFromSecond(0);
			}

			return this.DisplayValue;
		}

		/// <summary>
		/// Computes the effective value with its second replaced by the specified second.
		/// </summary>
		/// <param name="second">The second.</param>
		/// <returns>The computed value.</returns>
		private DateTime ComputeDateTimeFromSecond(int second) {
			// Requires an effective value, since Value throws on null.
			DateTime dateTime = this.EffectiveValue.Value;
			// The second is clamped to 0–59, and only the difference is added, keeping date, hour,
			// minute and fractional seconds. Example: effective 10:15:40 with second 5 gives
			// AddSeconds(-35), which is 10:15:05.
			return this.Range(dateTime.AddSeconds(MathHelper.Range(second, 0, 59) - dateTime.Second));
		}

		/// <summary>
		/// Tries to get the second that the specified text represents.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <param name="second">The second.</param>
		/// <returns><c>true</c> if a second could be read; otherwise, <c>false</c>.</returns>
		private static bool TryGetSecond(string text, out int second) {
			// Only integers from 0 to 59 pass; "60" and "-1" parse but are rejected.
			if (!int.TryParse(text, out second)) return false;
			if (second < 0) return false;
			return (second <= 59);
		}
		
		/// <summary>
		/// Returns a value indicating what modifications should be made to the specified format.
		/// </summary>
		/// <param name="value">The format value being set.</param>
		/// <returns>A value indicating what modifications should be made to the specified format.</returns>
		protected override string CoerceFormat(string value) {
			// The comparison is ordinal and case-sensitive: "%s" is kept, while "%S", null
			// and everything else become "ss".
			if ((value != null) && value.StartsWith("%s", System.StringComparison.Ordinal)) return "%s";
			return "ss";
		}
		
		/// <summary>
		/// Returns a value indicating whether the specified text represents a valid part value.
		/// </summary>
		/// <param name="text">The text to check.</param>
		/// <returns>
		/// <c>true</c> if the text is valid; otherwise, <c>false</c>.
		/// </returns>
		protected override bool IsValidText(string text) {
			// Empty text is valid so the part can be cleared while typing. Unlike the month part,
			// a lone space is not.
			if (String.IsNullOrEmpty(text)) return true;
			int second;
			return (TryGetSecond(text, out second));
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

			int second;
			if (!TryGetSecond(stringValue, out second)) return false;
			value = this.ComputeDateTimeFromSecond(second);
			return true;
		}
		
	}

}
