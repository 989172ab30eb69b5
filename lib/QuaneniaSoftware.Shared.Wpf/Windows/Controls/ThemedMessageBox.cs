// Stand-in for the shared library's themed message box, which this repository lacks: it shows the WPF message box.
namespace QuaneniaSoftware.Windows.Controls {
	using System.Windows;

	/// <summary>
	/// Shows a message box that follows the current theme.
	/// </summary>
	public static class ThemedMessageBox {

		/// <summary>Shows a message box and returns the button the user chose.</summary>
		public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon) {
			return MessageBox.Show(messageBoxText, caption, button, icon);
		}

		/// <summary>Shows a message box with a default result and returns the button the user chose.</summary>
		public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult) {
			return MessageBox.Show(messageBoxText, caption, button, icon, defaultResult);
		}
	}
}
