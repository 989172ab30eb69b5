// Stand-in for the shared Windows Forms drawing library, which this repository lacks: only the members its callers use.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace QuaneniaSoftware.Drawing {

	/// <summary>
	/// Fills a background with an elliptical gradient.
	/// </summary>
	public class EllipseGradient {

		/// <summary>
		/// Fills the bounds with a gradient from <paramref name="centerColor"/> at the centre of the ellipse in the brush
		/// bounds through <paramref name="middleColor"/> to <paramref name="surroundColor"/> at its edge.
		/// </summary>
		public static void Draw(Graphics g, Rectangle bounds, Rectangle brushBounds, Color centerColor, Color middleColor, Color surroundColor) {
			if ((brushBounds.Width <= 0) || (brushBounds.Height <= 0))
				return;
			using (GraphicsPath path = new GraphicsPath()) {
				path.AddEllipse(brushBounds);
				using (PathGradientBrush brush = new PathGradientBrush(path)) {
					ColorBlend blend = new ColorBlend(3);
					blend.Colors = new Color[] { surroundColor, middleColor, centerColor };
					blend.Positions = new float[] { 0f, 0.5f, 1f };
					brush.InterpolationColors = blend;
					g.FillRectangle(brush, bounds);
				}
			}
		}
	}
}
