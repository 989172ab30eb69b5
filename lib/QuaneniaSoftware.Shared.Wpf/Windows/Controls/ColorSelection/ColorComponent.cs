// Stand-in for the shared controls library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls.ColorSelection {

	/// <summary>
	/// Specifies a color component edited by a slider.
	/// </summary>
	public enum ColorComponent {
		A,
	}
}
