// Stand-in for the shared theme generation library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Themes.Generation {

	/// <summary>
	/// Specifies whether a generated theme is light or dark.
	/// </summary>
	public enum ThemeIntent {
		/// <summary>A light theme.</summary>
		Light,
		/// <summary>A dark theme.</summary>
		Dark
	}
}
