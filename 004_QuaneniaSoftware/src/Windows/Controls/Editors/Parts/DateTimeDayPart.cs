namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Windows;
	using QuaneniaSoftware.Internal;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	using QuaneniaSoftware.Windows.Data;
	
	/// <summary>
	/// Represents a part for editing the day of the month from an associated <see cref="DateTime"/> value.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]  // Current library requirements and practicality of workaround; Library consistency and centralization of logic
	[DesignTimeVisible(false)]  // WPF Designer Bug workaround
	public class DateTimeDayPart : DateTimePartBase, ISpinnable {
		
		//======================================================
		// Constructors
		//======================================================
		
		/// <summary>
		/// Initializes the <see cref="DateTimeDayPart"/> class.
		/// </summary>
		static DateTimeDayPart() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeDayPart), new FrameworkPropertyMetadata(typeof(DateTimeDayPart)));
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DateTimeDayPart"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]  // There is no risk by the compiled classes
		public DateTimeDayPart() : base() {
			// This runs a virtual call from the constructor. GetString is sealed in this class, so
			// no further-derived override can run before its own constructor does.
			this.UpdateDefaults();
		}

		//======================================================
		// Public Properties
		//======================================================

		#region CanDecrement

		/// <summary>
		/// Gets a value indicating whether the item can be decremented.
		/// </summary>
		/// <value>
		/// <see langword="true" /> if the <see cref="Decrement"/> method will perform an action; otherwise, <see langword="false" />.
		/// </value>
		public bool CanDecrement {
			get {
				if (IsReadOnly)
					return false;

				// If there's no value, allow decrement
				if (!DisplayValue.HasValue)
					return true;

				var tempValue = this.GetDecrementValue();
				if (tempValue.HasValue) 
					return tempValue.Value != DisplayValue.Value;

				return true;
			}
		}

		#endregion
		#region CanIncrement

		/// <summary>
		/// Gets a value indicating whether the item can be incremented.
		/// </summary>
		/// <value>
		/// <see langword="true" /> if the <see cref="Increment"/> method will perform an action; otherwise, <see langword="false" />.
		/// </value>
		public bool CanIncrement {
			get {
				if (IsReadOnly)
					return false;

				// If there's no value, allow increment
				if (!DisplayValue.HasValue)
					return true;

				var tempValue = this.GetIncrementValue();
				if (tempValue.HasValue)
					return tempValue.Value != DisplayValue.Value;

				return true;
			}
		}
		#endregion
		//======================================================
		// Public Methods
		//======================================================
		
		#region Decrement
		
		/// <summary>
		/// Decrements the item.
		/// </summary>
		public void Decrement() {
			if (!this.IsReadOnly) {
				this.DisplayValue = this.GetDecrementValue();
				CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
			}
		}

		#endregion

		#region Increment
		
		/// <summary>
		/// Increments the item.
		/// </summary>
		public void Increment() {
			if (!this.IsReadOnly) {
				this.DisplayValue = this.GetIncrementValue();
				CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
			}
		}

		#endregion
		
		//======================================================
		// Private Methods
		//======================================================
		
		#region GetDay

		private int GetDay() {
			// Returns the number of days in the month, not the day. Example: February 2024 on a
			// Gregorian calendar gives 29.
			if (this.DisplayValue != null)
				return GetDay(this.DisplayValue.Value);
			else
				return GetDay(this.EffectiveValue.Value);
		}
		
		#endregion
		
		#region GetDay
		private static int GetDay(DateTime value) {
			// Year and month come from the culture's calendar, which can differ from DateTime.Year
			// and DateTime.Month.
			var calendar = CultureInfo.CurrentCulture.Calendar;
			var year = calendar.GetYear(value);
			var month = calendar.GetMonth(value);

			return calendar.GetDaysInMonth(year, month);
		}
		#endregion

		#region GetDecrementValue

		private DateTime? GetDecrementValue() {
			if (!this.DisplayValue.HasValue)
				return this.EffectiveValue;

			if (this.DisplayValue.Value == DateTime.MinValue)
				return DateTime.MinValue;

			if (SpinBehavior.Wrap == this.SpinBehavior) {
				try {
					return this.Range(this.DisplayValue.Value.AddDays(-1));
				}
				catch (ArgumentOutOfRangeException) { }
			}
			else {
				// Day 1 wraps to the last day of the month for any behaviour except None. The
				// month length comes from DisplayValue, while the move itself is applied to
				// EffectiveValue.
				if (1 == CultureInfo.CurrentCulture.Calendar.GetDayOfMonth(this.DisplayValue.Value)) {
					if (this.SpinBehavior != SpinBehavior.None)
						return GetDay(GetDay());
				}
				else {
					var tempValue = GetDay(CultureInfo.CurrentCulture.Calendar.GetDayOfMonth(this.DisplayValue.Value) - 1);
					if (tempValue != this.DisplayValue.GetValueOrDefault()) {
						return tempValue;
					}
					else if (this.SpinBehavior != SpinBehavior.None) {
						// An unchanged result means the step was held at the limit. It wraps only
						// when that limit is Minimum.
						if (tempValue == this.Minimum)
							return GetDay(GetDay());
					}
				}
			}

			return this.DisplayValue;
		}

		#endregion
		#region GetDay
		/// <summary>
		/// Moves EffectiveValue to the given day of its month, clamping the day to 1..lastDay.
		/// Example: Jan 10 with day 45 gives 31, so +21 days, landing on Jan 31.
		/// </summary>
		private DateTime GetDay(int day) {
			var value = this.EffectiveValue.Value;
			var calendar = CultureInfo.CurrentCulture.Calendar;
			var year = calendar.GetYear(value);
			var month = calendar.GetMonth(value);
			var lastDay = calendar.GetDaysInMonth(year, month);

			return this.Range(value.AddDays(MathHelper.Range(day, 1, lastDay) - calendar.GetDayOfMonth(value)));
		}
		#endregion

		#region GetIncrementValue

		private DateTime? GetIncrementValue() {
			if (!this.DisplayValue.HasValue)
				return EffectiveValue;

			if (this.DisplayValue.Value == DateTime.MaxValue)
				return DateTime.MaxValue;

			if (SpinBehavior.Wrap == this.SpinBehavior) {
				try {
					return this.Range(this.DisplayValue.Value.AddDays(1));
				}
				catch (ArgumentOutOfRangeException) { }
			}
			else {
				// On the month's last day, increment wraps to day 1 unless the behaviour is None.
				if (this.GetDay() == CultureInfo.CurrentCulture.Calendar.GetDayOfMonth(this.DisplayValue.Value)) {
					if (this.SpinBehavior != SpinBehavior.None)
						return GetDay(1);
				}
				else {
					var tempValue = GetDay(CultureInfo.CurrentCulture.Calendar.GetDayOfMonth(this.DisplayValue.Value)+ 1);
					if (tempValue != this.DisplayValue.GetValueOrDefault()) {
						return tempValue; 
					}
					else if (this.SpinBehavior != SpinBehavior.None) {
						if (tempValue == this.Maximum)
							return GetDay(1);
					}
				}
			}

			return this.DisplayValue;
		}

		#endregion
		#region GetEffectiveValue

		/// <summary>
		/// Text that cannot be parsed keeps the current effective value, and empty text gives null.
		/// </summary>
		private DateTime? GetEffectiveValue(string stringValue) {
			if (!string.IsNullOrEmpty(stringValue)) {
				int value;
				if (GetValue(stringValue, out value))
					return GetDay(value);
				else
					return EffectiveValue;
			}

			return null;
		}
		#endregion
		#region GetValue
		/// <summary>
		/// Numbers outside 1..days-in-month parse but still fail. Example: 0, 32, or 30 in February
		/// all return false.
		/// </summary>
		private bool GetValue(string stringValue, out int value) {
			if (int.TryParse(stringValue, out value))
				return (value >= 1) && (value <= this.GetDay());
			else
				return false;
		}
		#endregion

		#region UpdateDefaults

		private void UpdateDefaults() {
			this.Mask = ResourceStrings.oHi(39212);
			// The finally block closes the update scope even if GetString throws.
			this.BeginStringValueUpdate();
			try { this.StringValue = this.GetString(this.DisplayValue); }
			finally { this.EndStringValueUpdate(); }
		}

		#endregion

		//======================================================
		// Protected Methods
		//======================================================
		
		#region CoerceFormat
		
		/// <summary>
		/// Coerces the <see cref="Format"/> to the value that will be used internally by the part.
		/// </summary>
		/// <param name="value"><see cref="Format"/> value to coerce.</param>
		/// <returns>
		/// The <see cref="Format"/> value that will be used internally by the part.
		/// </returns>
		protected override string CoerceFormat(string value) {
			if (value == null) return ResourceStrings.oHi(39238);
			// Only an exact match keeps this format; anything else, including null, gets the
			// default.
			if (ResourceStrings.oHi(39230) == value) return ResourceStrings.oHi(39230);
			return ResourceStrings.oHi(39238);
		}
		#endregion
		#region GetString

		/// <summary>
		/// Returns the string representation of the specified value.
		/// </summary>
		/// <param name="value">The value whose string representation is desired.</param>
		/// <returns>The string representation of the current value.</returns>
		protected sealed override string GetString(DateTime? value) {
			return base.GetString(value);
		}
		#endregion
		#region IsValidText

		/// <summary>
		/// Determines whether the specified text is valid.
		/// </summary>
		/// <param name="text">The text to evaluate.</param>
		/// <returns>
		/// 	<see langword="true" /> if the specified text is valid; otherwise, <see langword="false" />.
		/// </returns>
		protected override bool IsValidText(string text) {
			// Empty text counts as valid, so the field can be cleared while typing. Two fixed
			// strings are also accepted as they stand.
			if (!string.IsNullOrEmpty(text)) {
				if ((text == ResourceStrings.oHi(31084)) || (text == ResourceStrings.oHi(1164))) return true;

				int value;
				return this.GetValue(text, out value);
			}
			else return true;
		}
		#endregion
		#region TryGetEffectiveValue

		/// <summary>
		/// Attempts to get the effective <see cref="DateTime"/> from the specified string.
		/// </summary>
		/// <param name="stringValue">The <see cref="String"/> to parse.</param>
		/// <param name="value">When this method returns, contains the effective <see cref="DateTime"/> that was parsed from <paramref name="stringValue"/>, if the parse succeeded; otherwise, this method returns the current effective value.</param>
		/// <returns><see langword="true"/> if the parse succeeded; otherwise, <see langword="false"/>.</returns>
		protected override bool TryGetEffectiveValue(string stringValue, out DateTime? value) {
			value = null;

			if (!string.IsNullOrEmpty(stringValue)) {
				DateTime datetime;
				int val;
				// An out-of-range day fails and value stays null.
				if (this.GetValue(stringValue, out val)) {
					datetime = GetDay(val);
					value = datetime;
					return true;
				}
				return false;
			}
			else {
				// Empty text succeeds only when null is allowed.
				return this.IsNullAllowed;
			}
		}
		#endregion

	}
}
