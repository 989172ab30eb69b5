// Stand-in for the shared controls library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls {

	/// <summary>
	/// Specifies a side of a shape.
	/// </summary>
	public enum Side {
		Top,
		Left,
		Right,
		Bottom,
	}
}
