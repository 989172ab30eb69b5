// Stand-in for the shared theme library, which this repository lacks: only the members its callers use; no theme resources are generated.
namespace QuaneniaSoftware.Windows.Themes {
	using System.Windows.Media;

	/// <summary>
	/// Represents a catalog of the resources of one or more themes.
	/// </summary>
	public abstract class ThemeCatalog {
	}

	/// <summary>
	/// Represents the catalog of the shared themes, whose assets live in its assembly.
	/// </summary>
	public class SharedThemeCatalog : ThemeCatalog {
	}

	/// <summary>
	/// Represents the catalog of the Office themes, whose assets live in its assembly.
	/// </summary>
	public class ThemesOfficeThemeCatalog : ThemeCatalog {
	}

	/// <summary>
	/// Represents the catalog of the Metro themes, whose assets live in its assembly.
	/// </summary>
	public class ThemesMetroThemeCatalog : ThemeCatalog {
	}

	/// <summary>
	/// Represents a catalog for a theme that is another theme tinted with a colour.
	/// </summary>
	public class TintedThemeCatalog : ThemeCatalog {

		/// <summary>
		/// Initializes a new instance of the <see cref="TintedThemeCatalog"/> class.
		/// </summary>
		/// <param name="themeName">The name of the new theme.</param>
		/// <param name="baseThemeName">The name of the theme that is tinted.</param>
		/// <param name="tintColor">The tint colour.</param>
		public TintedThemeCatalog(string themeName, string baseThemeName, Color tintColor) {
			this.ThemeName = themeName;
			this.BaseThemeName = baseThemeName;
			this.TintColor = tintColor;
		}

		/// <summary>
		/// Gets the name of the theme that is tinted.
		/// </summary>
		public string BaseThemeName { get; private set; }

		/// <summary>
		/// Gets the name of the new theme.
		/// </summary>
		public string ThemeName { get; private set; }

		/// <summary>
		/// Gets the tint colour.
		/// </summary>
		public Color TintColor { get; private set; }
	}
}
