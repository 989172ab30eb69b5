// Stand-in for the shared controls library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Controls {

	/// <summary>
	/// Specifies the display mode of a popup button.
	/// </summary>
	public enum PopupButtonDisplayMode {
		IndicatorOnly,
		ContentAndPopup,
		Application,
	}
}
