using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using QuaneniaSoftware.Windows.Controls.Docking;
using QuaneniaSoftware.Windows.Controls.Docking.Serialization;

namespace QuaneniaSoftware.ProductSamples.DockingSamples.QuickStart.LayoutLazyLoading {
	/// <summary>
	/// Saves the layout of its tool windows and, when the layout is loaded, creates the
	/// <see cref="CustomToolWindow"/> instances that the layout names but the dock site no longer has.
	/// </summary>
	public partial class MainControl : UserControl {

		private readonly DockSiteLayoutSerializer layoutSerializer = new DockSiteLayoutSerializer();
		private int toolWindowIndex;

		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			InitializeComponent();
		}

		private CustomToolWindow CreateToolWindow(string name) {
			var toolWindow = new CustomToolWindow() { Name = name, Title = name };
			toolWindow.Dock(dockSite, Direction.Right);
			return toolWindow;
		}

		private void OnAddToolWindowButtonClick(object sender, RoutedEventArgs e) {
			this.CreateToolWindow(string.Format("ToolWindow{0}", ++toolWindowIndex));
		}

		private void OnDestroyToolWindowsButtonClick(object sender, RoutedEventArgs e) {
			foreach (var toolWindow in dockSite.ToolWindows.ToArray())
				toolWindow.Destroy();
		}

		private void OnSaveLayoutButtonClick(object sender, RoutedEventArgs e) {
			layoutTextBox.Text = layoutSerializer.SaveToString(dockSite);
		}

		private void OnLoadLayoutButtonClick(object sender, RoutedEventArgs e) {
			if (string.IsNullOrEmpty(layoutTextBox.Text))
				return;

			// Lazy loading: a tool window is created only when the layout being loaded names it
			foreach (var element in XElement.Parse(layoutTextBox.Text).Elements("ToolWindow")) {
				var name = (string)element.Attribute("Id");
				if ((name != null) && !dockSite.ToolWindows.Any(w => w.Name == name))
					this.CreateToolWindow(name);
			}
			layoutSerializer.LoadFromString(layoutTextBox.Text, dockSite);
		}
	}
}
