// Stand-in for the setup library's installer UI, which this repository lacks (it drives Windows Installer): shows the configuration, installs nothing.
namespace QuaneniaSoftware.WixSharp {
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Runs the setup for a configuration.
	/// </summary>
	public class SetupManager {

		private readonly SetupConfigurationBase configuration;

		public SetupManager(SetupConfigurationBase configuration) {
			this.configuration = configuration ?? throw new System.ArgumentNullException(nameof(configuration));
		}

		/// <summary>
		/// Shows the configuration's feature items and EULA in a window. Nothing is installed and no licence key is checked.
		/// </summary>
		/// <param name="args">The command-line arguments (not used by the stand-in).</param>
		public void Start(string[] args) {
			var features = new StackPanel { Margin = new Thickness(8) };
			foreach (var item in configuration.Items) {
				var checkBox = new CheckBox {
					Content = item.Title,
					ToolTip = item.Description,
					IsEnabled = item.IsOptional,
					Margin = new Thickness(item.Indent * 16, 2, 0, 2),
				};
				checkBox.SetBinding(CheckBox.IsCheckedProperty, new System.Windows.Data.Binding(nameof(ConfigurationItem.IsSelected)) { Source = item });
				features.Children.Add(checkBox);
			}

			var eula = new WebBrowser();
			var html = configuration.GetEulaHtml();
			if (!string.IsNullOrEmpty(html))
				eula.NavigateToString(html);

			var close = new Button { Content = "Close", Margin = new Thickness(8), Padding = new Thickness(16, 2, 16, 2), HorizontalAlignment = HorizontalAlignment.Right };
			var note = new TextBlock { Text = "This setup installs nothing.", Margin = new Thickness(8), VerticalAlignment = VerticalAlignment.Center };
			var footer = new DockPanel();
			DockPanel.SetDock(close, Dock.Right);
			footer.Children.Add(close);
			footer.Children.Add(note);

			var root = new DockPanel();
			DockPanel.SetDock(footer, Dock.Bottom);
			var featureList = new ScrollViewer { Content = features, Width = 360, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
			DockPanel.SetDock(featureList, Dock.Left);
			root.Children.Add(footer);
			root.Children.Add(featureList);
			root.Children.Add(eula);

			var window = new Window { Title = "Setup", Width = 900, Height = 600, Content = root };
			close.Click += (sender, e) => window.Close();
			window.Show();
		}
	}
}
