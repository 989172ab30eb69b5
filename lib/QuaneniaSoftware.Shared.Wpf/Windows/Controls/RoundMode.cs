// Stand-in for the shared controls library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls {

	/// <summary>
	/// Specifies how a measurement is rounded.
	/// </summary>
	public enum RoundMode {
		Down,
		Nearest,
	}
}
