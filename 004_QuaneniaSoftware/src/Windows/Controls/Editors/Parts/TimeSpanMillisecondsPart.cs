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
	/// Represents a TimeSpan part that is bound to the milliseconds.
	/// </summary>
	/// <remarks>
	/// <p>The valid values range from 0 to 999.</p>
	/// </remarks>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[System.ComponentModel.DesignTimeVisible(false)]
	public class TimeSpanMillisecondsPart : TimeSpanPartBase, ISpinnable {

		/// <summary>
		/// Cached numeric format string. UpdateFormat rebuilds it when MinDigits changes, and
		/// GetString reads it.
		/// </summary>
		private string format;

		/// <summary>
		/// Identifies the <see cref="MinDigits"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinDigitsProperty = DependencyProperty.Register(ResourceStrings.oHi(39744), typeof(int), typeof(TimeSpanMillisecondsPart), new FrameworkPropertyMetadata(1, OnMinDigitsPropertyChanged), value => ValidationHelper.ValidateInt32IsBetweenInclusive(value, 1, 10));

		/// <summary>
		/// Occurs when the <see cref="MinDigits"/> property value is changed.
		/// </summary>
		/// <param name="obj">The <see cref="DependencyObject"/> whose property is changed.</param>
		/// <param name="e">An <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		private static void OnMinDigitsPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			TimeSpanMillisecondsPart self = obj as TimeSpanMillisecondsPart;

			if (self == null)
				return;
			
			// Rebuilds the cached format and reformats the current display value, so a new digit
			// count shows at once.
			self.UpdateFormat();
		}

		/// <summary>
		/// Determines whether the specified text is a valid milliseconds value greater than or equal to zero (0).
		/// </summary>
		/// <param name="text">The text to test.</param>
		/// <param name="milliseconds">The parsed milliseconds.</param>
		/// <returns>
		/// <c>true</c> if the specified text is valid; otherwise, <c>false</c>.
		/// </returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1305:SpecifyIFormatProvider", MessageId = "System.Int32.TryParse(System.String,System.Int32@)")]
		private static Boolean IsValidMillisecondsText(String text, out Int32 milliseconds) {
			// Int32.TryParse without a provider uses the current culture and allows surrounding
			// whitespace and a leading sign, so " -0 " passes as 0 while "-5" fails the next
			// check.
			if (Int32.TryParse(text, out milliseconds) == false)
				return false;

			if (milliseconds < 0)
				return false;

			// Text above 999 is rejected rather than carried over into seconds.
			return (milliseconds <= 999);
		}
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
			static TimeSpanMillisecondsPart() {
				// Points DefaultStyleKey at this type so the theme style for this part is used
				// instead of the base class style.
				FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TimeSpanMillisecondsPart), new FrameworkPropertyMetadata(typeof(TimeSpanMillisecondsPart)));
			}

			/// <summary>
			/// Initializes a new instance of the <see cref="TimeSpanMillisecondsPart"/> class.
			/// </summary>
			/// <exclude/>
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
			public TimeSpanMillisecondsPart(){
			this.Mask = ResourceStrings.oHi(39766);
			// Property-changed callbacks do not run for the default MinDigits value, so the format
			// is built here explicitly.
			this.UpdateFormat();
		}

		/// <summary>
		/// Gets a value indicating whether <see cref="Decrement"/> can be called.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if <see cref="Decrement"/> can be called; otherwise, <c>false</c>.
		/// </value>
		public Boolean CanDecrement {
			get {
				if (this.IsReadOnly)
					return false;

				var displayValue = this.DisplayValue;
				
				// With no display value, spinning first fills in EffectiveValue, so it is always
				// allowed.
				if (displayValue == null)
					return true;

				TimeSpan? timeSpan = this.GetPreviousMilliseconds();
				// Disallowed only when the previous value equals the current one, as under Stop at
				// 0 ms or when Range clamps at Minimum.
				return (timeSpan != null ? timeSpan.Value != this.DisplayValue.Value : true);
			}
		}

		/// <summary>
		/// Gets a value indicating whether <see cref="Increment"/> can be called.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if <see cref="Increment"/> can be called; otherwise, <c>false</c>.
		/// </value>
		public Boolean CanIncrement {
			get {
				if (this.IsReadOnly)
					return false;

				var displayValue = this.DisplayValue;
				if (displayValue == null)
					return true;

				TimeSpan? timeSpan = this.GetNextMilliseconds();
				return (timeSpan != null ? timeSpan.Value != this.DisplayValue.Value : true);
			}
		}

		/// <summary>
		/// Performs the decrement operation on the part.
		/// </summary>
		public void Decrement() {
			if (this.IsReadOnly)
				return;

			this.DisplayValue = this.GetPreviousMilliseconds();
			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Performs the increment operation on the part.
		/// </summary>
		public void Increment() {
			if (this.IsReadOnly)
				return;

			this.DisplayValue = this.GetNextMilliseconds();
			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Gets the next milliseconds.
		/// </summary>
		/// <returns>The next value.</returns>
		private TimeSpan? GetNextMilliseconds() {
			if (this.DisplayValue == null)
				return this.EffectiveValue;

			// Wrap steps the whole span by one millisecond, so 999 ms rolls into the next second,
			// limited only by Range.
			if (this.SpinBehavior == SpinBehavior.Wrap)
				return this.Range(TimeSpanFormatter.AddMillisecondsKeepingSign(this.DisplayValue.Value, 1));

			TimeSpan timespan = this.DisplayValue.Value;

			// Other behaviors keep the step inside the milliseconds field: Stop stays at 999, and
			// any other behavior returns to 0 in the same second.
			if (999 == Math.Abs(timespan.Milliseconds)) {
				if (this.SpinBehavior == SpinBehavior.Stop)
					return this.DisplayValue;

				return GetTime(0);
			}
			else {
				timespan = this.DisplayValue.Value;
				TimeSpan result = GetTime(Math.Abs(timespan.Milliseconds) + 1);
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
		/// Generates a timespan based on the specified milliseconds.
		/// </summary>
		/// <param name="milliseconds">The milliseconds.</param>
		/// <returns>The generated timespan.</returns>
		private TimeSpan GetTime(Int32 milliseconds) {
			// The other fields come from EffectiveValue, not DisplayValue, and it must have a
			// value or .Value throws. The target is clamped to 0..999 and only the difference is
			// added, so 1.250 s with target 999 adds 749 ms and gives 1.999 s.
			TimeSpan displayValue = this.EffectiveValue.Value;
			return this.Range(TimeSpanFormatter.AddMillisecondsKeepingSign(displayValue, (MathHelper.Range(milliseconds, 0, 999) - Math.Abs(displayValue.Milliseconds)) * (displayValue < TimeSpan.Zero ? -1 : 1)));
		}

		/// <summary>
		/// Gets the previous milliseconds.
		/// </summary>
		/// <returns>The previous value.</returns>
		private TimeSpan? GetPreviousMilliseconds() {
			if (this.DisplayValue == null)
				return this.EffectiveValue;

			if (this.SpinBehavior == SpinBehavior.Wrap)
				return this.Range(TimeSpanFormatter.AddMillisecondsKeepingSign(this.DisplayValue.Value, -1));

			var timeSpan = this.DisplayValue.Value;

			// Mirror of the increment: Stop stays at 0, and any other behavior goes to 999 in the
			// same second.
			if (0 == timeSpan.Milliseconds) {
				if (this.SpinBehavior == SpinBehavior.Stop)
					return this.DisplayValue;

				return GetTime(999);
			}
			else {
				timeSpan = this.DisplayValue.Value;

				TimeSpan result = GetTime(Math.Abs(timeSpan.Milliseconds) - 1);
				if (result != this.DisplayValue)
					return result;

				if (this.SpinBehavior == SpinBehavior.Stop)
					return this.DisplayValue;

				// Clamped to Minimum, so behaviors other than Stop roll the field to 999.
				if (result == this.Minimum)
					return GetTime(999);
			}

			return this.DisplayValue;
		}

		/// <summary>
		/// Updates the formatting.
		/// </summary>
		private void UpdateFormat() {
			// Capped at 3 because milliseconds need no more digits; MinDigits values from 4 to 10
			// pass validation but format like 3.
			this.format = String.Format(CultureInfo.InvariantCulture, ResourceStrings.oHi(34192), Math.Min(this.MinDigits, 3));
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

			// TimeSpan components are negative for negative spans; Abs makes -0.250 s show as 250
			// milliseconds.
			return (Math.Abs(value.Value.Milliseconds)).ToString(this.format, CultureInfo.CurrentCulture);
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

			return IsValidMillisecondsText(text, out _);
		}

		/// <summary>
		/// Gets or sets the minimum number of digits to show.
		/// </summary>
		/// <value>The minimum number of digits.</value>
		/// <remarks>
		/// <p>This is similar to the custom format string of <c>d</c> or <c>D</c>.</p>
		/// <p>This property supports values from 1 to 3.</p>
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

			Int32 milliseconds;
			if (IsValidMillisecondsText(stringValue, out milliseconds)) {
				// Parsed milliseconds replace only that field of the effective value.
				value = this.GetTime(milliseconds);
				return true;
			}
			return false;
		}

	}

}
