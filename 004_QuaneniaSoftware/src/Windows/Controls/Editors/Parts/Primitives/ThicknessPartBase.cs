using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives
{
    /// <summary>
    /// Represents a base class for a <see cref="Thickness"/> value part.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    public abstract class ThicknessPartBase : DoublePartBase<Thickness?>, ISpinnable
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
            get
            {
                // A read-only part cannot spin, whatever the spin behavior.
                if (this.IsReadOnly)
                    return false;

                switch (this.SpinBehavior)
                {
                    // Wrap never stops at a limit, so decrementing stays enabled.
                    case Editors.SpinBehavior.Wrap:
                        return true;
                    default:
                        // A null display value allows a spin that loads the effective value.
                        // Otherwise only an exact match with the minimum disables decrementing.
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
            // The first spin on an empty part shows the effective value without stepping it.
            if (currentValue == null)
                this.DisplayValue = this.EffectiveValue;
            else
            {
                var thickness = currentValue.Value;
                // Only this side's number is stepped within the part minimum and maximum.
                // SetPartValue copies the other three sides from the current Thickness.
                var value = NumberFormatHelper.SpinDown(this.GetPartValue(thickness), this.EffectivePartMinimum, this.EffectivePartMaximum, this.StepValue, this.SpinBehavior);
                this.DisplayValue = this.SetPartValue(thickness, value);
            }
            // The commit also runs after a spin that only loaded the effective value.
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
                var thickness = currentValue.Value;
                var value = NumberFormatHelper.SpinUp(this.GetPartValue(thickness), this.EffectivePartMinimum, this.EffectivePartMaximum, this.StepValue, this.SpinBehavior);
                this.DisplayValue = this.SetPartValue(thickness, value);
            }
            this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
        }

        /// <summary>
        /// Retrieves a string representing a value that can be parsed into the correct data type.
        /// </summary>
        /// <param name="value">The value being presented on the drop down.</param>
        /// <returns>A string representing a value that can be parsed into the correct data type.</returns>
        protected override string GetString(Thickness? value)
        {
            // A null Thickness gives null text. Otherwise only this side is formatted.
            if (value == null)
                return null;
            else
                return this.ConvertToString(GetPartValue(value.Value));
        }

        /// <summary>
        /// Gets the part value represented in the specified <see cref="Thickness"/>.
        /// </summary>
        /// <param name="thickness">The <see cref="Thickness"/> to be evaluated.</param>
        /// <returns>The part value represented in the specified <paramref name="thickness"/>.</returns>
        protected abstract double GetPartValue(Thickness thickness);

        /// <summary>
        /// Sets the part value represented in the specified <see cref="Thickness"/>.
        /// </summary>
        /// <param name="thickness">The <see cref="Thickness"/> to be updated.</param>
        /// <param name="value">The new value of the part.</param>
        /// <returns>An updated <see cref="Thickness"/>.</returns>
        protected abstract Thickness SetPartValue(Thickness thickness, double value);

        /// <summary>
        /// Attempts to validate the <see cref="string"/> value, returning a success indicator and setting the value.
        /// </summary>
        /// <param name="stringValue">The <see cref="string"/> value.</param>
        /// <param name="value">An output for the valid value.</param>
        /// <returns>
        /// <see langword="true"/> if validation succeeded; otherwise, <see langword="false"/>.
        /// </returns>
        protected override bool TryGetEffectiveValue(string stringValue, out Thickness? value)
        {
            value = null;
            // Null or empty text is valid only when IsNullAllowed, and the output stays null.
            if (!string.IsNullOrEmpty(stringValue))
            {
                double doubleValue;
                if (TryParse(stringValue, out doubleValue))
                {
                    // The typed number replaces one side of the current effective value, so with
                    // no effective value the text is rejected. Negative sides are not blocked
                    // here, because this class leaves AllowNegativeValues to the base.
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
