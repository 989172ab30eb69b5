namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using System.Windows;
	using QuaneniaSoftware.Internal;
	using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	using QuaneniaSoftware.Windows.Data;
	
	/// <summary>
	/// Represents a part for editing the day of week from an associated <see cref="DateTime"/> value.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]  // Current library requirements and practicality of workaround; Library consistency and centralization of logic
	public class DateTimeDayOfWeekPart : DateTimePartBase, ISpinnable {

		//======================================================
		// Static Members
		//======================================================
		
		private static readonly string[] abbreviatedDayNames;
		private static readonly string[] dayNames;

		/// <summary>
		/// Initializes the <see cref="DateTimeDayOfWeekPart"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]  // Readability and greater ability to support future changes
		static DateTimeDayOfWeekPart() {
			// Registers this type as its own default style key so the theme style written for this
			// part is the one applied, not the base part's style.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeDayOfWeekPart), new FrameworkPropertyMetadata(typeof(DateTimeDayOfWeekPart)));
			
			// Parse the day name arrays
			var abbreviatedDayNamesList = new List<string>();
			// Day names are read once, when the type is first used, from the culture current at
			// that moment. A later change of CurrentCulture does not reach these arrays.
			abbreviatedDayNamesList.AddRange(CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames);
			// Walks backwards so that RemoveAt only shifts entries that have already been checked.
			for (int i = abbreviatedDayNamesList.Count - 1; i >= 0; i--) {
				if (string.IsNullOrEmpty(abbreviatedDayNamesList[i]))
					abbreviatedDayNamesList.RemoveAt(i);
			}

			// Full names get the same empty-entry filtering as the abbreviated names. Position i
			// is later cast to DayOfWeek, so index 0 is read as Sunday.
			var dayNamesList = new List<string>();
			dayNamesList.AddRange(CultureInfo.CurrentCulture.DateTimeFormat.DayNames);
			for (int i = dayNamesList.Count - 1; i >= 0; i--) {
				if (string.IsNullOrEmpty(dayNamesList[i]))
					dayNamesList.RemoveAt(i);
			}
			
			dayNames = dayNamesList.ToArray();
			abbreviatedDayNames = abbreviatedDayNamesList.ToArray();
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

				// A computed value equal to the current one means a spin would change nothing, so
				// the button reports it cannot act.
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

		#region Decrement
		
		/// <summary>
		/// Decrements the item.
		/// </summary>
		public void Decrement() {
			if (!this.IsReadOnly) {
				this.DisplayValue = this.GetDecrementValue();
				// The value is committed straight away, tagged as a spinner change, rather than
				// waiting for the text to be confirmed.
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

		#region AbbreviatedDayNames
		
		/// <summary>
		/// Gets an enumerable set of abbreviated day names of the current culture.
		/// </summary>
		/// <value>An enumerable set of abbreviated day names of the current culture.</value>
		public static IEnumerable<string> AbbreviatedDayNames {
			get { return abbreviatedDayNames; }
		}
		
		#endregion

		#region DayNames
		
		/// <summary>
		/// Gets an enumerable set of full day names of the current culture.
		/// </summary>
		/// <value>An enumerable set of full day names of the current culture.</value>
		public static IEnumerable<string> DayNames {
			get {  return dayNames; }
		}
		
		#endregion
		#region CoerceFormat
		
		/// <summary>
		/// Coerces the <see cref="Format"/> to the value that will be used internally by the part.
		/// </summary>
		/// <param name="value"><see cref="Format"/> value to coerce.</param>
		/// <returns>
		/// The <see cref="Format"/> value that will be used internally by the part.
		/// </returns>
		protected override string CoerceFormat(string value) {
			// Null and any unrecognised format both fall back to the same default.
			if (value == null) return ResourceStrings.oHi(39202);
			// This is an ordinal prefix test. Any format that begins with this string collapses to
			// exactly this string.
			if (value.StartsWith(ResourceStrings.oHi(39190), StringComparison.Ordinal)) return ResourceStrings.oHi(39190);
			return ResourceStrings.oHi(39202);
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
			var result = false;
			value = null;

			// Abbreviated names are tried before full names, and both comparisons ignore case
			// under the current culture. Text that matches neither returns false with value left
			// null.
			if (!string.IsNullOrEmpty(stringValue)) {
				for (int i = 0; i < abbreviatedDayNames.Length; i++) {
					if (abbreviatedDayNames[i].Equals(stringValue, StringComparison.CurrentCultureIgnoreCase)) {
						value = GetDayOfWeek((System.DayOfWeek)i);
						return true;
					}
				}

				for (int i = 0; i < dayNames.Length; i++) {
					if (dayNames[i].Equals(stringValue, StringComparison.CurrentCultureIgnoreCase)) {
						value = GetDayOfWeek((System.DayOfWeek)i);
						return true;
					}
				}

			}
			else return this.IsNullAllowed;

			return result;
		}
		#endregion

		#region GetDayOfWeek
		
		/// <summary>
		/// Moves EffectiveValue to the target day inside its own week, where the week begins on the
		/// culture's FirstDayOfWeek. EffectiveValue must have a value, or .Value throws.
		/// </summary>
		private DateTime GetDayOfWeek(System.DayOfWeek targetDoW) {
			var value = this.EffectiveValue.Value;
			int target = (int)targetDoW;
			int firstDayOfWeek = (int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;

			// Both indexes are shifted into first..first+6, so their difference is always between
			// -6 and 6. For example, with Monday (1) first, Sunday becomes 7; from Wednesday (3)
			// that is +4, the following Sunday.
			if (target < firstDayOfWeek)
				target += 7;

			int current = (int)value.DayOfWeek;
			if (current < firstDayOfWeek)
				current += 7;

			return this.Range(value.AddDays(MathHelper.Range(target - current, -6, 6)));
		}
		
		#endregion

		#region GetDecrementValue

		/// <summary>
		/// Returning DisplayValue unchanged means "no step possible", and CanDecrement relies on
		/// that.
		/// </summary>
		private DateTime? GetDecrementValue() {
			var value = this.DisplayValue;

			if (!value.HasValue)
				return this.EffectiveValue;

			// MinValue stops here because AddDays(-1) on it would throw.
			if (value.Value == DateTime.MinValue)
				return DateTime.MinValue;

			// Wrap steps a whole calendar day and so crosses week and month ends. If the step
			// leaves the DateTime range, the exception is swallowed and the value stays put.
			if (SpinBehavior.Wrap == this.SpinBehavior) {
				try {
					return this.Range(this.DisplayValue.Value.AddDays(-1));
				}
				catch (ArgumentOutOfRangeException) { }
			}
			else {
				var tempValue = this.DisplayValue.Value;
				// Sunday, the lowest DayOfWeek value, jumps to Saturday of the same culture week
				// for any behaviour except None.
				if (tempValue.DayOfWeek == 0) {
					if (this.SpinBehavior != SpinBehavior.None)
						return GetDayOfWeek(System.DayOfWeek.Saturday);
				}
				else {
					tempValue = GetDayOfWeek((System.DayOfWeek)(tempValue.DayOfWeek - 1));
					// An unchanged result means the step was held at the limit. It wraps to
					// Saturday only when that limit is Minimum.
					if (tempValue != this.DisplayValue.GetValueOrDefault()) {
						return tempValue;
					}
					else if (this.SpinBehavior != SpinBehavior.None) {
						if (tempValue == this.Minimum)
							return GetDayOfWeek(System.DayOfWeek.Saturday);
					}
				}
			}

			return this.DisplayValue;
		}

		#endregion
		#region GetIncrementValue

		private DateTime? GetIncrementValue() {
			DateTime? value = this.DisplayValue;
			
			if (!value.HasValue)
				return EffectiveValue;

			// MaxValue stops here because AddDays(1) on it would throw.
			if (value.Value == DateTime.MaxValue)
				return DateTime.MaxValue;

			if (SpinBehavior.Wrap == this.SpinBehavior) {
				try {
					return this.Range(this.DisplayValue.Value.AddDays(1));
				}
				catch (ArgumentOutOfRangeException) { }
			}
			else {
				// Saturday, the highest DayOfWeek value, jumps to Sunday of the same culture week
				// for any behaviour except None.
				if (System.DayOfWeek.Saturday == this.DisplayValue.Value.DayOfWeek) {
					if (this.SpinBehavior != SpinBehavior.None)
						return GetDayOfWeek(System.DayOfWeek.Sunday);
				}
				else {
					var tempValue = GetDayOfWeek((System.DayOfWeek)(this.DisplayValue.Value.DayOfWeek + 1));
					if (tempValue != this.DisplayValue.GetValueOrDefault()) {
						return tempValue;
					}
					else if (this.SpinBehavior != SpinBehavior.None) {
						// An unchanged result here wraps to Sunday only when the held value equals
						// Maximum.
						if (tempValue == this.Maximum)
							return GetDayOfWeek(System.DayOfWeek.Sunday);
					}
				}
			}

			return this.DisplayValue;
		}

		#endregion

	}
}
