using QuaneniaSoftware.Windows.Controls.Docking;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor;
using QuaneniaSoftware.Windows.Themes;
using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.ProductSamples.EditorsSamples.QuickStart.Themes {
  /// <summary>
  /// The main control.
  /// </summary>
  public partial class MainControl : UserControl {
    /// <summary>
    /// Initializes a new MainControl.
    /// </summary>
    public MainControl() {
      InitializeComponent();
    }

    /// <summary>
    /// Changes to the specified theme.
    /// </summary>
    /// <param name="theme">The theme.</param>
    private void ChangeTheme(ThemeName theme) {
      // The theme is passed by its enum member name, so the string always matches a ThemeName
      // value.
      ThemeManager.SetTheme(this, theme.ToString());
    }

    /// <summary>
    /// Handles the SelectionChanged event of the themeNameListBox control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.Windows.Controls.SelectionChangedEventArgs"/> instance containing the event data.</param>
    private void OnThemeNameListBoxSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
      // Every item in the list must be a ThemeName, or this cast throws. Only the first newly
      // selected item is applied.
      ThemeName themeName = (ThemeName)e.AddedItems[0];
      this.ChangeTheme(themeName);
    }
  }
}
