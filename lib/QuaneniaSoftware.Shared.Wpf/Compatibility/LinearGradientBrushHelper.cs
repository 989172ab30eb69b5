// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Compatibility {
	using System.Windows.Media;

	/// <summary>
	/// Creates linear gradient brushes the same way on every platform.
	/// </summary>
	public static class LinearGradientBrushHelper {

		/// <summary>
		/// Creates a two-colour linear gradient brush.
		/// </summary>
		/// <param name="startColor">The colour at offset 0.</param>
		/// <param name="endColor">The colour at offset 1.</param>
		/// <param name="angle">The gradient angle in degrees (0 is left to right, 90 top to bottom).</param>
		public static LinearGradientBrush Create(Color startColor, Color endColor, double angle) {
			return new LinearGradientBrush(startColor, endColor, angle);
		}
	}
}
