// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Extensions {
	using System;

	/// <summary>
	/// Provides extension methods for <see cref="double"/>.
	/// </summary>
	public static class DoubleExtensions {

		/// <summary>
		/// Returns whether the value is zero within a small tolerance.
		/// </summary>
		public static bool IsEffectivelyZero(this double value) {
			return Math.Abs(value) < 1E-10;
		}

		/// <summary>
		/// Returns the value limited to the range <paramref name="min"/> to <paramref name="max"/>.
		/// </summary>
		public static double Range(this double value, double min, double max) {
			return Math.Max(min, Math.Min(max, value));
		}
	}
}
