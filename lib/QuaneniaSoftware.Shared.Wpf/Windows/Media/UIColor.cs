// Stand-in for the shared library's UIColor, which this repository lacks: only the members its callers use.
using System;
using System.Globalization;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Media {

	/// <summary>A colour that can be read from and turned into other colour forms.</summary>
	public partial struct UIColor {
		private readonly Color color;

		private UIColor(Color color) {
			this.color = color;
		}

		/// <summary>
		/// Reads a web colour: <c>#RGB</c>, <c>#ARGB</c>, <c>#RRGGBB</c> or <c>#AARRGGBB</c> (the <c>#</c> may be left out);
		/// a colour without alpha is opaque.
		/// </summary>
		public static UIColor FromWebColor(string value) {
			if (value == null)
				throw new ArgumentNullException(nameof(value));

			var hex = value.Trim().TrimStart('#');
			if ((hex.Length == 3) || (hex.Length == 4)) {
				var expanded = string.Empty;
				foreach (var ch in hex)
					expanded += new string(ch, 2);
				hex = expanded;
			}
			if (hex.Length == 6)
				hex = "FF" + hex;
			if ((hex.Length != 8) || !uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var argb))
				throw new FormatException(string.Format("'{0}' is not a web colour.", value));

			return new UIColor(Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb));
		}

		/// <summary>
		/// Returns the colour whose brightness is the complement of <paramref name="color"/> (each channel inverted), with the given alpha.
		/// </summary>
		public static UIColor FromColorComplement(Color color, byte alpha) {
			return new UIColor(Color.FromArgb(alpha, (byte)(255 - color.R), (byte)(255 - color.G), (byte)(255 - color.B)));
		}

		public Color ToColor() => this.color;

		/// <summary>Gets the alpha channel of the colour.</summary>
		public byte A => this.color.A;

		/// <summary>Returns the web colour text, <c>#RRGGBB</c>, or <c>#AARRGGBB</c> when <paramref name="includeAlpha"/> is set.</summary>
		public string ToWebColor(bool includeAlpha) {
			return "#" + (includeAlpha ? this.color.A.ToString("X2") : string.Empty) + this.color.R.ToString("X2") + this.color.G.ToString("X2") + this.color.B.ToString("X2");
		}

		/// <summary>Returns the web colour text, with the alpha channel only when the colour is not opaque.</summary>
		public string ToWebColor() => this.ToWebColor(this.color.A < 255);
	}
}
