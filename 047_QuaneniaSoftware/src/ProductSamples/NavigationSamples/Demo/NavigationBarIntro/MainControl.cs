/*
 * Lets the user pick a theme from a list box or a color picker and applies it to this control
 * through ThemeManager. Both inputs end in ChangeTheme, and the Custom theme is re-registered on
 * each call as a Windows7-based tinted catalog using the picked color.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.SampleBrowser;
using QuaneniaSoftware.Windows.Controls.Navigation;
using QuaneniaSoftware.Windows.Themes;

namespace QuaneniaSoftware.ProductSamples.NavigationSamples.Demo.NavigationBarIntro {
	/// <summary>
	/// Demonstrates the Quanenia Navigation Framework NavigationBar.
	/// </summary>
	public partial class MainControl : UserControl {

		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			this.Loaded += new RoutedEventHandler(this.OnLoaded);
			this.InitializeComponent();
		}

		private void ChangeTheme(ThemeName theme) {
			// Register a Custom theme, which is a Tinted theme using the chosen color
			if (theme == ThemeName.Custom) {
				ThemeManager.RegisterThemeCatalog("Custom", new TintedThemeCatalog("Custom", ThemeName.Windows7.ToString(), this.themeColorPicker.SelectedColor));

				// If Custom is already set, ApplyTheme reapplies it so the newly registered
				// catalog takes effect.
				if (ThemeManager.GetTheme(this) == ThemeName.Custom.ToString()) {
					ThemeManager.ApplyTheme(this);
					return;
				}
			}
			ThemeManager.SetTheme(this, theme.ToString());
		}

		private void OnThemeNameListBoxSelectionChanged(object sender, SelectionChangedEventArgs e) {
			// Only the first newly selected item is read, as a ThemeName.
			ThemeName theme = (ThemeName)e.AddedItems[0];
			this.ChangeTheme(theme);
		}

		private void OnLoaded(object sender, RoutedEventArgs e) {
			if (RootControl.GetIsExternalSample(this)) {
				this.themeSettingsPanel.Visibility = Visibility.Collapsed;
			}
		}

		private void OnThemeSelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<Color> e) {
			// Ignores color changes that arrive before themeNameListBox is assigned.
			if (this.themeNameListBox != null) {
				// Selecting Custom raises the selection handler, which applies it; if Custom is
				// already selected, no selection event fires, so ChangeTheme is called directly.
				if ((this.themeNameListBox.SelectedItem == null) || (!this.themeNameListBox.SelectedItem.Equals(ThemeName.Custom)))
					this.themeNameListBox.SelectedItem = ThemeName.Custom;
				else
					this.ChangeTheme(ThemeName.Custom);
			}
		}

	}

}
