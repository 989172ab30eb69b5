// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Data {

	/// <summary>
	/// Provides value validation callbacks for dependency properties.
	/// </summary>
	public static class ValidationHelper {

		public static bool ValidateDoubleIsBetweenInclusive(object value, double min, double max) {
			return (value is double) && ((double)value >= min) && ((double)value <= max);
		}

		public static bool ValidateDoubleIsPositive(object value) {
			return (value is double) && ((double)value >= 0.0);
		}

		public static bool ValidateDoubleIsPositiveOrNaN(object value) {
			return (value is double) && (double.IsNaN((double)value) || ((double)value >= 0.0));
		}

		public static bool ValidateInt32IsBetweenInclusive(object value, int min, int max) {
			return (value is int) && ((int)value >= min) && ((int)value <= max);
		}

		public static bool ValidateInt32IsGreaterThanOrEqual(object value, int min) {
			return (value is int) && ((int)value >= min);
		}

		public static bool ValidateInt32IsPositive(object value) {
			return (value is int) && ((int)value >= 0);
		}

		public static bool ValidateInt64IsPositive(object value) {
			return (value is long) && ((long)value >= 0);
		}
	}
}
