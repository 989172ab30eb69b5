using QuaneniaSoftware.Internal;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives
{
    /// <summary>
    /// Represents a base class for a <see cref="Rect"/> value part.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    public abstract class RectPartBase : DoublePartBase<Rect?>, ISpinnable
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
            // A read-only part never spins. This check comes before the spin-behavior check, so
            // Wrap cannot override it.
            get
            {
                if (this.IsReadOnly)
                    return false;

                switch (this.SpinBehavior)
                {
                    // In Wrap mode there is no limit to stop at, so both directions stay available
                    // whatever the current value is.
                    case Editors.SpinBehavior.Wrap:
                        return true;
                    default:
                        // A null display value still allows a spin, because the first spin only
                        // loads the effective value. Otherwise spinning stops only when the part
                        // equals the minimum exactly. Any value above it, however close, still
                        // reports true.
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

            // With nothing displayed, the first spin takes the effective value as it is rather
            // than stepping it. Each later spin moves by one step.
            if (this.DisplayValue == null)
                this.DisplayValue = this.EffectiveValue;
            else
            {
                var rect = this.DisplayValue.Value;
                // Only this part's number is stepped, using the part minimum, part maximum and
                // StepValue. SetPartValue then builds the new Rect from the current one, so the
                // other components keep their values.
                var value = NumberFormatHelper.SpinDown(this.GetPartValue(rect), this.EffectivePartMinimum, this.EffectivePartMaximum, this.StepValue, this.SpinBehavior);
                this.DisplayValue = this.SetPartValue(rect, value);
            }
            // The commit runs on both paths, so a spin that only loaded the effective value is
            // committed as well.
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
                var rect = currentValue.Value;
                var value = NumberFormatHelper.SpinUp(this.GetPartValue(rect), this.EffectivePartMinimum, this.EffectivePartMaximum, this.StepValue, this.SpinBehavior);
                this.DisplayValue = this.SetPartValue(rect, value);
            }
            this.CommitPendingChanges(PartValueCommitTriggers.SpinnerChange);
        }

        /// <summary>
        /// Gets a value indicating whether negative values are allowed.
        /// </summary>
        /// <value><see langword="true"/> if negative values are allowed; otherwise, <see langword="false"/>.</value>
        protected override bool AllowNegativeValues => base.AllowNegativeValues && (this.EffectivePartMinimum < 0);

        /// <summary>
        /// Retrieves a string representing a value that can be parsed into the correct data type.
        /// </summary>
        /// <param name="value">The value being presented on the drop down.</param>
        /// <returns>A string representing a value that can be parsed into the correct data type.</returns>
        protected override string GetString(Rect? value)
        {
            // A null value gives null text. Otherwise only this part's component is formatted, not
            // the whole Rect.
            if (value == null)
                return null;
            else
                return this.ConvertToString(GetPartValue(value.Value));
        }

        /// <summary>
        /// Gets the part value represented in the specified <see cref="Rect"/>.
        /// </summary>
        /// <param name="rect">The <see cref="Rect"/> to be evaluated.</param>
        /// <returns>The part value represented in the specified <paramref name="rect"/>.</returns>
        protected abstract double GetPartValue(Rect rect);

        /// <summary>
        /// Sets the part value represented in the specified <see cref="Rect"/>.
        /// </summary>
        /// <param name="rect">The <see cref="Rect"/> to be updated.</param>
        /// <param name="value">The new value of the part.</param>
        /// <returns>An updated <see cref="Rect"/>.</returns>
        protected abstract Rect SetPartValue(Rect rect, double value);

        /// <summary>
        /// Attempts to validate the <see cref="string"/> value, returning a success indicator and setting the value.
        /// </summary>
        /// <param name="stringValue">The <see cref="string"/> value.</param>
        /// <param name="value">An output for the valid value.</param>
        /// <returns>
        /// <see langword="true"/> if validation succeeded; otherwise, <see langword="false"/>.
        /// </returns>
        protected override bool TryGetEffectiveValue(string stringValue, out Rect? value)
        {
            value = null;
            // Null or empty text means clearing the value. It passes only when IsNullAllowed, and
            // the output stays null.
            if (!string.IsNullOrEmpty(stringValue))
            {
                double doubleValue;
                if (TryParse(stringValue, out doubleValue))
                {
                    // A typed number replaces just this part, so it needs an existing effective
                    // value to supply the other components. With none, the text parses but
                    // validation fails. Example: for an X part and an effective rect at X 10, Y
                    // 20, the text "25" gives the same rect with X 25.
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
