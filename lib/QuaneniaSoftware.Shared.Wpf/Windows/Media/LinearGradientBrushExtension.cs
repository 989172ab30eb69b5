// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Media {
	using System.Windows;
	using System.Windows.Media;

	/// <summary>Specifies the direction of a two-colour gradient made by <see cref="LinearGradientBrushExtension"/>.</summary>
	public enum LinearGradientType {
		/// <summary>From top to bottom.</summary>
		Vertical,
		/// <summary>From left to right.</summary>
		Horizontal,
		/// <summary>From the centre outwards.</summary>
		Radial,
	}

	/// <summary>
	/// Creates two-colour gradient brushes.
	/// </summary>
	public static class LinearGradientBrushExtension {

		/// <summary>Creates a top-to-bottom gradient brush from <paramref name="startColor"/> to <paramref name="endColor"/>.</summary>
		public static Brush CreateBrush(Color startColor, Color endColor) {
			return CreateBrush(startColor, endColor, LinearGradientType.Vertical);
		}

		/// <summary>Creates a gradient brush from <paramref name="startColor"/> to <paramref name="endColor"/> of the given type.</summary>
		public static Brush CreateBrush(Color startColor, Color endColor, LinearGradientType type) {
			switch (type) {
				case LinearGradientType.Radial:
					return new RadialGradientBrush(startColor, endColor);
				case LinearGradientType.Horizontal:
					return new LinearGradientBrush(startColor, endColor, new Point(0, 0.5), new Point(1, 0.5));
				default:
					return new LinearGradientBrush(startColor, endColor, new Point(0.5, 0), new Point(0.5, 1));
			}
		}
	}
}
