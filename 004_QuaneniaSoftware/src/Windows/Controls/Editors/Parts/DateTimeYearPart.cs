namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using System.Windows;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	using System.Globalization;
	using QuaneniaSoftware.Windows.Data;
	using System.Diagnostics.CodeAnalysis;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using System.ComponentModel;

	/// <summary>
	/// Represents an editing part for the year of a date/time value.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(false)]
	public class DateTimeYearPart : DateTimePartBase, ISpinnable {
	
		/// <summary>
		/// Digits shown for the year: 2 for "y" and "yy", 4 for "yyyy" and "yyyyy", 5 for any other
		/// format, and 0 when Format is null.
		/// </summary>
		private int yearDigitCount;
	
		/// <summary>
		/// Static constructor.
		/// </summary>
		static DateTimeYearPart() {
			// Register metadata for owned properties
			DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeYearPart), new FrameworkPropertyMetadata(typeof(DateTimeYearPart)));
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeYearPart"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public DateTimeYearPart() {
			this.InitializeFormat();
		}
	
		/// <summary>
		/// Returns a value that indicates if the spinner part can be decremented.
		/// </summary>
		public bool CanDecrement { get { return (this.IsReadOnly == false ? ((this.DisplayValue == null) || (this.GetDecrementedValue()?.Year != this.DisplayValue.Value.Year)) : false); } }
	
		/// <summary>
		/// Returns a value that indicates if the spinner part can be incremented.
		/// </summary>
		public bool CanIncrement { get { return (this.IsReadOnly == false ? ((this.DisplayValue == null) || (this.GetIncrementedValue()?.Year != this.DisplayValue.Value.Year)) : false); } }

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

			// Stepping is allowed while the year differs from the minimum's year. At that year,
			// non-Stop behaviors jump to the maximum year.
			if (minimumValue.Year != this.DisplayValue.Value.Year) return this.GetVal(this.DisplayValue.Value.Year - 1);
			if (this.SpinBehavior != SpinBehavior.Stop) {
				var maximumValue = (this.Maximum == null ? DateTime.MaxValue : this.Maximum.Value);
				return this.GetVal(maximumValue.Year);
			}
            
			return this.DisplayValue;
		}
	
		private DateTime GetVal(int newYear) {
			var val = this.EffectiveValue!.Value;
			// Years are clamped to 1–9999 before AddYears, which throws outside that range.
			// AddYears keeps month, day and time, and moves February 29 to February 28 in a
			// non-leap year.
			var newYearSeed = MathHelper.Range(newYear, DateTime.MinValue.Year, DateTime.MaxValue.Year);
			return Range(val.AddYears(newYearSeed - val.Year));
		}
	
		private DateTime? GetIncrementedValue() {
			if (this.DisplayValue == null) return this.EffectiveValue;

			var maximumValue = (this.Maximum == null ? DateTime.MaxValue : this.Maximum.Value);
			// Mirrors the decrement. At the maximum year, non-Stop behaviors wrap to the minimum
			// year.
			if (maximumValue.Year != this.DisplayValue.Value.Year) return this.GetVal(this.DisplayValue.Value.Year + 1);
			
			if (this.SpinBehavior != SpinBehavior.Stop) {
				var minimumValue = (this.Minimum == null ? DateTime.MinValue : this.Minimum.Value);
				return this.GetVal(minimumValue.Year);
			}
			
			return this.DisplayValue;
		}
		
		private bool TryParseYear(string text, out int year) {
			year = 0;
			if (text == null) return false;
			if ((text == "kk") && (this.yearDigitCount > 3)) return false;

			if (int.TryParse(text, out year) == false) return false;

			// Attempt to four-digitize a short year
			if (text.Length <= 2) {
				year = CultureInfo.CurrentCulture.DateTimeFormat.Calendar.ToFourDigitYear(year);
			}

			// Validate range
			return ((year >= DateTime.MinValue.Year) && (year <= DateTime.MaxValue.Year));
		}
    
		private void InitializeFormat() {
			this.yearDigitCount = 0;
			var format = this.Format;
			if (format != null) {
				switch (format) {
					case "yy":
					case "y":
						this.yearDigitCount = 2;
						break;
					case "yyyyy":
					case "yyyy":
						this.yearDigitCount = 4;
						break;
					default:
						this.yearDigitCount = 5;
						break;
				}
			}

			this.Mask = string.Format(CultureInfo.InvariantCulture, "[0-9]{{{0}}}", this.yearDigitCount);
			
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
				if ((value == "%y") || (value == "yy")) return "yy";
				if (value == "y") return value;
				if (value == "yyyyy") return value;
				// Any other format starting with "%" becomes "%". Everything else, null included,
				// becomes "yyyy".
				if (value.StartsWith(@"%", StringComparison.Ordinal)) return @"%";
			}
			return @"yyyy";		// Invalid formats defer to year 4
		}

		/// <summary>
		/// Returns the string representation of a value.
		/// </summary>
		/// <param name="value">The value to convert to a string.</param>
		/// <returns>The string representation of the value.</returns>
		protected sealed override string? GetString(DateTime? value) {
			return base.GetString(value);
		}
			
		/// <summary>
		/// Gets whether a string is a valid text value.
		/// </summary>
		/// <param name="text">The text value.</param>
		/// <returns>
		/// <c>true</c> if the text is valid; otherwise, <c>false</c>.
		/// </returns>
		protected override bool IsValidText(string? text) {
			// Empty text is accepted so the field can be cleared while typing.
			if (string.IsNullOrEmpty(text)) return true;
			return this.TryParseYear(text!, out var result);
		}
		
		/// <summary>
		/// Called when the value of the <see cref="Format"/> property changes.
		/// </summary>
		/// <param name="oldValue">The old value of the <see cref="Format"/> property.</param>
		/// <param name="newValue">The new value of the <see cref="Format"/> property.</param>
		protected override void OnFormatChanged(string? oldValue, string? newValue) {
			base.OnFormatChanged(oldValue, newValue);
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
			if (string.IsNullOrEmpty(stringValue)) return this.IsNullAllowed;

			if (this.TryParseYear(stringValue!, out var result)) {
				// The parsed year replaces only the year of EffectiveValue, and the rest of the
				// date and time is kept.
				value = this.GetVal(result);
				return true;
			}

			return false;
		}

	}

}
