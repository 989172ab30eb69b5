// Stand-in for the shared library's image provider, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Media {

	/// <summary>
	/// Specifies when images are adapted to the colours of the current theme.
	/// </summary>
	public enum ImageChromaticAdaptationMode {
		/// <summary>Images are never adapted.</summary>
		None,
		/// <summary>Images are adapted on dark themes.</summary>
		DarkThemes
	}
}
