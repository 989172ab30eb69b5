// Stand-in for the shared controls library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Media.Animation {

	/// <summary>
	/// Specifies the mode of a transition.
	/// </summary>
	public enum TransitionMode {
		In,
	}
}
