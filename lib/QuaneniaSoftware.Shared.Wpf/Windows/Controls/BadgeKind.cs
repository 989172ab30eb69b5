// Stand-in for the shared controls library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls {

	/// <summary>
	/// Specifies the kind of a badge.
	/// </summary>
	public enum BadgeKind {
		Default,
		Dot,
	}
}
