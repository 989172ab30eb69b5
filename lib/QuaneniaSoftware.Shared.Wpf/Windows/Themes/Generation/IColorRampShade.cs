// Stand-in for the shared theme generation library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Themes.Generation {

	/// <summary>
	/// Represents a ramp of colour shades in a theme's palette.
	/// </summary>
	public interface IColorRamp {
		/// <summary>Gets the name of the ramp.</summary>
		string Name { get; }
	}

	/// <summary>
	/// Represents a shade in an <see cref="IColorRamp"/>.
	/// </summary>
	public interface IColorRampShade {
		/// <summary>Gets the name of the shade's contrast.</summary>
		string ContrastName { get; }
		/// <summary>Gets the ramp that holds the shade.</summary>
		IColorRamp Ramp { get; }
	}
}
