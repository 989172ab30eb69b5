using QuaneniaSoftware;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Editors;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Data;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	/// <summary>
	/// Represents a part of the editor defined by an <see cref="Int32Editor"/> that is responsible for holding an <see cref="Int32"/>.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[DesignTimeVisible(false)]
	public class Int32Part : Int32PartBase<int?>, ISpinnable {

		// Static constructor
		
		static Int32Part() {
			// Indicate that the control's default style can be found keyed by type in the application's resources
			DefaultStyleKeyProperty.OverrideMetadata(typeof(Int32Part), new FrameworkPropertyMetadata(typeof(Int32Part)));
		}

		/// <summary>
		/// Gets a value indicating whether <see cref="Decrement"/> can execute.
		/// </summary>
		/// <value>
		/// <c>true</c> if <see cref="Decrement"/> can execute; otherwise, <c>false</c>.
		/// </value>
		public bool CanDecrement {
			// Spinning is refused only when read-only. With any wrapping behaviour, or with no
			// value yet, decrement is always possible. Under NoWrap it stops only when the value
			// already equals the effective minimum.
			get {
				if (!this.IsReadOnly) {
					if ((this.SpinBehavior != SpinBehavior.NoWrap) || (!this.DisplayValue.HasValue))
						return true;

					return (this.EffectivePartMinimum != this.DisplayValue.Value);
				}

				return false;
			}
		}

		/// <summary>
		/// Gets a value indicating whether <see cref="Increment"/> can execute.
		/// </summary>
		/// <value>
		/// <c>true</c> if <see cref="Increment"/> can execute; otherwise, <c>false</c>.
		/// </value>
		public bool CanIncrement {
			get {
				if (!this.IsReadOnly) {
					if ((this.SpinBehavior != SpinBehavior.NoWrap) || (!this.DisplayValue.HasValue))
						return true;

					// Mirrors CanDecrement against the effective maximum.
					return (this.EffectivePartMaximum != this.DisplayValue.Value);
				}

				return false;
			}
		}

		/// <summary>
		/// Decrements the value by one step.
		/// </summary>
		public void Decrement() {
			if (!this.IsReadOnly) {
				// When there is no value, the first spin fills in EffectiveValue instead of
				// stepping from nothing. Later spins step by StepValue within the effective
				// bounds, following SpinBehavior.
				if (this.DisplayValue == null)
					this.DisplayValue = this.EffectiveValue;
				else
					this.DisplayValue = NumberFormatter.ComputeSpinDown(this.DisplayValue.Value, this.EffectivePartMinimum, this.EffectivePartMaximum, this.StepValue, this.SpinBehavior);

				// Each spin commits at once under the SpinnerChange trigger, so whether the new
				// value is pushed depends on which commit triggers are enabled.
				this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
			}
		}

		/// <summary>
		/// Increments the value by one step.
		/// </summary>
		public void Increment() {
			if (!this.IsReadOnly) {
				if (this.DisplayValue == null)
					this.DisplayValue = this.EffectiveValue;	
				else
					this.DisplayValue = NumberFormatter.ComputeSpinUp(this.DisplayValue.Value, this.EffectivePartMinimum, this.EffectivePartMaximum, this.StepValue, this.SpinBehavior);

				this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
			}
		}

		/// <summary>
		/// A negative sign is allowed only if the base allows it and the effective minimum is below
		/// zero. For example, Minimum 0 forbids negatives, while a null Minimum (int.MinValue)
		/// allows them.
		/// </summary>
		protected override bool AllowNegativeValues =>
			base.AllowNegativeValues && (this.EffectivePartMinimum < 0);

		/// <summary>
		/// A null Maximum or Minimum means no bound, so the full Int32 range applies.
		/// </summary>
		protected override int EffectivePartMaximum =>
			this.Maximum ?? int.MaxValue;

		protected override int EffectivePartMinimum =>
			this.Minimum ?? int.MinValue;

		/// <summary>
		/// Returns the formatted string representation of the specified value.
		/// </summary>
		/// <param name="value">The value to format.</param>
		/// <returns>The formatted string representation of the specified value.</returns>
		protected override string GetString(int? value) {
			// A null value is shown as a null string, not as "0".
			if (value == null)
				return null;
			return this.ConvertToString(value.Value);
		}

		/// <summary>
		/// Gets the effective value from the specified string value.
		/// </summary>
		/// <param name="stringValue">The string value to parse.</param>
		/// <param name="value">The object value.</param>
		/// <returns><c>true</c> if the conversion was successful.</returns>
		protected override bool TryGetEffectiveValue(string stringValue, out int? value) {
			// Empty text is valid only when IsNullAllowed. Text that TryParse rejects is invalid
			// and leaves value null.
			if (string.IsNullOrEmpty(stringValue)) {
				value = null;
				return this.IsNullAllowed;
			}

			if (this.TryParse(stringValue, out int val)) {
				value = val;
				return true;
			}

			value = null;
			return false;
		}
	}
}
