// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows {
	using System.Globalization;

	/// <summary>Specifies the unit of a <see cref="Unit"/>.</summary>
	public enum UnitType {
		/// <summary>No length has been given.</summary>
		Empty,
		/// <summary>A length in pixels.</summary>
		Pixel,
		/// <summary>A length as a percentage of a base length.</summary>
		Percentage,
	}

	/// <summary>
	/// Represents a length in pixels or as a percentage of a base length, such as a gauge's radius or a scroll step.
	/// </summary>
	public struct Unit {

		/// <summary>A unit that holds no length.</summary>
		public static readonly Unit Empty = new Unit();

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

		/// <summary>Makes a number a length in pixels, as code such as <c>gauge.Radius = 110</c> writes it.</summary>
		public static implicit operator Unit(double value) {
			return Pixel(value);
		}

		/// <summary>Returns the length as text, such as "2px" or "35%" (empty for <see cref="Empty"/>).</summary>
		public override string ToString() {
			if (this.Type == UnitType.Empty)
				return string.Empty;
			return this.Value.ToString(CultureInfo.CurrentCulture) + (this.Type == UnitType.Pixel ? "px" : "%");
		}
	}
}
