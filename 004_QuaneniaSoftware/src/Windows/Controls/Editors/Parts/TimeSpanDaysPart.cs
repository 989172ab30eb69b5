using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Globalization;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Themes;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

#if CODE_ANALYSIS // Code-only block: Below only required for code analysis, StyleCop, FxCop
using SuppressMessageAttribute = System.Diagnostics.CodeAnalysis.SuppressMessageAttribute;
#endif

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	/// <summary>
	/// Represents a numeric time span editor for the days portion of <see cref="System.TimeSpan"/> objects.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(false), SuppressMessageAttribute("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class TimeSpanDaysPart : TimeSpanPartBase, ISpinnable {

		#region Static

		/// <summary>
		/// Identifies the <see cref="MinDigits"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty MinDigitsProperty;

		/// <summary>
		/// Initializes the <see cref="TimeSpanDaysPart"/> class.
		/// </summary>
		[SuppressMessageAttribute("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static TimeSpanDaysPart() {
			MinDigitsProperty = TimeSpanSecondsPart.MinDigitsProperty.AddOwner(typeof(TimeSpanDaysPart), new FrameworkPropertyMetadata(1, MinDigitsProperty_Changed));
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TimeSpanDaysPart), new FrameworkPropertyMetadata(typeof(TimeSpanDaysPart)));
		}

		#endregion

		#region Private Members

		private string digitsFormat;

		#endregion

		#region Instance

		/// <summary>
		/// Initializes a new <see cref="TimeSpanDaysPart"/> instance.
		/// </summary>
		[SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public TimeSpanDaysPart() : base() {
			Mask = @"11D\. hh\:mm\:ss\.FFFFFFF";
			UpdateMinDigits();
		}

		#endregion

		#region Private Methods

		private static void MinDigitsProperty_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			var part = d as TimeSpanDaysPart;
			if (part != null)
				part.UpdateMinDigits();
		}

		private static Boolean TryParse(string text, out int value) {
			if (!int.TryParse(text, out value))
				return false;

			return value >= 0;
		}

		private void UpdateMinDigits() {
			digitsFormat = string.Format(CultureInfo.InvariantCulture, "D{0}", this.MinDigits);

			BeginStringValueUpdate();
			try {
				this.StringValue = GetString(this.DisplayValue);
			}
			finally {
				EndStringValueUpdate();
			}
		}

		#endregion

		#region GetString

		/// <summary>
		/// Gets the string representation of the specified value.
		/// </summary>
		protected sealed override String GetString(TimeSpan? value) {
			if (!value.HasValue)
				return null;

			return Math.Abs(value.Value.Days).ToString(digitsFormat, CultureInfo.CurrentCulture);
		}

		#endregion

		#region IsValidText

		/// <summary>
		/// Gets whether the specified text is a valid value.
		/// </summary>
		/// <param name="text">The text to check.</param>
		/// <returns>True if the text is valid; otherwise, false.</returns>
		protected override Boolean IsValidText(String text) {
			if (String.IsNullOrEmpty(text))
				return true;

			int days;
			return TryParse(text, out days);
		}

		#endregion

		#region TryGetEffectiveValue

		/// <summary>
		/// Tries to get the effective value based on the input string value.
		/// </summary>
		/// <param name="stringValue">The input text.</param>
		/// <param name="value">The result of the method.</param>
		/// <returns>
		/// <c>True</c> if the effective value is obtained; otherwise, <c>false</c>.
		/// </returns>
		protected override Boolean TryGetEffectiveValue(String stringValue, out TimeSpan? value) {
			value = null;

			if (!String.IsNullOrEmpty(stringValue)) {
				int days;
				if (!TryParse(stringValue, out days))
					return false;

				value = GetEffectiveValue(days);
			}
			else
				return IsNullAllowed;

			// Return true at the end
			return true;
		}

		#endregion

		#region Decrement

		/// <summary>
		/// Decrements the value of the <see cref="DisplayValue"/> property and the associated editing member.
		/// </summary>
		public void Decrement() {
			if (this.IsReadOnly)
				return;

			this.DisplayValue = GetDecrementedValue();
			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}

		#endregion

		#region Increment

		/// <summary>
		/// Increments the value of the <see cref="DisplayValue"/> property and the associated editing member.
		/// </summary>
		public void Increment() {
			if (this.IsReadOnly)
				return;

			this.DisplayValue = this.GetIncrementedValue();
			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}

		#endregion

		#region Value Calculation

		/// <summary>
		/// Gets the effective decrement value.
		/// </summary>
		/// <returns>The effective decrement value.</returns>
		private TimeSpan? GetDecrementedValue() {
			TimeSpan? displayValue = this.DisplayValue;
			if (!displayValue.HasValue)
				return this.EffectiveValue;

			if (this.SpinBehavior == SpinBehavior.Wrap)
				return this.Range(TimeSpanFormatter.AddDaysKeepingSign(this.DisplayValue.Value, -1d));

			displayValue = this.DisplayValue;
			if (displayValue.Value.Days == 0) {
				if (this.SpinBehavior != SpinBehavior.Standard)
					return this.GetEffectiveValue(10675198);
			}
			else {
				displayValue = this.DisplayValue;
				TimeSpan newValue = GetEffectiveValue(Math.Abs(displayValue.Value.Days) - 1);
				if (!this.DisplayValue.HasValue || newValue != this.DisplayValue.Value)
					return newValue;

				if (this.SpinBehavior != SpinBehavior.Standard) {
					if (newValue == this.Minimum)
						return this.GetEffectiveValue(10675198);
				}
			}

			return this.DisplayValue;
		}

		/// <summary>
		/// Returns an effective value based on the specified parameters.
		/// </summary>
		/// <param name="days">The number of days to include.</param>
		/// <returns>An effective value based on the specified parameters.</returns>
		private TimeSpan GetEffectiveValue(int days) {
			TimeSpan baseValue = EffectiveValue.Value;

			return this.Range(TimeSpanFormatter.AddDaysKeepingSign(baseValue, (Math.Max(days, 0) - Math.Abs(baseValue.Days)) * (baseValue < TimeSpan.Zero ? -1 : 1)));
		}

		/// <summary>
		/// Gets the effective increment value.
		/// </summary>
		/// <returns>The effective increment value.</returns>
		private TimeSpan? GetIncrementedValue() {
			TimeSpan? displayValue = this.DisplayValue;
			if (!displayValue.HasValue)
				return this.EffectiveValue;

			if (this.SpinBehavior == SpinBehavior.Wrap)
				return this.Range(TimeSpanFormatter.AddDaysKeepingSign(this.DisplayValue.Value, 1d));

			int maxDaysValue = Int32.MaxValue;
			displayValue = this.DisplayValue;
			if (maxDaysValue == Math.Abs(displayValue.Value.Days)) {
				if (this.SpinBehavior != SpinBehavior.Standard)
					return this.GetEffectiveValue(0);
			}
			else {
				displayValue = this.DisplayValue;
				TimeSpan newValue = GetEffectiveValue(Math.Abs(displayValue.Value.Days) + 1);
				if (!this.DisplayValue.HasValue || newValue != this.DisplayValue.Value)
					return newValue;

				if (this.SpinBehavior != SpinBehavior.Standard) {
					if (newValue == this.Maximum)
						return this.GetEffectiveValue(0);
				}
			}

			return this.DisplayValue;
		}

		#endregion

		#region MinDigits

		/// <summary>
		/// Gets or sets the minimum display digits.
		/// </summary>
		public int MinDigits {
			get {
				return (int)GetValue(MinDigitsProperty);
			}
			set {
				this.SetValue(MinDigitsProperty, value);
			}
		}

		#endregion

		#region CanDecrement / CanIncrement

		/// <summary>
		/// Gets a value indicating whether the days part can potentially be decremented.
		/// </summary>
		public bool CanDecrement {
			get {
				if (this.IsReadOnly)
					return false;

				if (!this.DisplayValue.HasValue)
					return true;

				TimeSpan? actionPartValue = GetDecrementedValue();
				if (!actionPartValue.HasValue)
					return true;

				return actionPartValue.Value != this.DisplayValue.Value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the days part can potentially be incremented.
		/// </summary>
		public bool CanIncrement {
			get {
				if (this.IsReadOnly)
					return false;

				if (!this.DisplayValue.HasValue)
					return true;

				TimeSpan? actionPartValue = GetIncrementedValue();
				if (!actionPartValue.HasValue)
					return true;

				return actionPartValue.Value != this.DisplayValue.Value;
			}
		}

		#endregion

	}
}
