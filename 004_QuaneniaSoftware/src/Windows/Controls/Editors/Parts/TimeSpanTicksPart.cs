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
	/// Represents the part that edits the ticks component of a <see cref="TimeSpan"/> value.
	/// </summary>
	[DesignTimeVisible(false)]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class TimeSpanTicksPart : TimeSpanPartBase, ISpinnable {

		#region Constructors

		/// <summary>
        /// Static constructor.
		/// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static TimeSpanTicksPart() {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TimeSpanTicksPart), new FrameworkPropertyMetadata(typeof(TimeSpanTicksPart)));
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="TimeSpanTicksPart"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public TimeSpanTicksPart() {
			// MaxDigits starts at its default of 1 and its callback does not fire for defaults.
			// The mask is built here instead.
			this.RebuildMask();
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

			TimeSpan min = this.Minimum ?? TimeSpan.MinValue;

			// This is the step in ticks for the last shown digit: 10,000,000 / 10^MaxDigits.
			// MaxDigits 1 gives 1,000,000 (0.1 s), 3 gives 10,000 (1 ms) and 7 gives 1 tick.
			int change = this.GetNumberToAddFromChangeDigit();

			// Wrap steps the whole span, carrying into the seconds.
			if (SpinBehavior.Wrap == this.SpinBehavior)
				return this.Range(TimeSpanFormatter.AddTicksKeepingSign(this.DisplayValue.Value, -change));

			// This is the highest fraction reachable at this step. Example: MaxDigits 3 gives
			// 9,990,000 ticks, or 0.999 s.
			int max = (int)(TimeSpan.TicksPerSecond - change);
			// The result is the ticks within the current second, without the span's sign. It
			// always fits in an int.
			int currentTicks = (int)System.Math.Abs(this.DisplayValue.Value.Ticks % TimeSpan.TicksPerSecond);
			if (currentTicks == 0) {
				if (this.SpinBehavior != SpinBehavior.None)
					return this.GetTicks(max);
			}
			else {
				TimeSpan updatedDisplayValue = this.GetTicks(currentTicks - change);
				if (updatedDisplayValue != this.DisplayValue.GetValueOrDefault()) return updatedDisplayValue;
				// Range clamped the step away. A non-None spin rolls over only when the clamp is
				// at Minimum.
				if ((this.SpinBehavior != SpinBehavior.None) && (updatedDisplayValue == min))
					return this.GetTicks(max);
			}

			return this.DisplayValue;
		}
		/// <summary>
		/// Replaces the sub-second ticks of EffectiveValue, which must be non-null. Example: 5.25 s
		/// with ticks 1,000,000 adds -1,500,000, giving 5.1 s.
		/// </summary>
		private TimeSpan GetTicks(int ticks) {
			TimeSpan effectiveValue = this.EffectiveValue.Value;
			return this.Range(TimeSpanFormatter.AddTicksKeepingSign(effectiveValue, (ticks - (int)System.Math.Abs(effectiveValue.Ticks % TimeSpan.TicksPerSecond)) * (effectiveValue < TimeSpan.Zero ? -1 : 1)));
		}
		private TimeSpan? GetIncrementDisplayValue() {
			// If there is no display value, make it reflect the effective value
			if (this.DisplayValue == null) return this.EffectiveValue;

			TimeSpan max = this.Maximum ?? TimeSpan.MaxValue;

			int change = this.GetNumberToAddFromChangeDigit();

			if (SpinBehavior.Wrap == this.SpinBehavior)
				return this.Range(TimeSpanFormatter.AddTicksKeepingSign(this.DisplayValue.Value, change));

			int max2 = (int)(TimeSpan.TicksPerSecond - change);
			int currentTicks = (int)System.Math.Abs(this.DisplayValue.Value.Ticks % TimeSpan.TicksPerSecond);
			if (max2 == currentTicks) {
				if (this.SpinBehavior != SpinBehavior.None)
					return this.GetTicks(0);
			}
			else {
				TimeSpan updatedDisplayValue = this.GetTicks(currentTicks + change);
				if (updatedDisplayValue != this.DisplayValue.GetValueOrDefault()) return updatedDisplayValue;
				if ((this.SpinBehavior != SpinBehavior.None) && (updatedDisplayValue == max))
					return this.GetTicks(0);
			}

			return this.DisplayValue;
		}
		private int GetNumberToAddFromChangeDigit() {
			int maxDigits = this.MaxDigits;
			return (int)(TimeSpan.TicksPerSecond / (long)System.Math.Pow(10, maxDigits));
		}
		/// <summary>
		/// The trailing-zero setting changes the formatted text, and RebuildMask also re-formats
		/// StringValue.
		/// </summary>
		private static void OnAreTrailingZerosRemovedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			TimeSpanTicksPart part = d as TimeSpanTicksPart;
			if (part != null) part.RebuildMask();
		}
        private static void OnMaxDigitsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			TimeSpanTicksPart part = d as TimeSpanTicksPart;
            if (part != null) part.RebuildMask();
        }
		/// <summary>
		/// Typed digits are scaled up to seven tick digits, so "25" gives 25 × 10^5 = 2,500,000
		/// ticks, or 0.25 s. Text of seven or more characters is not scaled. The modulo then keeps
		/// only its value within one second. Negative input stays negative and is rejected.
		/// </summary>
		private static bool IsValidText(String text, out Int32 ticks) {
			if (Int32.TryParse(text, out ticks)) {
				for (int i = (7 - text.Length); i-- > 0; ) {
					ticks *= 10;
				}
				ticks = (int)(ticks % TimeSpan.TicksPerSecond);
				if (ticks >= 0)
					return (ticks <= 9999999);
			}
			return false;
		}

		private void RebuildMask() {
			int maxDigits = this.MaxDigits;
			// The braces are doubled for String.Format. MaxDigits 3 gives [\d]{1,3}, which allows
			// one to three digits.
			this.Mask = String.Format(CultureInfo.InvariantCulture, "[\\d]{{1,{0}}}", maxDigits);
			// StringValue is reassigned inside the Begin/End pair, and finally makes sure End runs
			// even if formatting throws.
			this.BeginStringValueUpdate();
			try {
				this.StringValue = this.GetString(this.DisplayValue);
			}
			finally {
				this.EndStringValueUpdate();
			}
		}

		protected sealed override string GetString(TimeSpan? value) {
			if (value == null) return null;
			// The text depends on MaxDigits and AreTrailingZerosRemoved, so both change callbacks
			// rebuild it.
			return TimeSpanFormatter.FormatTicks(value.Value.Ticks, this.MaxDigits, this.AreTrailingZerosRemoved);
		}

		/// <summary>
		/// Returns whether the specified text is valid for input.
		/// </summary>
		/// <param name="text">The text to examine.</param>
		/// <returns><c>true</c> if the text is valid for input; otherwise <c>false</c>.</returns>
		protected override bool IsValidText(String text) {
			// Empty text is accepted so the field can be cleared while typing.
			if (String.IsNullOrEmpty(text)) return true;

			Int32 ticks;
			return IsValidText(text, out ticks);

		}

        #region MaxDigits

        /// <summary>
        /// The backing store for the <see cref="MaxDigits"/> property.
        /// </summary>
        public static readonly DependencyProperty MaxDigitsProperty = DependencyProperty.Register(
            "MaxDigits",
            typeof(Int32),
            typeof(TimeSpanTicksPart),
            new FrameworkPropertyMetadata(1, new PropertyChangedCallback(TimeSpanTicksPart.OnMaxDigitsChanged)),
            new ValidateValueCallback(delegate(Object value) {
                return QuaneniaSoftware.Windows.Data.ValidationHelper.ValidateInt32IsBetweenInclusive(value, 1, 7);
            })
            );

        /// <summary>
        /// Gets or sets the maximum number of digits that will be shown.
        /// </summary>
        /// <remarks>The valid range for this property is from 1 to 7.</remarks>
        /// <exception cref="System.ArgumentOutOfRangeException">If the set value is not within the closed interval from 1 to 7.</exception>
        public Int32 MaxDigits {
            get {
                return (Int32)GetValue(TimeSpanTicksPart.MaxDigitsProperty);
            }
            set {
                SetValue(MaxDigitsProperty, value);
            }
        }

        #endregion
	
        #region AreTrailingZerosRemoved

        /// <summary>
        /// The backing store for the <see cref="AreTrailingZerosRemoved"/> property.
        /// </summary>
        public static readonly DependencyProperty AreTrailingZerosRemovedProperty = DependencyProperty.Register(
            "AreTrailingZerosRemoved",
            typeof(Boolean),
            typeof(TimeSpanTicksPart),
            new FrameworkPropertyMetadata(false, new PropertyChangedCallback(TimeSpanTicksPart.OnAreTrailingZerosRemovedChanged))
            );

        /// <summary>
        /// Gets or sets whether the trailing zeros will be removed.
        /// </summary>
        public Boolean AreTrailingZerosRemoved {
            get {
                return (Boolean)GetValue(TimeSpanTicksPart.AreTrailingZerosRemovedProperty);
            }
            set {
                SetValue(AreTrailingZerosRemovedProperty, value);
            }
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

			if (String.IsNullOrEmpty(stringValue))
				return this.IsNullAllowed;

			// Receives the ticks within the second, scaled as in IsValidText.
			Int32 milliseconds;
			if (!TimeSpanTicksPart.IsValidText(stringValue, out milliseconds))
				return false;

			// The typed fraction is merged into the effective value's other components and clamped
			// by Range.
			value = this.GetTicks(milliseconds);
			return true;
		}

		#endregion

		#endregion

    }
}
