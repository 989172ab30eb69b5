using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives
{
    /// <summary>
    /// Represents a base class for a <see cref="Size"/> value part.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    public abstract class SizePartBase : DoublePartBase<Size?>, ISpinnable
    {
        #region Properties

        /// <summary>
        /// Gets a value indicating whether the part can decrement its state.
        /// </summary>
        /// <value>
        /// <see langword="true"/> if the part can decrement its state; otherwise, <see langword="false"/>.
        /// </value>
        public bool CanDecrement
        {
            // A read-only part reports false before SpinBehavior is consulted.
            get
            {
                if (this.IsReadOnly)
                    return false;

                switch (this.SpinBehavior)
                {
                    // Wrap has no end to stop at, so decrementing is always offered.
                    case Editors.SpinBehavior.Wrap:
                        return true;
                    default:
                        // A null display value counts as spinnable, because the first spin fills
                        // in the effective value. Otherwise the part is blocked only when it
                        // equals the minimum exactly.
                        return (this.DisplayValue == null) || (this.EffectivePartMinimum != GetPartValue(this.DisplayValue.Value));
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the part can increment its state.
        /// </summary>
        /// <value>
        /// <see langword="true"/> if the part can increment its state; otherwise, <see langword="false"/>.
        /// </value>
        public bool CanIncrement
        {
            get
            {
                if (this.IsReadOnly)
                    return false;

                switch (this.SpinBehavior)
                {
                    case Editors.SpinBehavior.Wrap:
                        return true;
                    default:
                        return (this.DisplayValue == null) || (this.EffectivePartMaximum != GetPartValue(this.DisplayValue.Value));
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Decrements the part's value.
        /// </summary>
        public void Decrement()
        {
            if (this.IsReadOnly)
                return;

            var currentValue = this.DisplayValue;
            // When nothing is displayed, the spin shows the effective value unchanged instead of
            // stepping it.
            if (currentValue == null)
                this.DisplayValue = this.EffectiveValue;
            else
            {
                var size = currentValue.Value;
                // Only this part's number is stepped within the part minimum and maximum. The new
                // Size is built from the current one, so the other dimension is kept.
                var value = NumberFormatHelper.SpinDown(this.GetPartValue(size), this.EffectivePartMinimum, this.EffectivePartMaximum, this.StepValue, this.SpinBehavior);
                this.DisplayValue = this.SetPartValue(size, value);
            }
            // The commit runs even when the spin only loaded the effective value.
            this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
        }

        /// <summary>
        /// Increments the part's value.
        /// </summary>
        public void Increment()
        {
            if (this.IsReadOnly)
                return;

            var currentValue = this.DisplayValue;
            if (currentValue == null)
                this.DisplayValue = this.EffectiveValue;
            else
            {
                var size = currentValue.Value;
                var value = NumberFormatHelper.SpinUp(this.GetPartValue(size), this.EffectivePartMinimum, this.EffectivePartMaximum, this.StepValue, this.SpinBehavior);
                this.DisplayValue = this.SetPartValue(size, value);
            }
            this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
        }

        /// <summary>
        /// Gets a value indicating whether negative values are allowed.
        /// </summary>
        /// <value><see langword="true"/> if negative values are allowed; otherwise, <see langword="false"/>.</value>
        protected override bool AllowNegativeValues => false;

        /// <summary>
        /// Retrieves a string representing a value that can be parsed into the correct data type.
        /// </summary>
        /// <param name="value">The value being presented on the drop down.</param>
        /// <returns>A string representing a value that can be parsed into the correct data type.</returns>
        protected override string GetString(Size? value)
        {
            // A null Size gives null text. Otherwise only this part's dimension is formatted.
            if (value == null)
                return null;
            else
                return this.ConvertToString(GetPartValue(value.Value));
        }

        /// <summary>
        /// Gets the part value represented in the specified <see cref="Size"/>.
        /// </summary>
        /// <param name="size">The <see cref="Size"/> to be evaluated.</param>
        /// <returns>The part value represented in the specified <paramref name="size"/>.</returns>
        protected abstract double GetPartValue(Size size);

        /// <summary>
        /// Sets the part value represented in the specified <see cref="Size"/>.
        /// </summary>
        /// <param name="size">The <see cref="Size"/> to be updated.</param>
        /// <param name="value">The new value of the part.</param>
        /// <returns>An updated <see cref="Size"/>.</returns>
        protected abstract Size SetPartValue(Size size, double value);

        /// <summary>
        /// Attempts to validate the <see cref="string"/> value, returning a success indicator and setting the value.
        /// </summary>
        /// <param name="stringValue">The <see cref="string"/> value.</param>
        /// <param name="value">An output for the valid value.</param>
        /// <returns>
        /// <see langword="true"/> if validation succeeded; otherwise, <see langword="false"/>.
        /// </returns>
        protected override bool TryGetEffectiveValue(string stringValue, out Size? value)
        {
            value = null;
            // Empty text clears the value, and it is accepted only when IsNullAllowed.
            if (!string.IsNullOrEmpty(stringValue))
            {
                double doubleValue;
                if (TryParse(stringValue, out doubleValue))
                {
                    // The parsed number replaces one dimension of the current effective value.
                    // Without an effective value there is no other dimension to keep, so
                    // validation fails. A WPF Size rejects a negative width or height, which
                    // matches AllowNegativeValues always being false here.
                    var currentValue = this.EffectiveValue;
                    if (currentValue != null)
                    {
                        value = this.SetPartValue(currentValue.Value, doubleValue);
                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            else
                return this.IsNullAllowed;
        }

        #endregion
    }
}
