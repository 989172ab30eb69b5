// Stand-in for the shared theme library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Themes {

	/// <summary>
	/// Specifies the names of the built-in themes.
	/// </summary>
	public enum ThemeName {
		None,
		Aero2,
		Normal,
		Black,
		Blue,
		Silver,
		System,
		Windows7,
		OfficeBlue,
		Custom,
	}
}
