// Stand-in for the shared transition library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Media.Animation {

	/// <summary>
	/// Specifies the direction in which a transition moves.
	/// </summary>
	public enum TransitionDirection {
		Forward,
		Backward,
		Default,
		ToLeft,
	}
}
