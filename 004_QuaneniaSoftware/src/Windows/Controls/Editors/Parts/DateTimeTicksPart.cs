namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	using System.Globalization;
	using System.Diagnostics.CodeAnalysis;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using System.ComponentModel;

	/// <summary>
	/// Represents an editing part for a numeric, ticks-based value.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
  [DesignTimeVisible(false)]
	public class DateTimeTicksPart : DateTimePartBase, ISpinnable {
	
		/// <summary>
		/// Number of fractional-second digits the part edits. The spin step is TicksPerSecond /
		/// 10^fExponent, so 3 gives 10,000,000 / 1,000 = 10,000 ticks (one millisecond).
		/// </summary>
		private int fExponent = 0;
	
		/// <summary>
		/// Static constructor.
		/// </summary>
		static DateTimeTicksPart() {
			// Register metadata for owned properties
			DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeTicksPart), new FrameworkPropertyMetadata(typeof(DateTimeTicksPart)));
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeTicksPart"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public DateTimeTicksPart() {
			// The Format callback only runs on a change, so the exponent, mask and text for the
			// initial Format are set up here.
			this.InitializeFormat();
		}
	
		/// <summary>
		/// Returns a value that indicates if the spinner part can be decremented.
		/// </summary>
		public bool CanDecrement { get { return (this.IsReadOnly == false ? ((this.DisplayValue == null) || (this.DisplayValue != this.GetDecrementedValue())) : false); } }
	
		/// <summary>
		/// Returns a value that indicates if the spinner part can be incremented.
		/// </summary>
		public bool CanIncrement { get { return (this.IsReadOnly == false ? ((this.DisplayValue == null) || (this.DisplayValue != this.GetIncrementedValue())) : false); } }

		/// <summary>
		/// Decrements the value of the spinner part.
		/// </summary>
		public void Decrement() {
			if (this.IsReadOnly) return;
			this.DisplayValue = this.GetDecrementedValue();
			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}
	
		/// <summary>
		/// Increments the value of the spinner part.
		/// </summary>
		public void Increment() {
			if (this.IsReadOnly) return;
			this.DisplayValue = this.GetIncrementedValue();
			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}

		private DateTime? GetDecrementedValue() {
			if (this.DisplayValue == null) return this.EffectiveValue;
			var minimumValue = (this.Minimum == null ? DateTime.MinValue : this.Minimum.Value);
			var maximumValue = (this.Maximum == null ? DateTime.MaxValue : this.Maximum.Value);

			if (this.Format == null) {
				var resultValue = CoerceTicks(this.DisplayValue.Value.Ticks - 1);
				if (resultValue != this.DisplayValue) return resultValue;
				// Stepping past the lower limit leaves the value unchanged, so here a non-Stop
				// behavior jumps to the maximum tick count.
				if ((this.SpinBehavior != SpinBehavior.Stop) && (resultValue == minimumValue)) return CoerceTicks(maximumValue.Ticks);
			}
			else {
				var tickStep = this.GetTimeStepWithSpin();
				// Wrap moves the whole value, so the seconds carry. The other behaviors keep the
				// second fixed and move only its fraction.
				if (this.SpinBehavior == SpinBehavior.Wrap) return Range(this.DisplayValue.Value.AddTicks(-tickStep));

				// The largest fraction that is a whole number of steps, e.g. 10,000,000 - 10,000 =
				// 9,990,000 ticks for three digits.
				var wrapTicks = TimeSpan.FromSeconds(1).Ticks - tickStep;
				var curTicks = this.DisplayValue.Value.Ticks % TimeSpan.FromSeconds(1).Ticks;
				// The fraction is already zero: Stop stays put, and any other non-Wrap behavior
				// rolls to the top fraction of the same second.
				if (curTicks == 0) {
					if (this.SpinBehavior != SpinBehavior.Stop) return CoerceTicks(wrapTicks);
				}
				else {
					var result = CoerceTicks(curTicks - tickStep);
					if (result != this.DisplayValue) return result;
					if ((this.SpinBehavior != SpinBehavior.Stop) && (result == minimumValue)) return CoerceTicks(wrapTicks);
				}
			}
			
			return this.DisplayValue;
		}

		private DateTime CoerceTicks(long ticks) {
			// Clamp to the DateTime tick range first, since constructing a DateTime from an
			// out-of-range count throws.
			if (this.Format == null) return this.Range(new DateTime(Math.Min(Math.Max(ticks, DateTime.MinValue.Ticks), DateTime.MaxValue.Ticks)));

			// Clear the fractional seconds part
			var value = this.EffectiveValue!.Value;
			// Replaces only the fraction of EffectiveValue, which must be non-null. E.g.
			// 12:00:05.3 with 7,000,000 ticks gives 12:00:05.7.
			return value.AddTicks(ticks - (value.Ticks % TimeSpan.TicksPerSecond));
		}

		private DateTime? GetIncrementedValue() {
			if (this.DisplayValue == null) return this.EffectiveValue;
			var minimumValue = (this.Minimum == null ? DateTime.MinValue : this.Minimum.Value);
			var maximumValue = (this.Maximum == null ? DateTime.MaxValue : this.Maximum.Value);

			if (this.Format == null) {
				var resultValue = CoerceTicks(this.DisplayValue.Value.Ticks + 1);
				if (resultValue != this.DisplayValue) return resultValue;
				if ((this.SpinBehavior != SpinBehavior.Stop) && (resultValue == maximumValue)) return CoerceTicks(minimumValue.Ticks);
			}
			else {
				var tickStep = this.GetTimeStepWithSpin();
				if (this.SpinBehavior == SpinBehavior.Wrap) return Range(this.DisplayValue.Value.AddTicks(tickStep));

				var wrapTicks = TimeSpan.FromSeconds(1).Ticks - tickStep;
				var curTicks = this.DisplayValue.Value.Ticks % TimeSpan.FromSeconds(1).Ticks;
				// At the top fraction, non-Stop behaviors roll back to zero within the same
				// second, not into the next one.
				if (wrapTicks == curTicks) {
					if (this.SpinBehavior != SpinBehavior.Stop) return CoerceTicks(0);
				}
				else {
					var result = CoerceTicks(curTicks + tickStep);
					if (result != this.DisplayValue) return result;
					if ((this.SpinBehavior != SpinBehavior.Stop) && (result == maximumValue)) return CoerceTicks(0);
				}
			}
			
			return this.DisplayValue;
		}
		
		private long GetTimeStepWithSpin() {
			// With no format, raw ticks step by one.
			return (this.Format == null ? 1 : (TimeSpan.TicksPerSecond / (long)Math.Pow(10, this.fExponent)));
		}

		private static long GetWholePowerOfTen(long seed, long power) {
			var value = Math.Pow(seed, power);
			// Math.Pow works in doubles, so results at or past long.MaxValue, or casts that turn
			// negative, are pinned to long.MaxValue. This lets the search loop end, e.g. 10^19
			// gives long.MaxValue.
			return (value >= long.MaxValue ? long.MaxValue : (((long)value < 0) ? long.MaxValue : (long)value));
		}
    
		private void InitializeFormat() {
			var format = this.Format;
			if (format != null) {
				if ((format == "h:mm:ss.f") || (format == "hh:mm:ss.f")) fExponent = 1;					// One tenth
				else if ((format == "h:mm:ss.ff") || (format == "hh:mm:ss.ff")) fExponent = 2;	// One hundreth
				else if ((format == "h:mm:ss.fff") || (format == "hh:mm:ss.fff")) fExponent = 3;	// One thousandth
				else if ((format == "h:mm:ss.ffff") || (format == "hh:mm:ss.ffff")) fExponent = 4;	// One ten-thousandth
				else if ((format == "h:mm:ss.fffff") || (format == "hh:mm:ss.fffff")) fExponent = 5;	// One hundred-thousandth
				else if ((format == "h:mm:ss.ffffff") || (format == "hh:mm:ss.ffffff")) fExponent = 6;// One millionth
				else if ((format == "h:mm:ss.fffffff") || (format == "hh:mm:ss.fffffff")) fExponent = 7;// One tick
				else fExponent = 0;
			}
			else {
				// Get the greatest power of ten not exceeding the maximum tick count
				var exponent = 0;
				// DateTime.MaxValue.Ticks lies between 10^18 and 10^19, so this leaves the
				// exponent at 18.
				for (var greatest = DateTime.MaxValue.Ticks; greatest >= GetWholePowerOfTen(10, exponent + 1); exponent++);
				this.fExponent = exponent;
			}

			// The mask ends with the digit count, e.g. "00003" for three fractional digits.
			this.Mask = string.Format(CultureInfo.InvariantCulture, "0000{0}", this.fExponent);

			// Begin and end are paired in finally so a throwing GetString cannot leave the update
			// open.
			this.BeginStringValueUpdate();
			try {
				this.StringValue = this.GetString(this.DisplayValue);
			}
			finally {
				this.EndStringValueUpdate();
			}
		}
	
		/// <summary>
		/// Coerces the format to a valid value.
		/// </summary>
		/// <param name="value">The format value to coerce.</param>
		/// <returns>The coerced format value.</returns>
		protected override string? CoerceFormat(string? value) {
			if (value != null) {
				if (value == "h:mm:ss.ff") return value;
				if (value == "h:mm:ss.fff") return value;
				if (value == "h:mm:ss.ffff") return value;
				if (value == "h:mm:ss.fffff") return value;
				if (value == "h:mm:ss.ffffff") return value;
				if (value == "h:mm:ss.fffffff") return value;
				// "T" maps to the two-digit-hour, one-digit form. Any other unrecognized text
				// falls to "h:mm:ss.f". Null is kept and selects raw-ticks mode.
				if ((value == "T") || (value == "hh:mm:ss.f")) return "hh:mm:ss.f";
				if (value == "hh:mm:ss.ff") return value;
				if (value == "hh:mm:ss.fff") return value;
				if (value == "hh:mm:ss.ffff") return value;
				if (value == "hh:mm:ss.fffff") return value;
				if (value == "hh:mm:ss.ffffff") return value;
				if (value == "hh:mm:ss.fffffff") return value;
				return "h:mm:ss.f";
			}
			return null;
		}

		/// <summary>
		/// Returns the string representation of a value.
		/// </summary>
		/// <param name="value">The value to convert to a string.</param>
		/// <returns>The string representation of the value.</returns>
		protected sealed override string? GetString(DateTime? value) {
			if (value == null) return null;
			if (this.Format != null) {
				var result = value.Value.ToString(this.Format, CultureInfo.CurrentCulture);
				// An empty formatted result shows as "0" so the part is never blank while a value
				// exists.
				return (string.IsNullOrEmpty(result) ? "0" : result);
			}
			return value.Value.Ticks.ToString(CultureInfo.CurrentCulture);
		}
		
		/// <summary>
		/// Called when the value of the <see cref="Format"/> property changes.
		/// </summary>
		/// <param name="oldValue">The old value of the <see cref="Format"/> property.</param>
		/// <param name="newValue">The new value of the <see cref="Format"/> property.</param>
		protected override void OnFormatChanged(string? oldValue, string? newValue) {
			base.OnFormatChanged(oldValue, newValue);
			// Runs after the base so the exponent and mask follow the newly set Format.
			this.InitializeFormat();
		}
		
		/// <summary>
		/// Attempts to get a value based on a string.
		/// </summary>
		/// <param name="stringValue">The string value.</param>
		/// <param name="value">A <see cref="Nullable{DateTime}"/> value.</param>
		/// <returns>
		/// <c>true</c> if a string could be converted; otherwise, <c>false</c>.
		/// </returns>
		protected override bool TryGetEffectiveValue(string? stringValue, out DateTime? value) {
			value = null;
			// Empty text succeeds only when null is allowed, and the value is then null.
			if (string.IsNullOrEmpty(stringValue)) return this.IsNullAllowed;

			if (this.Format == null) {
				if (long.TryParse(stringValue, out var result)) {
					value = this.CoerceTicks(result);
					return true;
				}
			}
			else if (DateTime.TryParseExact(stringValue, new string[] { "h:mm:ss.fffffff", "h:mm:ss.ffffff", "h:mm:ss.fffff", "h:mm:ss.ffff", "h:mm:ss.fff", "h:mm:ss.ff", "h:mm:ss.f" }, CultureInfo.CurrentCulture.DateTimeFormat, System.Globalization.DateTimeStyles.AllowWhiteSpaces, out var result)) {
				value = this.CoerceTicks(result.Ticks % TimeSpan.TicksPerSecond);
				return true;
			}

			return false;
		}

	}

}
