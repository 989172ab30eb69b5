// Stand-in for the shared Windows Forms component model, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.ComponentModel {

	/// <summary>
	/// A boolean value that may also be left to its default.
	/// </summary>
	public enum DefaultableBoolean {
		Default,
		True,
		False
	}
}
