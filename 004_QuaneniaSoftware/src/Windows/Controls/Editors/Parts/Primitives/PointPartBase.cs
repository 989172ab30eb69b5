using System.Windows;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using System.Windows.Controls;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives{
	/// <summary>
	/// Provides a base <see cref="DoublePartBase{Point}"/> implementation that manages a <see cref="Point"/> value.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]	// Even though this class has a *LOT* of inheritance, it is a class required by the framework
	public abstract class PointPartBase : DoublePartBase<Point?>, Windows.Controls.Editors.Primitives.ISpinnable {
	
		//==========================================================
		// Constructors
		//==========================================================

		/// <summary>
		/// Initializes a new instance of the <see cref="PointPartBase"/> class.
		/// </summary>
		protected PointPartBase() : base() { }

		//==========================================================
		// Public Properties
		//==========================================================

		/// <summary>
		/// Returns a value indicating whether the part can be decremented.
		/// </summary>
		public bool CanDecrement {
			get {
				if (this.IsReadOnly)
					return false;
				// Any spin behavior other than Stop can always move, even when the value sits at a
				// bound.
				if (this.SpinBehavior != SpinBehavior.Stop)
					return true;

				Point? displayValue = this.DisplayValue;
				// A null value can always spin. Decrement then fills in EffectiveValue instead of
				// stepping.
				if (!displayValue.HasValue)
					return true;
				// With Stop, spinning is disabled only when the coordinate exactly equals the
				// bound.
				return this.EffectivePartMinimum != this.GetPartValue(displayValue.Value);
			}
		}

		/// <summary>
		/// Returns a value indicating whether the part can be incremented.
		/// </summary>
		public bool CanIncrement {
			get {
				if (this.IsReadOnly)
					return false;
				if (this.SpinBehavior != SpinBehavior.Stop)
					return true;

				Point? displayValue = this.DisplayValue;
				if (!displayValue.HasValue)
					return true;
				return this.EffectivePartMaximum != this.GetPartValue(displayValue.Value);
			}
		}

		//==========================================================
		// Public Methods
		//==========================================================

		/// <summary>
		/// Increments downward the value of the <see cref="PointPartBase"/> part based on the defined <see cref="ISpinnable.SpinBehavior"/>.
		/// </summary>
		public void Decrement() {
			if (this.IsReadOnly) return;
			
			Point? displayValue = this.DisplayValue;
			if (displayValue.HasValue) {
				Point point = displayValue.Value;
				// Only the coordinate this part owns is stepped. SetPartValue returns the point
				// with that coordinate set.
				double newDoubleValue = QuaneniaSoftware.Internal.NumberFormatHelper.SpinDown(this.GetPartValue(point), this.EffectivePartMinimum, this.EffectivePartMaximum, this.StepValue, this.SpinBehavior);
				this.DisplayValue = this.SetPartValue(point, newDoubleValue);
			}
			else
				this.DisplayValue = this.EffectiveValue;

			// Committed on both paths, including when a null display value was replaced by
			// EffectiveValue.
			CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Increments upward the value of the <see cref="PointPartBase"/> part based on the defined <see cref="ISpinnable.SpinBehavior"/>.
		/// </summary>
		public void Increment() {
			if (this.IsReadOnly) return;
	
			Point? displayValue = DisplayValue;
			if (displayValue.HasValue) {
				Point point = displayValue.Value;
				// Mirrors Decrement, stepping toward EffectivePartMaximum with SpinUp.
				double newDoubleValue = QuaneniaSoftware.Internal.NumberFormatHelper.SpinUp(this.GetPartValue(point), this.EffectivePartMinimum, this.EffectivePartMaximum, this.StepValue, this.SpinBehavior);
				this.DisplayValue = this.SetPartValue(point, newDoubleValue);
			}
			else
				this.DisplayValue = this.EffectiveValue;
	
			CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
		}

		//==========================================================
		// Protected Properties
		//==========================================================

		/// <summary>
		/// Returns a value indicating whether negative values are allowed.
		/// </summary>
		protected override bool AllowNegativeValues {
			// Negatives need both the base to allow them and a part minimum below zero. A minimum
			// of 0 turns negatives off even when the base allows them.
			get { return base.AllowNegativeValues && (this.EffectivePartMinimum < 0); }
		}

		//==========================================================
		// Protected Methods
		//==========================================================

		/// <summary>
		/// Returns the part value from the specified point.
		/// </summary>
		/// <param name="point">The point.</param>
		/// <returns>
		/// The part value from the specified point.
		/// </returns>
		protected abstract double GetPartValue(Point point);

		/// <summary>
		/// Returns the part's string display value.
		/// </summary>
		/// <param name="value">The result value to convert.</param>
		/// <returns>The result value's string representation for display purposes.</returns>
		protected override  string GetString(Point? value) {
			// Only this part's coordinate is shown, and a null point shows as null text.
			return value == null ? null : this.ConvertToString(this.GetPartValue(value.Value));
		}		

		/// <summary>
		/// Sets the part value on the specified point.
		/// </summary>
		/// <param name="point">The point.</param>
		/// <param name="value">The value.</param>
		/// <returns>
		/// The point with the value set on the specified part.
		/// </returns>
		protected abstract Point SetPartValue(Point point, double value);

		/// <summary>
		/// Override to attempt to return a current effective value based on the specified string using the defined supporters and mapper.
		/// </summary>
		/// <param name="stringValue">The string value to use to return an effective value.</param>
		/// <param name="value">When this method returns, contains the <see cref="TypeSpecificPartBase{T}"/> value that has been converted from the specified string value.</param>
		/// <returns><c>True</c> if the effective value to assign the <see cref="TypeSpecificPartBase{T}.EffectiveValue"/> can be resolved; otherwise, <c>false</c>.</returns>
		protected override bool TryGetEffectiveValue(string stringValue, out Point? value) {
			value = null;
			// Empty text means a null point, which is accepted only when IsNullAllowed.
			if (string.IsNullOrEmpty(stringValue))
				return this.IsNullAllowed;

			double doubleValue;
			if (!this.TryParse(stringValue, out doubleValue))
				return false;

			// The rest of the point comes from EffectiveValue, so parsing fails when there is no
			// effective point to combine with. With an effective point of (3, 4), a part whose
			// coordinate is X turns "7" into (7, 4).
			Point? tempValue = this.EffectiveValue;
			if (!tempValue.HasValue)
				return false;

			value = this.SetPartValue(tempValue.Value, doubleValue);
			return true;
		}
	}
}
