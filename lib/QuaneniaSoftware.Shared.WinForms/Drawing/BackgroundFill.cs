// Stand-in for the shared Windows Forms drawing library, which this repository lacks: only the members its callers use.
using System.Drawing;

namespace QuaneniaSoftware.Drawing {

	/// <summary>
	/// A fill that paints the background of an area.
	/// </summary>
	public abstract class BackgroundFill {

		/// <summary>
		/// Creates a copy of the fill.
		/// </summary>
		public abstract BackgroundFill Clone();

		/// <summary>
		/// Paints the fill over the bounds, with brushes laid out over the brush bounds, on the given sides.
		/// </summary>
		public abstract void Draw(Graphics g, Rectangle bounds, Rectangle brushBounds, Sides side);
	}
}
