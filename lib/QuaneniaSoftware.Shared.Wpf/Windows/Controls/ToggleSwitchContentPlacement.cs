// Stand-in for the shared controls library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls {

	/// <summary>
	/// Specifies where a toggle switch places its content.
	/// </summary>
	public enum ToggleSwitchContentPlacement {
		WithKnob,
	}
}
