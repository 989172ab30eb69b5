// Stand-in for the charts library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.Charts {
	using System.Globalization;

	/// <summary>Specifies the unit of a <see cref="Unit"/>.</summary>
	public enum UnitType { Pixel, Percentage }

	/// <summary>
	/// Represents a length in pixels or as a percentage, such as the spacing of bars.
	/// </summary>
	public struct Unit {

		/// <summary>Initializes a new instance of the <see cref="Unit"/> struct.</summary>
		public Unit(double value, UnitType type) : this() {
			this.Value = value;
			this.Type = type;
		}

		/// <summary>Gets the unit.</summary>
		public UnitType Type { get; private set; }

		/// <summary>Gets the value.</summary>
		public double Value { get; private set; }

		/// <summary>Returns a length in pixels.</summary>
		public static Unit Pixel(double value) {
			return new Unit(value, UnitType.Pixel);
		}

		/// <summary>Returns a length as a percentage.</summary>
		public static Unit Percentage(double value) {
			return new Unit(value, UnitType.Percentage);
		}

		/// <summary>Returns the length as text, such as "2px" or "35%".</summary>
		public override string ToString() {
			return this.Value.ToString(CultureInfo.CurrentCulture) + (this.Type == UnitType.Pixel ? "px" : "%");
		}
	}
}
