using System.Linq;
using System.Reflection;
using System.Windows;
using QuaneniaSoftware.Text.Languages.DotNet.Implementation;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Highlighting;
using QuaneniaSoftware.Windows.Media;
using QuaneniaSoftware.Windows.Themes;

namespace QuaneniaSoftware
{
	///////////////////////////////////////////////////////////////////////////
	/// <summary>
	/// The <c>Application</c> descendant for this sample.
	/// </summary>
	public partial class App : Application
	{
		/// <summary>
		/// Starts false, so starting on a light theme leaves the registry alone and only the first
		/// switch to a dark base rebuilds it.
		/// </summary>
		private static bool isDarkThemeActive;
		/// <summary>
		/// Prefix for embedded resource names; for example, "Dark.vssettings" becomes
		/// "QuaneniaSoftware.Themes.Dark.vssettings".
		/// </summary>
		public const string ThemesPath = "QuaneniaSoftware.Themes.";

		///////////////////////////////////////////////////////////////////
		/// <summary>
		/// Gets whether the current theme's base is dark.
		/// </summary>
		/// <returns><c>true</c> if the current theme's base is dark; otherwise, <c>false</c>.</returns>
		private static bool GetIsDarkThemeActive() {
			var themeDefinition = ThemeManager.GetThemeDefinition(ThemeManager.CurrentTheme);
			if (themeDefinition == null)
				return false;
			return themeDefinition.IsDarkTheme;
		}

		///////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Updates the highlighting style registry when the theme changes.
		/// </summary>
		private static void UpdateHighlightingStyleRegistryForThemeChange() {
			// Remembers the previous state, so the registry is rebuilt only when the dark/light
			// base flips, not on every theme change.
			var isDarkThemeJustDeactivated = isDarkThemeActive;
			isDarkThemeActive = GetIsDarkThemeActive();
			if (isDarkThemeActive != isDarkThemeJustDeactivated) {
				// Unregister all classification types
				foreach (var classificationType in AmbientHighlightingStyleRegistry.Instance.ClassificationTypes.ToArray())
					AmbientHighlightingStyleRegistry.Instance.Unregister(classificationType);

				// The clear above also removed these types, so the providers must register them
				// again before any styles are imported.
				new DisplayItemClassificationTypeProvider().RegisterAll();
				new DotNetClassificationTypeProvider().RegisterAll();

				// Light themes keep the provider default styles. Dark themes overlay styles from
				// the embedded settings, and a missing resource is skipped.
				if (isDarkThemeActive) {
					string vsSettingsResourceName = ThemesPath + "Dark.vssettings";
					using (var vsSettingsStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(vsSettingsResourceName)) {
						if (vsSettingsStream != null)
							AmbientHighlightingStyleRegistry.Instance.ImportHighlightingStyles(vsSettingsStream);
					}
				}
			}
		}

		///////////////////////////////////////////////////////////////////
		/// <summary>
		/// Raises the <c>Startup</c> event.
		/// </summary>
		/// <param name="e">A <see cref="StartupEventArgs" /> that contains event data.</param>
		protected override void OnStartup(StartupEventArgs e) {
			// Support using native API calls on Windows 10 for window shadow and corners
			ImageProvider.Default.ChromaticAdaptationMode = ImageChromaticAdaptationMode.DarkThemes;
			ThemeManager.AreNativeThemesEnabled = true;

			// Hooked before base.OnStartup raises the Startup event.
			ThemeManager.CurrentThemeChanged += (sender, e2) => {
				UpdateHighlightingStyleRegistryForThemeChange();
			};


			base.OnStartup(e);
		}
	}
}
