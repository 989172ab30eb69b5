// Stand-in for the shared controls library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls {

	/// <summary>
	/// Specifies how an avatar's text appearance is chosen.
	/// </summary>
	public enum AvatarTextAppearanceKind {
		Auto,
	}
}
