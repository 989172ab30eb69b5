// Stand-in for the shared Windows Forms drawing library, which this repository lacks: only the members its callers use.
using System.Drawing;

namespace QuaneniaSoftware.Drawing {

	/// <summary>
	/// Fills a background with a solid colour.
	/// </summary>
	public class SolidColorBackgroundFill {

		/// <summary>
		/// Fills the bounds with the colour.
		/// </summary>
		public static void Draw(Graphics g, Rectangle bounds, Color color) {
			using (SolidBrush brush = new SolidBrush(color))
				g.FillRectangle(brush, bounds);
		}
	}
}
