using System.Windows;
using QuaneniaSoftware.Windows.Media;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.ProductSamples.RibbonSamples.Demo.DocumentEditor {
	/// <summary>
	/// Represents a control that lets the user pick a color used to tint a custom theme.
	/// </summary>
	public partial class ColorPicker : System.Windows.Controls.UserControl {

		/// <summary>
		/// Initializes a new instance of the ColorPicker class.
		/// </summary>
		public ColorPicker() {
			this.InitializeComponent();
		}

		/// <summary>
		/// Does nothing unless this control sits inside a Ribbon that is itself inside a
		/// MainControl.
		/// </summary>
		private void OnApplyClick(object sender, RoutedEventArgs e) {
			QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon localRibbon = QuaneniaSoftware.Windows.Controls.Ribbon.Ribbon.GetAncestorRibbon(this);
			if (localRibbon != null) {
				MainControl mainControl = VisualTreeHelperExtended.GetAncestor(localRibbon, typeof(MainControl)) as MainControl;
				// Each click registers Custom again, tinting OfficeBlue with the selected color,
				// and this must come before the theme is applied. If Custom is already the theme
				// here, its name stays the same, so the theme is applied again explicitly.
				if (mainControl != null) {

					// Get the root container that holds the Ribbon and ribbon popups
					FrameworkElement rootContainer = mainControl.GetRootContainer();

					// Register theme catalog
					QuaneniaSoftware.Windows.Themes.ThemeManager.RegisterThemeCatalog("Custom", new QuaneniaSoftware.Windows.Themes.TintedThemeCatalog("Custom", QuaneniaSoftware.Windows.Themes.ThemeName.OfficeBlue.ToString(), this.spectrumColorPicker.SelectedColor));

					// Apply custom theme
					if (QuaneniaSoftware.Windows.Themes.ThemeManager.GetTheme(this) == QuaneniaSoftware.Windows.Themes.ThemeName.Custom.ToString())
						QuaneniaSoftware.Windows.Themes.ThemeManager.ApplyTheme(rootContainer);
					else QuaneniaSoftware.Windows.Themes.ThemeManager.CurrentTheme = QuaneniaSoftware.Windows.Themes.ThemeName.Custom.ToString();
				}
			}
		}

	}
}
