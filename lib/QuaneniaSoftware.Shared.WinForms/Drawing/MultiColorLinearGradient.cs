// Stand-in for the shared Windows Forms drawing library, which this repository lacks: only the members its callers use.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace QuaneniaSoftware.Drawing {

	/// <summary>
	/// Fills a background with a linear gradient through several colours.
	/// </summary>
	public class MultiColorLinearGradient {

		/// <summary>
		/// Fills the bounds with a gradient from <paramref name="beginColor"/> through <paramref name="middleColor"/>
		/// to <paramref name="endColor"/>, laid out over the brush bounds at the angle given in degrees.
		/// </summary>
		public static void Draw(Graphics g, Rectangle bounds, Rectangle brushBounds, Color beginColor, Color middleColor, Color endColor, float angle) {
			if ((brushBounds.Width <= 0) || (brushBounds.Height <= 0))
				return;
			using (LinearGradientBrush brush = new LinearGradientBrush(brushBounds, beginColor, endColor, angle)) {
				ColorBlend blend = new ColorBlend(3);
				blend.Colors = new Color[] { beginColor, middleColor, endColor };
				blend.Positions = new float[] { 0f, 0.5f, 1f };
				brush.InterpolationColors = blend;
				g.FillRectangle(brush, bounds);
			}
		}
	}
}
