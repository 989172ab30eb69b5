// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Data {

	/// <summary>
	/// Provides math helper methods.
	/// </summary>
	public static class MathHelper {

		/// <summary>
		/// Returns <paramref name="value"/> limited to the range <paramref name="min"/> to <paramref name="max"/>.
		/// </summary>
		public static int Range(int value, int min, int max) {
			return (value < min ? min : (value > max ? max : value));
		}

		public static long Range(long value, long min, long max) {
			return (value < min ? min : (value > max ? max : value));
		}

		public static double Range(double value, double min, double max) {
			return (value < min ? min : (value > max ? max : value));
		}

		public static decimal Range(decimal value, decimal min, decimal max) {
			return (value < min ? min : (value > max ? max : value));
		}
	}
}
