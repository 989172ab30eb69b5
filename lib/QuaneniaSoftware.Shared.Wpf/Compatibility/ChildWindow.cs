// Stand-in for the Silverlight ChildWindow, which WPF lacks: a window with the members its callers use.
namespace QuaneniaSoftware.Compatibility {
	using System.Windows;

	/// <summary>
	/// Represents a window that opens over the main window (Show, Close, DialogResult and Title come from <see cref="Window"/>).
	/// </summary>
	public class ChildWindow : Window {

		/// <summary>
		/// Initializes a new instance of the <see cref="ChildWindow"/> class.
		/// </summary>
		public ChildWindow() {
			Window mainWindow = (Application.Current != null ? Application.Current.MainWindow : null);
			if ((mainWindow != null) && (mainWindow != this)) {
				this.Owner = mainWindow;
				this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
			}
		}
	}
}
