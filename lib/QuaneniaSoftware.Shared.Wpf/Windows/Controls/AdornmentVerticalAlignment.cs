// Stand-in for the shared controls library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls {

	/// <summary>
	/// Specifies the vertical alignment of an adornment.
	/// </summary>
	public enum AdornmentVerticalAlignment {
		Top,
	}
}
