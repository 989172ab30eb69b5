using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts{

	/// <summary>
	/// Represents a 64-bit integer part.
	/// </summary>
	[DesignTimeVisible(false)]
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class Int64Part : Int64PartBase<long?>, ISpinnable {
	
		#region Static Members

		/// <summary>
		/// Initializes the <see cref="Int64Part"/> class.
		/// </summary>
		static Int64Part() {
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(Int64Part), new FrameworkPropertyMetadata(typeof(Int64Part)));
		}

		#endregion

		#region ISpinnable Interface

		#region Public Properties

		/// <summary>
		/// Gets a value indicating whether the editor can be decremented.
		/// </summary>
		/// <value><see langword="true"/> if the editor can be decremented; otherwise, <see langword="false"/>.</value>
		public bool CanDecrement {
			get {
				if (this.IsReadOnly) return false;
				// Under StopAtMinMax, decrementing is disabled once the display value reaches the
				// effective minimum. An empty display value still allows it, since Decrement then
				// loads the effective value.
				if (this.SpinBehavior == SpinBehavior.StopAtMinMax) {
					long? displayValue = this.DisplayValue;
					if (displayValue != null) return (this.EffectivePartMinimum != displayValue.Value);
				}
				return true;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the editor can be incremented.
		/// </summary>
		/// <value><see langword="true"/> if the editor can be incremented; otherwise, <see langword="false"/>.</value>
		public bool CanIncrement {
			get {
				if (this.IsReadOnly) return false;
				if (this.SpinBehavior == SpinBehavior.StopAtMinMax) {
					long? displayValue = this.DisplayValue;
					if (displayValue != null) return (this.EffectivePartMaximum != displayValue.Value);
				}
				return true;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Decrements the value of the editor.
		/// </summary>
		public void Decrement() {
			if (this.IsReadOnly) return;

			long? displayValue = this.DisplayValue;
			if (displayValue != null) {
				// The stepped value is committed at once with the SpinnerChange trigger, so
				// spinning does not wait for a separate commit.
				this.DisplayValue = NumericFormatter.ComputeSpinDown(displayValue.Value, this.EffectivePartMinimum, this.EffectivePartMaximum, this.StepValue, this.SpinBehavior);
				this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
			}
			else {
				// With no display value the first spin only restores the effective value and does
				// not step. For example, an empty part whose effective value is 10 shows 10, and
				// only the next spin steps from 10.
				this.DisplayValue = this.EffectiveValue;
				this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
			}
		}

		/// <summary>
		/// Increments the value of the editor.
		/// </summary>
		public void Increment() {
			if (this.IsReadOnly) return;

			long? displayValue = this.DisplayValue;
			if (displayValue != null) {
				this.DisplayValue = NumericFormatter.ComputeSpinUp(displayValue.Value, this.EffectivePartMinimum, this.EffectivePartMaximum, this.StepValue, this.SpinBehavior);
				this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
			}
			else {
				this.DisplayValue = this.EffectiveValue;
				this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
			}
		}

		#endregion

		#endregion

		#region Protected Properties

		/// <summary>
		/// Gets a value indicating whether the part allows negative values.
		/// </summary>
		/// <value><c>true</c> if the part allows negative values; otherwise, <c>false</c>.</value>
		protected override bool AllowNegativeValues {
			// A negative sign is accepted only when the base allows it and the minimum is below
			// zero; for example, Minimum 0 blocks negative entry.
			get { return (base.AllowNegativeValues && this.EffectivePartMinimum < 0); }
		}

		/// <summary>
		/// Gets the maximum integer value for the part.
		/// </summary>
		/// <value>The maximum integer value for the part.</value>
		protected override long EffectivePartMaximum {
			// A null Maximum or Minimum falls back to the matching Int64 limit, so an unset bound
			// never restricts spinning or entry.
			get { long? maximum = this.Maximum; return (maximum == null) ? Int64.MaxValue : maximum.Value; }
		}

		/// <summary>
		/// Gets the minimum integer value for the part.
		/// </summary>
		/// <value>The minimum integer value for the part.</value>
		protected override long EffectivePartMinimum {
			get { long? minimum = this.Minimum; return (minimum == null) ? Int64.MinValue : minimum.Value; }
		}

		#endregion
		
		#region Protected Methods

		/// <summary>
		/// Converts the value of this instance to its equivalent string representation using
		/// specified culture-specific format information and format.
		/// </summary>
		/// <param name="value">The <see cref="EditorValue"/> to convert.</param>
		/// <returns>The converted value.</returns>
		protected override string GetString(long? value) {
			if (value == null) return null;
			return this.ConvertToString(value.Value);
		}

		/// <summary>
		/// Attempts to get the effective value for the specified string value.
		/// </summary>
		/// <param name="stringValue">The <c>String</c> value.</param>
		/// <param name="value">When this method returns <c>true</c>, contains the effective value.</param>
		/// <returns><c>true</c> if the effective value could be obtained; otherwise, <c>false</c>.</returns>
		protected override bool TryGetEffectiveValue(string stringValue, out long? value) {
			// Empty text is a valid null only when IsNullAllowed; otherwise it is rejected.
			if (String.IsNullOrEmpty(stringValue)) {
				value = null;
				return this.IsNullAllowed;
			}

			long longValue;
			// Unparsable text is rejected, and the out value is null on every failure path.
			if (!this.TryParse(stringValue, out longValue)) {
				value = null;
				return false;
			}

			value = longValue;
			return true;
		}

		#endregion

	}
}
