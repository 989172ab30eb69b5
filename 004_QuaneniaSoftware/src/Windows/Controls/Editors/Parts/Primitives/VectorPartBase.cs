using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {

	/// <summary>
	/// Provides a base class for parts that contain a single numeric component value of a <see cref="Vector" />.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public abstract class VectorPartBase : DoublePartBase<Nullable<Vector>>, ISpinnable {

		/// <summary>
		/// Gets a value indicating whether the <see cref="ISpinnable.Decrement" /> method can be called to perform a decrement.
		/// </summary>
		/// <value>
		/// <c>true</c> if the <see cref="ISpinnable.Decrement" /> method can be called to perform a decrement; otherwise, <c>false</c>.
		/// </value>
		public bool CanDecrement {
			get {
				if (this.IsReadOnly == false) {
					// Under NoWrap, decrement stops when the component equals the minimum exactly,
					// since this is a double comparison. A null display value still allows a spin,
					// because the spin loads the effective value first.
					if (this.SpinBehavior == SpinBehavior.NoWrap) {
						Nullable<Vector> displayValue = this.DisplayValue;
						if (displayValue != null)
							return (this.EffectivePartMinimum != this.GetPartValue(displayValue.Value));
					}
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the <see cref="ISpinnable.Increment" /> method can be called to perform an increment.
		/// </summary>
		/// <value>
		/// <c>true</c> if the <see cref="ISpinnable.Increment" /> method can be called to perform an increment; otherwise, <c>false</c>.
		/// </value>
		public bool CanIncrement {
			get {
				if (this.IsReadOnly == false) {
					// This mirrors CanDecrement, with the maximum as the stop.
					if (this.SpinBehavior == SpinBehavior.NoWrap) {
						if (this.DisplayValue != null)
							return (this.EffectivePartMaximum != this.GetPartValue(this.DisplayValue.Value));
					}
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Decrements the current value.
		/// </summary>
		public void Decrement() {
			// Do not allow adjusting via spinner if read-only
			if (IsReadOnly)
				return;

			// Initialize with the effective value first to maintain consistency in rounding
			if (this.DisplayValue == null) {
				// The first spin from a null display value only loads EffectiveValue and does not
				// step. Stepping starts with the next spin.
				this.DisplayValue = this.EffectiveValue;
			}
			else
			{
				Nullable<Vector> displayValue = this.DisplayValue;
				Vector vector = displayValue.Value;
				// Only this part's component is stepped. SetPartValue copies the other component
				// from the current vector.
				double partValue = NumberFormatHelper.SpinDown(this.GetPartValue(vector), this.EffectivePartMinimum, this.EffectivePartMaximum, this.StepValue, this.SpinBehavior);
				this.DisplayValue = new Nullable<Vector>(this.SetPartValue(vector, partValue));
			}
			// The change is committed under the spinner trigger, whether the spin stepped or only
			// loaded the effective value.
			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Gets a value indicating whether the partial component values are allowed to be negative.
		/// </summary>
		/// <value><c>true</c> if the partial component values are allowed to be negative; otherwise, <c>false</c>.</value>
		protected override bool AllowNegativeValues {
			get {
				if (base.AllowNegativeValues) {
					// A minus sign is accepted only if the base allows it and the part minimum is
					// below zero. A minimum of 0 rejects "-1".
					return (this.EffectivePartMinimum < 0d);
				}
				return false;
			}
		}

		/// <summary>
		/// Gets the value for one of this part's numeric components.
		/// </summary>
		/// <param name="vector">The <see cref="Vector" /> value supplied as input.</param>
		/// <returns>The transform component value from the specified value.</returns>
		protected abstract double GetPartValue(Vector vector);

		/// <summary>
		/// Gets the string corresponding to the specified value.
		/// </summary>
		/// <param name="value">The value to convert to a <see cref="String" />.</param>
		/// <returns>The converted value.</returns>
		protected override string GetString(Nullable<Vector> value) {
			if (value == null)
				return null;

			// Only this part's component is shown as text.
			return this.ConvertToString(this.GetPartValue(value.Value));
		}

		/// <summary>
		/// Attempts to get the effective value based on the specified string.
		/// </summary>
		/// <param name="stringValue">A <see cref="String" /> from which an effective <i>value</i> is to be attempted.</param>
		/// <param name="value">The effective value to use.</param>
		/// <returns><c>true</c> if an effective value was able to determined; otherwise <c>false</c>.</returns>
		protected override bool TryGetEffectiveValue(string stringValue, out Nullable<Vector> value) {
			value = null;

			// Empty text means null, which succeeds only when null is allowed.
			if (string.IsNullOrEmpty(stringValue))
				return this.IsNullAllowed;
			if (this.TryParse(stringValue, out double localizedTruncatedValue))
			{
				Nullable<Vector> effectiveValue = this.EffectiveValue;
				// The parsed number needs a vector to go into, so there is no result without an
				// effective value. Take a SetPartValue that replaces X: effective (3,4) with text
				// "7" gives (7,4).
				if (effectiveValue == null)
					return false;

				// Save the effective value
				value = new Nullable<Vector>(this.SetPartValue(effectiveValue.Value, localizedTruncatedValue));
				return true;
			}

			return false;
		}

		/// <summary>
		/// Sets the value for one of this part's numeric components.
		/// </summary>
		/// <param name="vector">The <see cref="Vector" /> to act upon.</param>
		/// <param name="value">The vector transform component value to set.</param>
		/// <returns>The new vector.</returns>
		protected abstract Vector SetPartValue(Vector vector, double value);

		/// <summary>
		/// Increments the current value.
		/// </summary>
		public void Increment() {
			// Do not allow adjusting via spinner if read-only
			if (IsReadOnly)
				return;

			// Initialize with the effective value first to maintain consistency in rounding
			if (this.DisplayValue == null) {
				// This matches Decrement: the first spin from null only loads EffectiveValue.
				this.DisplayValue = this.EffectiveValue;
			}
			else
			{
				Nullable<Vector> displayValue = this.DisplayValue;
				Vector vector = displayValue.Value;
				double partValue = NumberFormatHelper.SpinUp(this.GetPartValue(vector), this.EffectivePartMinimum, this.EffectivePartMaximum, this.StepValue, this.SpinBehavior);
				this.DisplayValue = new Nullable<Vector>(this.SetPartValue(vector, partValue));

			}
			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}
	}
}
