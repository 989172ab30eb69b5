// Stand-in for the shared theme library, which this repository lacks: only the members its callers use; it keeps theme names, it applies no theme resources.
namespace QuaneniaSoftware.Windows.Themes {
	using System;
	using System.Collections.Generic;
	using System.Windows;
	using QuaneniaSoftware.Windows.Themes.Generation;

	/// <summary>
	/// Manages the application theme and the themes set on element trees.
	/// </summary>
	public static class ThemeManager {

		private static Dictionary<string, ThemeCatalog> themeCatalogs = new Dictionary<string, ThemeCatalog>();
		private static Dictionary<string, ThemeDefinition> themeDefinitions = new Dictionary<string, ThemeDefinition>();
		private static string currentTheme;

		/// <summary>
		/// Occurs when the <see cref="CurrentTheme"/> changes, or when the definition of the current theme is registered again.
		/// </summary>
		public static event EventHandler CurrentThemeChanged;

		/// <summary>
		/// Gets or sets whether native window themes (shadows and corners) may be used where the system supports them.
		/// </summary>
		public static bool AreNativeThemesEnabled { get; set; }

		/// <summary>
		/// Returns the theme definition registered under a theme name, or <c>null</c>.
		/// </summary>
		public static ThemeDefinition GetThemeDefinition(string themeName) {
			ThemeDefinition definition = null;
			if (themeName != null)
				themeDefinitions.TryGetValue(themeName, out definition);
			return definition;
		}

		/// <summary>
		/// Registers a theme definition under its name, replacing any registered under it before.
		/// </summary>
		public static void RegisterThemeDefinition(ThemeDefinition definition) {
			if (definition == null)
				throw new ArgumentNullException("definition");
			themeDefinitions[definition.Name] = definition;
			if (definition.Name == currentTheme)
				CurrentThemeChanged?.Invoke(null, EventArgs.Empty);
		}

		/// <summary>
		/// Identifies the inherited <c>Theme</c> attached property, which overrides the <see cref="CurrentTheme"/> in an element tree.
		/// </summary>
		public static readonly DependencyProperty ThemeProperty = DependencyProperty.RegisterAttached("Theme", typeof(string), typeof(ThemeManager),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

		/// <summary>
		/// Identifies the <c>DesignModeTheme</c> attached property: the name of the theme for a control in design mode.
		/// </summary>
		public static readonly DependencyProperty DesignModeThemeProperty = DependencyProperty.RegisterAttached("DesignModeTheme", typeof(string), typeof(ThemeManager),
			new FrameworkPropertyMetadata(null));

		/// <summary>Returns the design-mode theme name of an element.</summary>
		public static string GetDesignModeTheme(DependencyObject obj) {
			if (obj == null)
				throw new ArgumentNullException("obj");
			return (string)obj.GetValue(DesignModeThemeProperty);
		}

		/// <summary>Sets the design-mode theme name of an element.</summary>
		public static void SetDesignModeTheme(DependencyObject obj, string value) {
			if (obj == null)
				throw new ArgumentNullException("obj");
			obj.SetValue(DesignModeThemeProperty, value);
		}

		/// <summary>
		/// Re-applies the theme of an element tree, such as after its catalog was registered again.
		/// </summary>
		public static void ApplyTheme(DependencyObject obj) {
			if (obj == null)
				throw new ArgumentNullException("obj");
			obj.InvalidateProperty(ThemeProperty);
		}

		/// <summary>
		/// Gets or sets the name of the application theme.
		/// </summary>
		private static int updateCount;
		private static bool isThemeChangePending;

		/// <summary>
		/// Starts a batch of theme settings: <see cref="CurrentThemeChanged"/> waits for the matching <see cref="EndUpdate"/>.
		/// </summary>
		public static void BeginUpdate() {
			updateCount++;
		}

		/// <summary>
		/// Ends a batch of theme settings, raising <see cref="CurrentThemeChanged"/> once if the theme changed within it.
		/// </summary>
		public static void EndUpdate() {
			if ((updateCount > 0) && (--updateCount == 0) && isThemeChangePending) {
				isThemeChangePending = false;
				CurrentThemeChanged?.Invoke(null, EventArgs.Empty);
			}
		}

		public static string CurrentTheme {
			get => currentTheme;
			set {
				if (currentTheme != value) {
					currentTheme = value;
					if (updateCount > 0)
						isThemeChangePending = true;
					else
						CurrentThemeChanged?.Invoke(null, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Returns the name of the theme of an element: the one set on it or an ancestor, else the <see cref="CurrentTheme"/>.
		/// </summary>
		public static string GetTheme(DependencyObject obj) {
			if (obj == null)
				throw new ArgumentNullException("obj");
			return ((string)obj.GetValue(ThemeProperty)) ?? CurrentTheme;
		}

		/// <summary>
		/// Registers a theme catalog under a theme name, replacing any catalog registered under it before.
		/// </summary>
		public static void RegisterThemeCatalog(string themeName, ThemeCatalog catalog) {
			if (themeName == null)
				throw new ArgumentNullException("themeName");
			themeCatalogs[themeName] = catalog;
		}

		/// <summary>
		/// Sets the name of the theme of an element tree.
		/// </summary>
		public static void SetTheme(DependencyObject obj, string value) {
			if (obj == null)
				throw new ArgumentNullException("obj");
			obj.SetValue(ThemeProperty, value);
		}
	}
}
