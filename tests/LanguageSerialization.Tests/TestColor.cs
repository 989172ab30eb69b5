// Test-only stand-in for WPF's Color, which does not exist on Linux: the members 023 and its linked helpers use.
namespace System.Windows.Media {

	public struct Color : IEquatable<Color> {
		public byte A { get; set; }
		public byte R { get; set; }
		public byte G { get; set; }
		public byte B { get; set; }

		public static Color FromArgb(byte a, byte r, byte g, byte b) => new Color { A = a, R = r, G = g, B = b };

		public static Color FromRgb(byte r, byte g, byte b) => FromArgb(255, r, g, b);

		public bool Equals(Color other) => (this.A == other.A) && (this.R == other.R) && (this.G == other.G) && (this.B == other.B);

		public override bool Equals(object obj) => (obj is Color other) && this.Equals(other);

		public override int GetHashCode() => (this.A << 24) | (this.R << 16) | (this.G << 8) | this.B;

		// WPF writes a colour as #AARRGGBB.
		public override string ToString() => string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", this.A, this.R, this.G, this.B);

		public static bool operator ==(Color left, Color right) => left.Equals(right);

		public static bool operator !=(Color left, Color right) => !left.Equals(right);
	}
}
