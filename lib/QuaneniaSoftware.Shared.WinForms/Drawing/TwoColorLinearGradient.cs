// Stand-in for the shared Windows Forms drawing library, which this repository lacks: only the members its callers use.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace QuaneniaSoftware.Drawing {

	/// <summary>
	/// Specifies how a two-colour gradient runs.
	/// </summary>
	public enum TwoColorLinearGradientStyle {
		Normal,
		ToBottomRight,
		Glass
	}

	/// <summary>
	/// Fills a background with a linear gradient between two colours.
	/// </summary>
	public class TwoColorLinearGradient : BackgroundFill {

		public TwoColorLinearGradient(Color startColor, Color endColor, float angle, TwoColorLinearGradientStyle style) {
			StartColor = startColor;
			EndColor = endColor;
			Angle = angle;
			Style = style;
		}

		public Color StartColor { get; set; }
		public Color EndColor { get; set; }
		public float Angle { get; set; }
		public TwoColorLinearGradientStyle Style { get; set; }

		public override BackgroundFill Clone() {
			return new TwoColorLinearGradient(StartColor, EndColor, Angle, Style);
		}

		public override void Draw(Graphics g, Rectangle bounds, Rectangle brushBounds, Sides side) {
			Draw(g, bounds, brushBounds, StartColor, EndColor, Angle, Style, 0.5f, 1.0f);
		}

		/// <summary>
		/// Fills the bounds with a gradient from <paramref name="startColor"/> to <paramref name="endColor"/> laid out over the brush
		/// bounds at the angle given in degrees. <see cref="TwoColorLinearGradientStyle.ToBottomRight"/> puts the end colour at
		/// <paramref name="focus"/> (0 to 1) with the given <paramref name="scale"/> of it.
		/// </summary>
		public static void Draw(Graphics g, Rectangle bounds, Rectangle brushBounds, Color startColor, Color endColor, float angle, TwoColorLinearGradientStyle style, float focus, float scale) {
			if ((brushBounds.Width <= 0) || (brushBounds.Height <= 0))
				return;
			using (LinearGradientBrush brush = new LinearGradientBrush(brushBounds, startColor, endColor, angle)) {
				if (style == TwoColorLinearGradientStyle.ToBottomRight)
					brush.SetBlendTriangularShape(focus, scale);
				g.FillRectangle(brush, bounds);
			}
		}
	}
}
