namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
    using QuaneniaSoftware.Internal;
    using QuaneniaSoftware.Windows.Controls.Editors;
    using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
    using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;

    /// <summary>
	/// Represents the part that edits the seconds component of a <see cref="TimeSpan"/> value.
	/// </summary>
	[DesignTimeVisible(false)]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class TimeSpanSecondsPart : TimeSpanPartBase, ISpinnable {

		private string formatString;

		#region Constructors

		/// <summary>
        /// Static constructor.
		/// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static TimeSpanSecondsPart() {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TimeSpanSecondsPart), new FrameworkPropertyMetadata(typeof(TimeSpanSecondsPart)));
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeSpanSecondsPart"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public TimeSpanSecondsPart() {
			// Set before any text is formatted, so typed input is checked against this mask from
			// the first keystroke.
			this.Mask = "[\\d\\d]";
			// MinDigits starts at its default of 1, and WPF never fires the change callback for a
			// default value. The format string must therefore be built here.
			this.RebuildFormatString();
		}

		#endregion
		
		#region Properties

        /// <summary>
        /// Gets whether the <see cref="IIntegerEditor&lt;&gt;"/> can currently decrement the value.
        /// </summary>
		/// <remarks>This is a read-only property.</remarks>
        public bool CanDecrement {
            get {
                if (base.IsReadOnly) return false;

				// With no display value, the spinner is always enabled; the first spin just copies
				// the effective value in.
				if (this.DisplayValue != null) {
					var adjustedDisplayValue = this.GetDecrementDisplayValue();
					if (adjustedDisplayValue != null)
						return (adjustedDisplayValue.Value != this.DisplayValue.Value);
				}
				return true;
            }
        }

        /// <summary>
        /// Gets whether the <see cref="IIntegerEditor&lt;&gt;"/> can currently increment the value.
        /// </summary>
        /// <remarks>This is a read-only property.</remarks>
        public bool CanIncrement {
            get {
                if (base.IsReadOnly) return false;

				if (this.DisplayValue != null) {
					var adjustedDisplayValue = this.GetIncrementDisplayValue();
					if (adjustedDisplayValue != null)
						return (adjustedDisplayValue.Value != this.DisplayValue.Value);
				}
				return true;
            }
        }

		#endregion

		#region Methods

        /// <summary>
        /// Decrements the editor value.
        /// </summary>
        public void Decrement() {
			if (base.IsReadOnly) return;

			this.DisplayValue = this.GetDecrementDisplayValue();

			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
        }
        /// <summary>
        /// Increments the editor value.
        /// </summary>
        public void Increment() {
			if (base.IsReadOnly) return;

			this.DisplayValue = this.GetIncrementDisplayValue();

			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}

		private TimeSpan? GetDecrementDisplayValue() {
			// If there is no display value, make it reflect the effective value
			if (this.DisplayValue == null) return this.EffectiveValue;

			// Wrap steps the whole span by one second, so 0 seconds becomes 59 in the previous
			// minute, clamped by Range.
			if (SpinBehavior.Wrap == this.SpinBehavior)
				return this.Range(TimeSpanFormatter.AddSecondsKeepingSign(this.DisplayValue.Value, -1));

			// At 0 with SpinBehavior.None this falls through and returns DisplayValue unchanged,
			// which makes CanDecrement false.
			if (this.DisplayValue.Value.Seconds == 0) {
				if (this.SpinBehavior != SpinBehavior.None)
					return this.GetSeconds(59);
			}
			else {
				TimeSpan updatedDisplayValue = this.GetSeconds(System.Math.Abs(this.DisplayValue.Value.Seconds) - 1);
				// Range returned the same value, so the step was clamped away. Only when that
				// clamp is at Minimum does a non-None spin roll over to 59.
				if (updatedDisplayValue != this.DisplayValue.GetValueOrDefault()) return updatedDisplayValue;
				if (this.SpinBehavior != SpinBehavior.None)
					if (updatedDisplayValue == this.Minimum)
						return this.GetSeconds(59);
			}

			return this.DisplayValue;
		}
		/// <summary>
		/// Replaces only the seconds component of EffectiveValue. All other components come from
		/// the effective value, not the display value. EffectiveValue must be non-null here,
		/// because .Value throws otherwise. Example: effective 1:02:30 and seconds 59 add 29
		/// seconds, giving 1:02:59.
		/// </summary>
		private TimeSpan GetSeconds(int seconds) {
			TimeSpan effectiveValue = this.EffectiveValue.Value;
			return this.Range(TimeSpanFormatter.AddSecondsKeepingSign(effectiveValue, (QuaneniaSoftware.Windows.Data.MathHelper.Range(seconds, 0, 59) - System.Math.Abs(effectiveValue.Seconds)) * (effectiveValue < TimeSpan.Zero ? -1 : 1)));
		}
		private TimeSpan? GetIncrementDisplayValue() {
			// If there is no display value, make it reflect the effective value
			if (this.DisplayValue == null) return this.EffectiveValue;

			// Same as decrement: Wrap carries into minutes, so 59 steps to 0 in the next minute.
			if (SpinBehavior.Wrap == this.SpinBehavior)
				return this.Range(TimeSpanFormatter.AddSecondsKeepingSign(this.DisplayValue.Value, 1));

			const int max = 59;
			if (max == System.Math.Abs(this.DisplayValue.Value.Seconds)) {
				if (this.SpinBehavior != SpinBehavior.None)
					return this.GetSeconds(0);
			}
			else {
				TimeSpan updatedDisplayValue = this.GetSeconds(System.Math.Abs(this.DisplayValue.Value.Seconds) + 1);
				if (updatedDisplayValue != this.DisplayValue.GetValueOrDefault()) return updatedDisplayValue;
				if (this.SpinBehavior != SpinBehavior.None)
					if (updatedDisplayValue == this.Maximum)
						return this.GetSeconds(0);
			}

			return this.DisplayValue;
		}

        protected sealed override string GetString(TimeSpan? value) {
			if (value == null) return null;
			// Seconds is negative for negative spans, and the sign part shows the sign. Example:
			// -00:00:07 gives "7", or "07" with MinDigits 2.
			return System.Math.Abs(value.Value.Seconds).ToString(this.formatString, CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Returns whether the specified text is valid for input.
		/// </summary>
		/// <param name="text">The text to examine.</param>
		/// <returns><c>true</c> if the text is valid for input; otherwise <c>false</c>.</returns>
		protected override bool IsValidText(String text) {
			// Empty text is accepted so the field can be cleared while typing.
			if (String.IsNullOrEmpty(text)) return true;

			int hours;
			return IsValidTextMonthsOrDay(text, out hours);
		}
		private static bool IsValidTextMonthsOrDay(String text, out int seconds) {
			// Int32.TryParse with default styles allows surrounding whitespace and a sign, so "-0"
			// is accepted as 0. Only 0 through 59 pass.
			if (Int32.TryParse(text, out seconds))
				if (seconds >= 0)
					return (seconds <= 59);
			return false;
		}

        private void RebuildFormatString() {
			// StringValue is reassigned inside the Begin/End pair, and finally makes sure End runs
			// even if formatting throws.
			this.BeginStringValueUpdate();
			// Seconds never need more than two digits, though MinDigits may be up to 10. Example:
			// MinDigits 3 gives "D2".
			this.formatString = String.Format(CultureInfo.InvariantCulture, "D{0}", System.Math.Min(this.MinDigits, 2));
			try {
				this.StringValue = this.GetString(this.DisplayValue);
			}
			finally {
				this.EndStringValueUpdate();
			}
		}

        #region MinDigits

        /// <summary>
        /// The backing store for the <see cref="MinDigits"/> property.
        /// </summary>
        public static readonly DependencyProperty MinDigitsProperty = DependencyProperty.Register(
            "MinDigits",
            typeof(Int32),
            typeof(TimeSpanSecondsPart),
            new FrameworkPropertyMetadata(1, new PropertyChangedCallback(TimeSpanSecondsPart.OnMinDigitsChanged)),
            new ValidateValueCallback(delegate(Object value) {
                return QuaneniaSoftware.Windows.Data.ValidationHelper.ValidateInt32IsBetweenInclusive(value, 1, 10);
            })
            );

        /// <summary>
        /// Gets or sets the minimum number of digits that will be shown.
        /// </summary>
        /// <remarks>The valid range for this property is from 1 to 10.</remarks>
        /// <exception cref="System.ArgumentOutOfRangeException">If the set value is not within the closed interval from 1 to 10.</exception>
        public Int32 MinDigits {
            get {
                return (Int32)GetValue(TimeSpanSecondsPart.MinDigitsProperty);
            }
            set {
                SetValue(MinDigitsProperty, value);
            }
        }

        /// <summary>
        /// Called when the <see cref="TimeSpanSecondsPart.MinDigits"/> property value has changed.
        /// </summary>
        /// <param name="d">The <see cref="DependencyObject"/> on which the property has changed value.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> instance that describes the change.</param>
        private static void OnMinDigitsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			TimeSpanSecondsPart part = d as TimeSpanSecondsPart;
            // Re-formats the current display value with the new digit count.
            if (part != null) part.RebuildFormatString();
        }

        #endregion

		#region TryGetEffectiveValue

        /// <summary>
        /// Attempts to retrieve the effective value from the current displayed <paramref name="stringValue"/>.
        /// </summary>
        /// <param name="stringValue">The string specifying the displayed value to attempt to parse.</param>
        /// <param name="value">When this method returns, contains the parsed effective value of the specified string when
        /// the method returns <c>true</c>; otherwise <c>null</c>.</param>
        /// <returns><c>true</c> if the effective value is valid in the specified string; otherwise, <c>false</c>.</returns>
		protected override Boolean TryGetEffectiveValue(string stringValue, out TimeSpan? value) {
			value = null;

			// Empty text means a null value, which is valid only when IsNullAllowed.
			if (String.IsNullOrEmpty(stringValue))
				return this.IsNullAllowed;

			int sec;
			if (!TimeSpanSecondsPart.IsValidTextMonthsOrDay(stringValue, out sec))
				return false;

			// The typed seconds are merged into the effective value's other components and clamped
			// by Range.
			value = this.GetSeconds(sec);
			return true;
		}

		#endregion

		#endregion

    }
}
