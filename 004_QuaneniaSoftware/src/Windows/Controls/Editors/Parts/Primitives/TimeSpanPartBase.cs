using System;
using System.ComponentModel;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives
{
    /// <summary>
    /// Represents a base class for a <see cref="TimeSpan"/> value part.
    /// </summary>
    [DesignTimeVisible(false)]
    public abstract class TimeSpanPartBase : RangeTypeSpecificPartBase<TimeSpan?>
    {
        #region Methods

        /// <summary>
        /// Range the specified value after validating it against the minimum and maximum value criteria.
        /// </summary>
        /// <param name="value">The value to be ranged and returned.</param>
        /// <returns>A value within the allowed range.</returns>
        protected TimeSpan Range(TimeSpan value)
        {
            var min = this.Minimum;
            var max = this.Maximum;
            // A null bound means no limit on that side. The minimum is tested first and wins if it
            // exceeds the maximum. Example: bounds 1:00 and 2:00 turn 0:30 into 1:00.
            if (min != null)
            {
                if (value < min.Value)
                    return min.Value;
            }

            if (max != null)
            {
                if (value > max.Value)
                    return max.Value;
            }

            return value;
        }

        #endregion
    }
}
