using System.Drawing;
using QuaneniaSoftware.Drawing;

namespace QuaneniaSoftware.Windows.ProductSamples.WizardSamples.Demo.Features
{
	public class WindowsXPBackgroundFill : BackgroundFill
	{
		/// <summary>
		/// Creates a shallow copy of the <see cref="BackgroundFill"/>.
		/// </summary>
		/// <returns>
		/// A shallow copy of the <see cref="BackgroundFill"/>.
		/// <seealso cref="BackgroundFill.Copy"/>
		/// </returns>
		public override BackgroundFill Clone()
		{
			// The fill has no state of its own, so a fresh instance serves as the copy.
			return new WindowsXPBackgroundFill();
		}
		
		/// <summary>
		/// Draws the background fill.
		/// </summary>
		/// <param name="g">A <see cref="System.Drawing.Graphics"/> object to paint with.</param>
		/// <param name="bounds">A <see cref="System.Drawing.Rectangle"/> that defines the current bounds.</param>
		/// <param name="brushBounds">A <see cref="System.Drawing.Rectangle"/> that defines the brush bounds.</param>
		/// <param name="side">The <see cref="Sides"/> to draw the background on.</param>
		public override void Draw(Graphics g, Rectangle bounds, Rectangle brushBounds, Sides side)
		{
			SolidColorBackgroundFill.Draw(g, brushBounds, Color.CornflowerBlue);
			
			// The glow ellipse uses fixed coordinates rather than the bounds, so it always sits
			// near the top-left corner whatever the size of the area.
			EllipseGradient.Draw(g, new Rectangle(-100, -125, 300, 300), new Rectangle(-100, -125, 300, 300), Color.FromArgb(192, 224, 242), Color.CornflowerBlue, Color.CornflowerBlue);
			
			// A 2-pixel band starting 75 pixels above the bottom edge; it divides the cornflower
			// area from the royal blue strip painted below it.
			Rectangle effectBounds = new Rectangle(brushBounds.Left, brushBounds.Bottom - 75, brushBounds.Width, 2);
			TwoColorLinearGradient.Draw(g, effectBounds, effectBounds, Color.FromKnownColor(KnownColor.CornflowerBlue), Color.FromArgb(192, 224, 242), 0, TwoColorLinearGradientStyle.ToBottomRight, 0.5f, 1.0f);

			// The height runs from the band's bottom to brushBounds.Height, which matches the true
			// bottom only when brushBounds.Top is 0.
			SolidColorBackgroundFill.Draw(g, new Rectangle(effectBounds.Left, effectBounds.Bottom, effectBounds.Width, brushBounds.Height - effectBounds.Bottom), Color.RoyalBlue);
		}
	}
}
