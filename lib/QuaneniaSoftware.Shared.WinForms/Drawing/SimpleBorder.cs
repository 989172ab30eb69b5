// Stand-in for the shared Windows Forms drawing library, which this repository lacks: only the members its callers use.
using System.Drawing;

namespace QuaneniaSoftware.Drawing {

	/// <summary>
	/// Draws a one-pixel border.
	/// </summary>
	public static class SimpleBorder {

		/// <summary>
		/// Draws the border on all sides of the bounds.
		/// </summary>
		public static void Draw(Graphics g, Rectangle bounds, SimpleBorderStyle style, Color color) {
			Draw(g, bounds, style, color, Sides.All);
		}

		/// <summary>
		/// Draws the border on the specified sides of the bounds.
		/// </summary>
		public static void Draw(Graphics g, Rectangle bounds, SimpleBorderStyle style, Color color, Sides sides) {
			// Solid leaves the corner pixels out, which gives the border slightly rounded corners
			int inset = (style == SimpleBorderStyle.Solid ? 1 : 0);
			int right = bounds.Right - 1;
			int bottom = bounds.Bottom - 1;
			using (Pen pen = new Pen(color)) {
				if ((sides & Sides.Top) != 0)
					g.DrawLine(pen, bounds.Left + inset, bounds.Top, right - inset, bounds.Top);
				if ((sides & Sides.Bottom) != 0)
					g.DrawLine(pen, bounds.Left + inset, bottom, right - inset, bottom);
				if ((sides & Sides.Left) != 0)
					g.DrawLine(pen, bounds.Left, bounds.Top + inset, bounds.Left, bottom - inset);
				if ((sides & Sides.Right) != 0)
					g.DrawLine(pen, right, bounds.Top + inset, right, bottom - inset);
			}
		}
	}
}
