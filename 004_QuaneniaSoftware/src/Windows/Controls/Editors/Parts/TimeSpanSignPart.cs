namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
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
	/// Represents the part that edits the sign component of a <see cref="TimeSpan"/> value.
	/// </summary>
	[DesignTimeVisible(false)]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "AMPM")]
	public class TimeSpanSignPart : TimeSpanPartBase, ISpinnable {
		
		#region Constructors

		/// <summary>
        /// Static constructor.
		/// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static TimeSpanSignPart() {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TimeSpanSignPart), new FrameworkPropertyMetadata(typeof(TimeSpanSignPart)));
			// The signs are read once, from the culture current at type initialization. The IsIt
			// helpers re-read the culture on each call. If both signs are empty, signs stays null
			// and Signs returns null.
			CultureInfo culture = CultureInfo.CurrentCulture;
			string positiveSign = culture.NumberFormat.PositiveSign;
			string negativeSign = culture.NumberFormat.NegativeSign;
			if (!String.IsNullOrEmpty(positiveSign)) {
				if (!String.IsNullOrEmpty(negativeSign))
					TimeSpanSignPart.signs = new string[] { positiveSign, negativeSign };
				else
					TimeSpanSignPart.signs = new string[] { positiveSign };
			}
			else if (!String.IsNullOrEmpty(negativeSign))
				TimeSpanSignPart.signs = new string[] { negativeSign };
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

				// Under SpinBehavior.None, Decrement only moves a non-positive string to the
				// positive sign. In every other mode it toggles.
				if (this.SpinBehavior == SpinBehavior.None)
					return !IsItPositive(this.StringValue);
				else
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

				// Under SpinBehavior.None, Increment only moves a non-negative string to the
				// negative sign.
				if (this.SpinBehavior == SpinBehavior.None)
					return !IsItNegative(this.StringValue);
				else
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

			// Empty or unrecognized text is not positive, so Decrement sets the positive sign.
			if (IsItPositive(this.StringValue)) {
				switch (this.SpinBehavior) {
					case SpinBehavior.None:
						// Nothing to do
						break;
					default:
						if (!IsItNegative(this.StringValue))
							this.StringValue = CultureInfo.CurrentCulture.NumberFormat.NegativeSign;
						break;
				}
			}
			else {
				this.StringValue = CultureInfo.CurrentCulture.NumberFormat.PositiveSign;
			}

			// Commits even when the sign did not change.
			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
        }
        /// <summary>
        /// Increments the editor value.
        /// </summary>
        public void Increment() {
			if (base.IsReadOnly) return;

			// Empty or unrecognized text is not negative, so Increment sets the negative sign.
			if (IsItNegative(this.StringValue)) {
				if (this.SpinBehavior != SpinBehavior.None)
					if (!TimeSpanSignPart.IsItPositive(this.StringValue))
						this.StringValue = CultureInfo.CurrentCulture.NumberFormat.PositiveSign;
			}
			else {
				this.StringValue = CultureInfo.CurrentCulture.NumberFormat.NegativeSign;
			}

			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}

		private static bool IsItPositive(String value) {
			String positiveSign = CultureInfo.CurrentCulture.NumberFormat.PositiveSign;
			// An empty culture sign never matches, so null or empty text is neither positive nor
			// negative. The comparison ignores case.
			if (!String.IsNullOrEmpty(positiveSign))
				if (positiveSign.Equals(value, StringComparison.CurrentCultureIgnoreCase))
					return true;
			return false;
		}
		private static bool IsItNegative(String value) {
			String negativeSign = CultureInfo.CurrentCulture.NumberFormat.NegativeSign;
			if (!String.IsNullOrEmpty(negativeSign))
				if (negativeSign.Equals(value, StringComparison.CurrentCultureIgnoreCase))
					return true;
			return false;
		}

		protected sealed override string GetString(TimeSpan? value) {
			if (value == null) return null;

			// Zero has no negative form and shows the positive sign.
			return (value.Value.TotalMilliseconds < 0) ? CultureInfo.CurrentCulture.NumberFormat.NegativeSign : CultureInfo.CurrentCulture.NumberFormat.PositiveSign;
		}

		#region signs

		private static readonly String[] signs;
		/// <summary>
		/// Gets an enumeration of the signs allowed.
		/// </summary>
		public static IEnumerable<String> Signs {
			get { return TimeSpanSignPart.signs; }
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

			// Positive yields the absolute value, so an effective -1:30 becomes 1:30. A null
			// effective value still returns true with a null value.
			if (IsItPositive(stringValue)) {

				TimeSpan? effectiveValue = this.EffectiveValue;
				if (effectiveValue != null) {
					if (effectiveValue.Value.TotalMilliseconds < 0)
						effectiveValue = new TimeSpan?(effectiveValue.Value.Negate());
				}

				value = effectiveValue;
				return true;
			}
			else if (IsItNegative(stringValue)) {

				// Negative negates only positive spans. Zero stays zero, and the result is not
				// passed through Range.
				TimeSpan? effectiveValue = this.EffectiveValue;
				if (effectiveValue != null) {
					if (effectiveValue.Value.TotalMilliseconds > 0)
						effectiveValue = new TimeSpan?(effectiveValue.Value.Negate());
				}

				value = effectiveValue;
				return true;
			}
			return false;
		}

		#endregion

		#endregion

    }
}
