namespace QuaneniaSoftware.ProductSamples.PropertyGridSamples.QuickStart.Themes
{
	/// <summary>
	/// Represents the main UI control for the sample.
	/// </summary>
	public partial class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl
	{
		/// <summary>
		/// Initializes a new instance of the <c>MainControl</c> class.
		/// </summary>
		public MainControl()
		{
			// Required to initialize variables
			InitializeComponent();
		}

		/// <summary>
		/// The enum member's name is passed as the theme name string.
		/// </summary>
		private void ChangeTheme(QuaneniaSoftware.Windows.Themes.ThemeName theme)
		{
			// Change the theme of this control
			QuaneniaSoftware.Windows.Themes.ThemeManager.SetTheme(this, theme.ToString());
		}

		/// <summary>
		/// Items come from Enum.GetValues over ThemeName, so each added item casts to ThemeName.
		/// </summary>
		private void OnThemeNameListBoxSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
		{
			// Change to the selected theme
			QuaneniaSoftware.Windows.Themes.ThemeName theme = (QuaneniaSoftware.Windows.Themes.ThemeName)e.AddedItems[0];
			this.ChangeTheme(theme);
		}
	}
}
