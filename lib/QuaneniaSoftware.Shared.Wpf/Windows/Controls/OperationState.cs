// Stand-in for the shared controls library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls {

	/// <summary>
	/// Specifies the state of an operation shown by a progress bar.
	/// </summary>
	public enum OperationState {
		Normal,
		Paused,
		Error,
	}
}
