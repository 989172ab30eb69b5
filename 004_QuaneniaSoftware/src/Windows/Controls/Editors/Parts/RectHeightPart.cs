namespace QuaneniaSoftware.Windows.Controls.Editors.Parts
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

    /// <summary>
    /// Represents a part capable of displaying and editing the Height value of a <see cref="Rect"/> structure.
    /// </summary>
    [DesignTimeVisible(false)]
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    public class RectHeightPart : RectPartBase
    {
        /// <summary>
        /// Initializes the <see cref="RectHeightPart"/> class.
        /// </summary>
        static RectHeightPart()
        {
            #region Set to reasonable defaults
            // Points the default style key at this type so the theme style for RectHeightPart is
            // used.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RectHeightPart), new FrameworkPropertyMetadata(typeof(RectHeightPart)));
            #endregion
        }

        /// <summary>
        /// Gets a value indicating whether negative values are allowed.
        /// </summary>
        /// <value><c>true</c> if negative values are allowed; otherwise <c>false</c>.</value>
        protected override bool AllowNegativeValues { get { return false; } }

        /// <summary>
        /// Gets the effective part maximum that is used for bounds checking and validation.
        /// </summary>
        /// <value>The effective part maximum.</value>
        protected override double EffectivePartMaximum
        {
            get
            {
                var maximum = this.Maximum;
                // With no Maximum, height is bounded only by double.MaxValue; otherwise only the
                // Height of the maximum rect applies.
                return maximum == null ? double.MaxValue : maximum.Value.Height;
            }
        }

        /// <summary>
        /// Gets the effective part minimum that is used for bounds checking and validation.
        /// </summary>
        /// <value>The effective part minimum.</value>
        protected override double EffectivePartMinimum
        {
            get
            {
                var minimum = this.Minimum;
                // Without a Minimum the floor is 0 rather than double.MinValue as in the point
                // parts, matching AllowNegativeValues being false; a set Minimum's Height is used
                // as given.
                return minimum == null ? 0 : minimum.Value.Height;
            }
        }

        /// <summary>
        /// Gets the part value of the specified <see cref="Rect"/> value.
        /// </summary>
        /// <param name="rect">The <see cref="Rect"/> value to evaluate.</param>
        /// <returns>
        /// The part value associated with the <see cref="Rect"/> value.
        /// </returns>
        protected override double GetPartValue(Rect rect)
        {
            return rect.Height;
        }

        /// <summary>
        /// Sets the part value of the specified <see cref="Rect"/> value.
        /// </summary>
        /// <param name="rect">The <see cref="Rect"/> value to update.</param>
        /// <param name="value">The new part value.</param>
        /// <returns>
        /// The <see cref="Rect"/> value that was updated to include the new part value.
        /// </returns>
        protected override Rect SetPartValue(Rect rect, double value)
        {
            // The Rect constructor throws ArgumentException for a negative height, so value must
            // already be non-negative here. X, Y and Width are kept, e.g. (1, 2, 10, 20) with
            // value 5 gives (1, 2, 10, 5).
            return new Rect(rect.X, rect.Y, rect.Width, value);
        }
    }
}
