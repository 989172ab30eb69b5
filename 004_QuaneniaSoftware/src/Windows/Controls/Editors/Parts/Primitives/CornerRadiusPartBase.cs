namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
	using QuaneniaSoftware.Internal;
	using QuaneniaSoftware.Windows.Controls.Editors;
	using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Represents a part that allows you to edit a CornerRadius.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public abstract class CornerRadiusPartBase : DoublePartBase<CornerRadius?>, ISpinnable {

		/// <summary>
		/// Gets a value indicating if the spinner can decrement the value and
		/// respond to <see cref="Decrement"/> calls.
		/// </summary>
		public bool CanDecrement {
			get {
				// A read-only part never spins. Only StopAtMinMax blocks at the limit. A null
				// display value still allows a spin, which then loads EffectiveValue.
				if (this.IsReadOnly) return false;
				if (this.SpinBehavior != SpinBehavior.StopAtMinMax) return true;
				CornerRadius? displayValue = this.DisplayValue;
				if (displayValue != null) return (this.EffectivePartMinimum != this.GetPartValue(displayValue.GetValueOrDefault()));
				return true;
			}
		}

		/// <summary>
		/// Gets a value indicating if the spinner can increment the value and
		/// respond to <see cref="Increment"/> calls.
		/// </summary>
		public bool CanIncrement {
			get {
				if (this.IsReadOnly) return false;
				if (this.SpinBehavior != SpinBehavior.StopAtMinMax) return true;
				CornerRadius? displayValue = this.DisplayValue;
				if (displayValue != null) return (this.EffectivePartMaximum != this.GetPartValue(displayValue.GetValueOrDefault()));
				return true;
			}
		}

		/// <summary>
		/// Decrements the value.
		/// </summary>
		public void Decrement() {
			if (!this.IsReadOnly) {
				CornerRadius? displayValue = this.DisplayValue;
				if (displayValue != null) {
					CornerRadius cornerRadius = (CornerRadius)this.DisplayValue;
					// The step uses StepValue in the part's own units, with no percent scaling.
					// Only this side of the corner radius changes.
					this.DisplayValue = this.SetPartValue(cornerRadius, NumberFormatHelper.SpinDown(this.GetPartValue(cornerRadius), this.EffectivePartMinimum, this.EffectivePartMaximum, this.StepValue, this.SpinBehavior));
				}
				else this.DisplayValue = this.EffectiveValue;
				// This commit runs in both branches. When there was no display value, it commits
				// the EffectiveValue that was just loaded.
				this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
			}
		}

		/// <summary>
		/// Increments the value.
		/// </summary>
		public void Increment() {
			if (!this.IsReadOnly) {
				CornerRadius? displayValue = this.DisplayValue;
				if (displayValue != null) {
					CornerRadius cornerRadius = displayValue.GetValueOrDefault();
					this.DisplayValue = this.SetPartValue(cornerRadius, NumberFormatHelper.SpinUp(this.GetPartValue(cornerRadius), this.EffectivePartMinimum, this.EffectivePartMaximum, this.StepValue, this.SpinBehavior));
				}
				else this.DisplayValue = this.EffectiveValue;
				this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
			}
		}

		/// <summary>Gets a value indicating whether negative values are allowed.</summary>
		protected override bool AllowNegativeValues {
			// No side of a corner radius may be negative.
			get { return false; }
		}

		/// <summary>
		/// Gets a <see cref="string"/> value from the specified <see cref="Part"/> value.
		/// </summary>
		/// <param name="value">The part value.</param>
		/// <returns>
		/// A <see cref="string"/> value that represents the specified value.
		/// </returns>
		protected override string GetString(CornerRadius? value) {
			if (value == null) return null;
			// The side's value is formatted by the double conversion of the base class.
			return this.ConvertToString(this.GetPartValue(((CornerRadius)value)));
		}

		/// <summary>
		/// Gets the part <see cref="Double"/> value from a corner radius value.
		/// </summary>
		/// <param name="cornerRadius">The corner radius value.</param>
		/// <returns>A <see cref="Double"/> value.</returns>
		protected abstract double GetPartValue(CornerRadius cornerRadius);

		/// <summary>
		/// Tries to get the effective value from the string value.
		/// </summary>
		/// <param name="stringValue">The string value.</param>
		/// <param name="value">The effective value (if successful).  Default value is <c>null</c>.</param>
		/// <returns>
		/// <c>true</c> if the operation was successful; otherwise, <c>false</c>.
		/// </returns>
		protected override bool TryGetEffectiveValue(string stringValue, out CornerRadius? value) {
			// value stays null on every path that returns false. Empty text is accepted only when
			// IsNullAllowed, and it yields null.
			value = null;

			// Check for null
			if (string.IsNullOrEmpty(stringValue)) return this.IsNullAllowed;

			// Parse
			double doubleValue;
			if (!this.TryParse(stringValue, out doubleValue)) return false;

			// Set the new value
			CornerRadius? baseCornerRadius = this.EffectiveValue;
			// A side cannot be set without a base corner radius. With no EffectiveValue the text
			// is rejected, and otherwise the other three sides are kept.
			if (baseCornerRadius == null) return false;
			value = this.SetPartValue((CornerRadius)baseCornerRadius, doubleValue);
			return true;
		}

		/// <summary>
		/// Sets the part <see cref="Double"/> value into a corner radius value.
		/// </summary>
		/// <param name="cornerRadius">The corner radius value.</param>
		/// <param name="value">The part value.</param>
		/// <returns>A <see cref="CornerRadius"/> value.</returns>
		protected abstract CornerRadius SetPartValue(CornerRadius cornerRadius, double value);
	}
}
