// Stand-in for the editor's dark colour palette, which this repository lacks: the colour adaptation its callers use.
using System;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting.Implementation {

	/// <summary>The colour palette used on dark backgrounds.</summary>
	public class DarkHighlightingStyleColorPalette : HighlightingStyleColorPalette {

		/// <summary>
		/// Adapts a colour made for a light background to a dark one: hue, saturation and alpha are kept and the
		/// lightness is mirrored, so black becomes white, dark blue becomes light blue and a pale background becomes
		/// a dark one. Null stays null.
		/// </summary>
		public static Color? AdaptColor(Color? color) {
			if (!color.HasValue)
				return null;

			var c = color.Value;
			double r = c.R / 255d, g = c.G / 255d, b = c.B / 255d;
			double max = Math.Max(r, Math.Max(g, b)), min = Math.Min(r, Math.Min(g, b));
			double lightness = (max + min) / 2, delta = max - min;
			double saturation = (delta == 0) ? 0 : delta / (1 - Math.Abs(2 * lightness - 1));
			double hue = (delta == 0) ? 0
				: (max == r) ? 60 * (((g - b) / delta + 6) % 6)
				: (max == g) ? 60 * ((b - r) / delta + 2)
				: 60 * ((r - g) / delta + 4);

			// Back from HSL with the mirrored lightness.
			lightness = 1 - lightness;
			double chroma = (1 - Math.Abs(2 * lightness - 1)) * saturation;
			double x = chroma * (1 - Math.Abs((hue / 60) % 2 - 1)), m = lightness - chroma / 2;
			double r1, g1, b1;
			switch ((int)(hue / 60) % 6) {
				case 0: r1 = chroma; g1 = x; b1 = 0; break;
				case 1: r1 = x; g1 = chroma; b1 = 0; break;
				case 2: r1 = 0; g1 = chroma; b1 = x; break;
				case 3: r1 = 0; g1 = x; b1 = chroma; break;
				case 4: r1 = x; g1 = 0; b1 = chroma; break;
				default: r1 = chroma; g1 = 0; b1 = x; break;
			}
			return Color.FromArgb(c.A, ToByte(r1 + m), ToByte(g1 + m), ToByte(b1 + m));
		}

		private static byte ToByte(double value) => (byte)Math.Round(Math.Max(0, Math.Min(1, value)) * 255);
	}
}
