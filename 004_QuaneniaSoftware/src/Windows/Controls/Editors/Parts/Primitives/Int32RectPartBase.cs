using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
	/// <summary>
	/// Represents a base implementation of an <see cref="Int32Rect"/> that contains a valid range.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public abstract class Int32RectPartBase : Int32PartBase<Int32Rect?>, ISpinnable {
		/// <summary>
		/// Gets a value indicating whether the spin decrement functionality is currently available.
		/// </summary>
		/// <value>
		/// <see langword="true"/>if the spin decrement functionality is currently available; otherwise, <see langword="false"/>.
		/// </value>
		public bool CanDecrement {
			// Read-only parts never spin. Any behavior other than NoWrap can always decrement.
			get {
				// Check allowed
				if (this.IsReadOnly)
					return false;
				// Under NoWrap, decrementing is blocked only when this component already equals
				// the part minimum.
				if (this.SpinBehavior != SpinBehavior.NoWrap)
					return true;

				// Check to allow wrap
				if (this.DisplayValue.HasValue)
					return (this.EffectivePartMinimum != this.GetPartValue(this.DisplayValue.Value));

				// With no display value, decrementing stays available because Decrement then loads
				// the effective value.
				return true;
			}
		}
		/// <summary>
		/// Gets a value indicating whether the spin increment functionality is currently available.
		/// </summary>
		/// <value>
		/// <see langword="true"/>if the spin increment functionality is currently available; otherwise, <see langword="false"/>.
		/// </value>
		public bool CanIncrement {
			// Read-only parts never spin. Any behavior other than NoWrap can always increment.
			get {
				// Check allowed
				if (this.IsReadOnly)
					return false;
				// Under NoWrap, incrementing is blocked only when this component already equals
				// the part maximum.
				if (this.SpinBehavior != SpinBehavior.NoWrap)
					return true;

				// Check to allow wrap
				if (this.DisplayValue.HasValue)
					return (this.EffectivePartMaximum != this.GetPartValue(this.DisplayValue.Value));

				// With no display value, incrementing stays available because Increment then loads
				// the effective value.
				return true;
			}
		}
		/// <summary>
		/// Decrement associated property value.
		/// </summary>
		public void Decrement() {
			// With no display value, the effective value is taken as is instead of stepped. Both
			// paths commit as a spinner change.
			if (this.IsReadOnly)
				return;

			if (this.DisplayValue.HasValue) {
				Int32Rect rect = this.DisplayValue.Value;

				// Only this part's component of the rectangle is stepped; SetPartValue keeps the
				// other components.
				int value = NumberFormatter.ComputeSpinDown(
					this.GetPartValue(rect),
					this.EffectivePartMinimum,
					this.EffectivePartMaximum,
					this.StepValue,
					this.SpinBehavior
				);

				this.DisplayValue = this.SetPartValue(rect, value);
			}
			else
				this.DisplayValue = this.EffectiveValue;

			// Commit changes
			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}
		/// <summary>
		/// Increment associated property value.
		/// </summary>
		public void Increment() {
			// With no display value, the effective value is taken as is instead of stepped. Both
			// paths commit as a spinner change.
			if (this.IsReadOnly)
				return;

			if (this.DisplayValue.HasValue) {
				Int32Rect rect = this.DisplayValue.Value;

				// Only this part's component of the rectangle is stepped; SetPartValue keeps the
				// other components.
				int value = NumberFormatter.ComputeSpinUp(
					this.GetPartValue(rect),
					this.EffectivePartMinimum,
					this.EffectivePartMaximum,
					this.StepValue,
					this.SpinBehavior
				);

				this.DisplayValue = this.SetPartValue(rect, value);
			}
			else
				this.DisplayValue = this.EffectiveValue;

			// Commit changes
			this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}
		/// <summary>
		/// Gets a value indicating whether negative <see cref="Int32"/> values are allowed.
		/// </summary>
		/// <value>
		/// <see langword="true"/> to allow negative values; otherwise, <see langword="false"/>.
		/// The default is <see langword="true"/>.
		/// </value>
		protected override bool AllowNegativeValues {
			// Negatives are allowed only when the part minimum is below zero, which keeps the sign
			// out of the mask otherwise.
			get { return ((base.AllowNegativeValues) && (this.EffectivePartMinimum < 0)); }
		}
		/// <summary>
		/// Proceeds every time the current value of the part and/or property is transformed to a display <see cref="String"/> value.
		/// </summary>
		/// <param name="value">The value to convert to string.</param>
		/// <returns>A <see cref="String"/> representation of part and/or property value if any was given.</returns>
		protected override string GetString(Int32Rect? value) {
			// A null rectangle shows as null text.
			if (!value.HasValue)
				return null;
			return this.ConvertToString(this.GetPartValue(value.Value));
		}
		/// <summary>
		/// Attempts to get the effective value for what the specified string would produce, if found valid.
		/// </summary>
		/// <param name="stringValue">A <see cref="String"/>.</param>
		/// <param name="value">When this method returns, contains the effective value if it was retrieved.</param>
		/// <returns>
		/// <see langword="true"/> if the effective value is valid and successfully retrieved; otherwise <see langword="false"/>.
		/// </returns>
		protected override bool TryGetEffectiveValue(string stringValue, out Int32Rect? value) {
			// Empty text succeeds only if null is allowed. A parsed number needs an existing
			// effective rectangle to be placed into.
			value = null;
			if (!String.IsNullOrEmpty(stringValue)) {
				// Try to parse
				int partValue;
				if (this.TryParse(stringValue, out partValue)) {
					if (this.EffectiveValue.HasValue) {
						Int32Rect rect = this.EffectiveValue.Value;
						value = this.SetPartValue(rect, partValue);
						return true;
					}

					// Valid text still fails when there is no effective rectangle, because the
					// other components are unknown.
					return false;
				}
			}
			else
				return this.IsNullAllowed;

			return false;
		}
		/// <summary>
		/// Gets the part value from the specified <see cref="Int32Rect"/>.
		/// </summary>
		/// <param name="rect">The <see cref="Int32Rect"/> to use.</param>
		/// <returns>The part value from the specified <see cref="Int32Rect"/>.</returns>
		protected abstract int GetPartValue(Int32Rect rect);
		/// <summary>
		/// Sets the part value on the specified <see cref="Int32Rect"/>.
		/// </summary>
		/// <param name="rect">The <see cref="Int32Rect"/> to update.</param>
		/// <param name="value">The part value to set.</param>
		/// <returns>The updated <see cref="Int32Rect"/>.</returns>
		protected abstract Int32Rect SetPartValue(Int32Rect rect, int value);
	}
}
