// Stand-in for the shared Windows Forms drawing library, which this repository lacks: only the members its callers use.
using System.Drawing;

namespace QuaneniaSoftware.Drawing {

	/// <summary>
	/// Represents a colour used by user interface drawing.
	/// </summary>
	public struct UIColor {

		private Color color;

		private UIColor(Color color) {
			this.color = color;
		}

		/// <summary>
		/// Mixes two colours.
		/// </summary>
		/// <param name="color1">The first colour.</param>
		/// <param name="color2">The second colour.</param>
		/// <param name="amount">The share of <paramref name="color2"/> in the mix, from 0 to 1.</param>
		public static UIColor FromMix(Color color1, Color color2, float amount) {
			return new UIColor(Color.FromArgb(
				Mix(color1.A, color2.A, amount), Mix(color1.R, color2.R, amount),
				Mix(color1.G, color2.G, amount), Mix(color1.B, color2.B, amount)));
		}

		private static int Mix(int value1, int value2, float amount) {
			return (int)System.Math.Round(value1 + (value2 - value1) * amount);
		}

		/// <summary>
		/// Returns the <see cref="Color"/>.
		/// </summary>
		public Color ToColor() {
			return color;
		}
	}
}
