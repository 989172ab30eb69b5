using System.Windows.Media;
using QuaneniaSoftware.Products.Editors;

namespace QuaneniaSoftware.Internal
{
    /// <summary>
    /// Provides helper methods for working with brushes.
    /// </summary>
    internal abstract class BrushHelper
    {
        /// <summary>
        /// Creates a <see cref="SolidColorBrush"/> frozen for performance reasons.
        /// </summary>
        /// <param name="color">The <see cref="Color"/> to represent in the <see cref="SolidColorBrush"/>.</param>
        /// <returns>The frozen instance of <see cref="SolidColorBrush"/> that represents the given <see cref="Color"/>.</returns>
        public static SolidColorBrush CreateFrozenSolidBrush(Color color)
        {
            SolidColorBrush solidColorBrush = new SolidColorBrush(color);
            // A frozen brush is read-only and can be shared, including across threads. Any later
            // attempt to modify it throws.
            solidColorBrush.Freeze();
            return solidColorBrush;
        }

        /// <summary>
        /// Gets a string representation of the value.
        /// </summary>
        /// <param name="value">The value to get as a string.</param>
        /// <param name="showNamedColor">If <c>true</c>, shows the named color instead of the hex value when possible.</param>
        /// <returns>A string representation of the value.</returns>
        public static string GetBrushDescription(Brush value, bool showNamedColor)
        {
            if (value is SolidColorBrush solidColorBrush)
            {
                // Solid brushes are described by their color in ARGB form. A color name is used
                // instead when showNamedColor is true and a name applies.
                return ColorHelper.FormatColor(solidColorBrush.Color, "ARGB", showNamedColor);
            }
            else if (value is LinearGradientBrush)
            {
                // Gradient brushes get a fixed localized label instead of a color description.
                return SR.GetString(SRName.UIBrushEditBoxLinearText);
            }
            else if (value is RadialGradientBrush)
            {
                return SR.GetString(SRName.UIBrushEditBoxRadialText);
            }
            else if (value != null)
            {
                // Any other brush type falls back to its full type name.
                return value.GetType().ToString();
            }
            else
            {
                // A null brush has no description and yields null.
                return null;
            }
        }

        /// <summary>
        /// Attempts to get a representative <see cref="Color"/> for the given <see cref="Brush"/>.
        /// </summary>
        /// <param name="brush">The <see cref="Brush"/> to get the representative <see cref="Color"/> for.</param>
        /// <param name="result">The representative <see cref="Color"/>, or black if none could be determined.</param>
        /// <returns><c>true</c> if a representative color was found; otherwise, <c>false</c>.</returns>
        public static bool TryGetBrushColor(Brush brush, out Color result)
        {
            // Every false result sets Colors.Black, so result is always assigned and never left
            // unset.
            if (brush == null)
            {
                result = Colors.Black;
                return false;
            }
            else if (brush is SolidColorBrush solidColorBrush)
            {
                result = solidColorBrush.Color;
                return true;
            }
            else if (brush is LinearGradientBrush linearGradientBrush)
            {
                if (linearGradientBrush.GradientStops.Count > 0)
                {
                    // A gradient is represented by its first stop only, whatever its offset. A
                    // gradient with no stops yields Black and false.
                    result = linearGradientBrush.GradientStops[0].Color;
                    return true;
                }
                else
                {
                    result = Colors.Black;
                    return false;
                }
            }
            else if (brush is RadialGradientBrush radialGradientBrush)
            {
                if (radialGradientBrush.GradientStops.Count > 0)
                {
                    result = radialGradientBrush.GradientStops[0].Color;
                    return true;
                }
                else
                {
                    result = Colors.Black;
                    return false;
                }
            }
            else
            {
                result = Colors.Black;
                return false;
            }
        }
    }
}
