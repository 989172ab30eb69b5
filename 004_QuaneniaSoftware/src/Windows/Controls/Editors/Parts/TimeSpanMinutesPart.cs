#define CODE_ANALYSIS

using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

	/// <summary>
	/// Represents a TimeSpan part that is bound to the minutes.
	/// </summary>
	/// <remarks>
	/// <p>The valid values range from 0 to 59.</p>
	/// </remarks>
	[System.ComponentModel.DesignTimeVisible(false)]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class TimeSpanMinutesPart : TimeSpanPartBase, ISpinnable {

		/// <summary>
		/// Cached numeric format string. UpdateFormat rebuilds it when MinDigits changes, and
		/// GetString reads it.
		/// </summary>
		private string format;
		
		/// <summary>
		/// Identifies the <see cref="MinDigits"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinDigitsProperty = TimeSpanSecondsPart.MinDigitsProperty.AddOwner(typeof(TimeSpanMinutesPart), new FrameworkPropertyMetadata(1, OnMinDigitsPropertyChanged));

				/// <summary>
		/// Determines whether the specified text is a valid minute value greater than or equal to zero (0).
		/// </summary>
		/// <param name="text">The text to test.</param>
		/// <param name="minutes">The parsed minutes.</param>
		/// <returns>
		/// <c>true</c> if the specified text is valid; otherwise, <c>false</c>.
		/// </returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider", MessageId = "System.Int32.TryParse(System.String,System.Int32@)")]
		private static Boolean IsValidMinutesText(String text, out Int32 minutes) {
			// Int32.TryParse without a provider uses the current culture and allows surrounding
			// whitespace and a leading sign, so " -0 " passes as 0 while "-5" fails the next
			// check.
			if (Int32.TryParse(text, out minutes) == false)
				return false;

			if (minutes < 0)
				return false;

			// Text above 59 is rejected rather than carried over into hours.
			return (minutes <= 59);
		}

		
		/// <summary>
		/// Occurs when the <see cref="MinDigits"/> property value is changed.
		/// </summary>
		/// <param name="obj">The <see cref="DependencyObject"/> whose property is changed.</param>
		/// <param name="e">An <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		private static void OnMinDigitsPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			// MinDigits is shared with TimeSpanSecondsPart through AddOwner, and this callback
			// belongs only to this owner's metadata.
			var self = obj as TimeSpanMinutesPart;

			self?.UpdateFormat();
		}

			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
			static TimeSpanMinutesPart() {
				// Points DefaultStyleKey at this type so the theme style for this part is used
				// instead of the base class style.
				FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TimeSpanMinutesPart), new FrameworkPropertyMetadata(typeof(TimeSpanMinutesPart)));
			}

			/// <summary>
			/// Initializes a new instance of the <see cref="TimeSpanMinutesPart"/> class.
			/// </summary>
			/// <exclude/>
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
			public TimeSpanMinutesPart(){
			this.Mask = ResourceStrings.oHi(39212);
			// Property-changed callbacks do not run for the default MinDigits value, so the format
			// is built here explicitly.
			this.UpdateFormat();
		}

		/// <summary>
		/// Gets a value indicating whether <see cref="ISpinnable.Decrement"/> can be called.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if <see cref="ISpinnable.Decrement"/> can be called; otherwise, <c>false</c>.
		/// </value>
		public Boolean CanDecrement {
			get {
				var displayValue = this.DisplayValue;
				if (this.IsReadOnly)
					return false;

				// With no display value, spinning first fills in EffectiveValue, so it is always
				// allowed.
				if (displayValue == null)
					return true;

				var timeSpan = this.GetPreviousMinutes();
				// Disallowed only when the previous value equals the current one, as under Stop at
				// minute 0 or when Range clamps at Minimum.
				return (timeSpan != null ? timeSpan.Value != this.DisplayValue.Value : true);
			}
		}

		/// <summary>
		/// Gets a value indicating whether <see cref="ISpinnable.Increment"/> can be called.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if <see cref="ISpinnable.Increment"/> can be called; otherwise, <c>false</c>.
		/// </value>
		public Boolean CanIncrement {
			get {
				var displayValue = this.DisplayValue;
				if (this.IsReadOnly)
					return false;

				if (displayValue == null)
					return true;

				var timeSpan = this.GetNextMinutes();
				return (timeSpan != null ? timeSpan.Value != this.DisplayValue.Value : true);
			}
		}

		/// <summary>
		/// Performs the decrement operation on the part.
		/// </summary>
		public void Decrement() {
			if (this.IsReadOnly)
				return;

			this.DisplayValue = this.GetPreviousMinutes();
			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Performs the increment operation on the part.
		/// </summary>
		public void Increment() {
			if (this.IsReadOnly)
				return;

			this.DisplayValue = this.GetNextMinutes();
			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Gets the next minutes.
		/// </summary>
		/// <returns>The next value.</returns>
		private TimeSpan? GetNextMinutes() {
			if (this.DisplayValue == null)
				return this.EffectiveValue;

			// Wrap steps the whole span by one minute, so minute 59 rolls into the next hour,
			// limited only by Range.
			if (this.SpinBehavior == SpinBehavior.Wrap)
				return this.Range(TimeSpanFormatter.AddMinutesKeepingSign(this.DisplayValue.Value, 1));

			TimeSpan timespan = this.DisplayValue.Value;

			// Other behaviors keep the step inside the minutes field: Stop stays at 59, and any
			// other behavior returns to 0 in the same hour.
			if (59 == Math.Abs(timespan.Minutes)) {
				if (this.SpinBehavior == SpinBehavior.Stop)
					return this.DisplayValue;

				return GetTime(0);
			}
			else {
				timespan = this.DisplayValue.Value;
				TimeSpan result = GetTime(Math.Abs(timespan.Minutes) + 1);
				// Range may clamp the stepped value back to the current one at Maximum; only then
				// is the roll to 0 tried.
				if (result != this.DisplayValue)
					return result;

				if (this.SpinBehavior == SpinBehavior.Stop)
					return this.DisplayValue;

				if (result == this.Maximum)
					return GetTime(0);
			}

			return this.DisplayValue;
		}

		/// <summary>
		/// Generates a timespan based on the specified minutes.
		/// </summary>
		/// <param name="minutes">The minutes.</param>
		/// <returns>The generated timespan.</returns>
		private TimeSpan GetTime(Int32 minutes) {
			// The other fields come from EffectiveValue, which must have a value or .Value throws.
			// The target is clamped to 0..59 and only the difference is added, so 2:15 with target
			// 59 adds 44 minutes and gives 2:59.
			TimeSpan displayValue = this.EffectiveValue.Value;
			return this.Range(TimeSpanFormatter.AddMinutesKeepingSign(displayValue, (MathHelper.Range(minutes, 0, 59) - Math.Abs(displayValue.Minutes)) * (displayValue < TimeSpan.Zero ? -1 : 1)));
		}

		/// <summary>
		/// Gets the previous minutes.
		/// </summary>
		/// <returns>The previous value.</returns>
		private TimeSpan? GetPreviousMinutes() {
			if (this.DisplayValue == null)
				return this.EffectiveValue;

			if (this.SpinBehavior == SpinBehavior.Wrap)
				return this.Range(TimeSpanFormatter.AddMinutesKeepingSign(this.DisplayValue.Value, -1));
			
			var timespan = this.DisplayValue.Value;

			// Mirror of the increment: Stop stays at 0, and any other behavior goes to 59 in the
			// same hour.
			if (0 == timespan.Minutes) {
				if (this.SpinBehavior == SpinBehavior.Stop)
					return this.DisplayValue;

				return GetTime(59);
			}
			else {
				timespan = this.DisplayValue.Value;
				TimeSpan result = GetTime(Math.Abs(timespan.Minutes) - 1);
				if (result != this.DisplayValue)
					return result;

				if (this.SpinBehavior == SpinBehavior.Stop)
					return this.DisplayValue;

				// Clamped to Minimum, so behaviors other than Stop roll the field to 59.
				if (result == this.Minimum)
					return GetTime(59);
			}

			return this.DisplayValue;
		}
		

		/// <summary>
		/// Updates the formatting.
		/// </summary>
		private void UpdateFormat() {
			// Capped at 2 because minutes need no more digits; larger MinDigits values format like
			// 2.
			this.format = string.Format(CultureInfo.InvariantCulture, ResourceStrings.oHi(34192), Math.Min(this.MinDigits, 2));

			this.BeginStringValueUpdate();
			try {
				this.StringValue = this.GetString(this.DisplayValue);
			}
			finally {
				// Runs in finally so each BeginStringValueUpdate is paired even if formatting
				// throws.
				this.EndStringValueUpdate();
			}
		}

		/// <summary>
		/// Returns a string representing the value.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns>
		/// A string that represents the value.
		/// </returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider", MessageId = "System.String.Format(System.String,System.Object)")]
		protected sealed override String GetString(TimeSpan? value) {
			if (value == null)
				return null;

			// TimeSpan components are negative for negative spans; Abs makes -1:05:00 show 5
			// minutes.
			return (Math.Abs(value.Value.Minutes)).ToString(this.format, CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Determines whether or not the text is valid text.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <returns>
		/// <c>true</c> if the text is valid; otherwise, <c>false</c>.
		/// </returns>
		protected override Boolean IsValidText(String text) {
			// Empty text is accepted so the field can be cleared; TryGetEffectiveValue then
			// decides through IsNullAllowed.
			if (String.IsNullOrEmpty(text))
				return true;

			return IsValidMinutesText(text, out _);
		}

		/// <summary>
		/// Gets or sets the minimum number of digits to show.
		/// </summary>
		/// <value>The minimum number of digits.</value>
		/// <remarks>
		/// <p>This is similar to the custom format string of <c>m</c> or <c>M</c>.</p>
		/// <p>This property supports values from 1 to 2.</p>
		/// </remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		public Int32 MinDigits {
			get { return (Int32)this.GetValue(MinDigitsProperty); }
			set { this.SetValue(MinDigitsProperty, value); }
		}

		/// <summary>
		/// Attempts to get the effective value from the string value.
		/// </summary>
		/// <param name="stringValue">The string value.</param>
		/// <param name="value">The effective value.</param>
		/// <returns>
		/// <c>true</c> if the <c>value</c> could be determined from the <c>stringValue</c>; otherwise, <c>false</c>.
		/// </returns>
		protected override bool TryGetEffectiveValue(String stringValue, out TimeSpan? value) {
			// The out value is set first so every false return leaves null.
			value = null;

			if (String.IsNullOrEmpty(stringValue))
				return this.IsNullAllowed;

			Int32 minutes;
			if (IsValidMinutesText(stringValue, out minutes)) {
				// Parsed minutes replace only that field of the effective value.
				value = this.GetTime(minutes);
				return true;
			}
			return false;
		}

	}

}
