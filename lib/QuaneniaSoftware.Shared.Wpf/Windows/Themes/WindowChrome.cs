// Stand-in for the shared library's window chrome, which this repository lacks: it draws no chrome; Alt+Space opens the window's system menu, which handlers may extend.
namespace QuaneniaSoftware.Windows.Themes {
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Input;

	/// <summary>
	/// Provides the chrome of a window, attached through <see cref="ChromeProperty"/>.
	/// </summary>
	public class WindowChrome : DependencyObject {

		/// <summary>Identifies the <c>Chrome</c> attached property of a window.</summary>
		public static readonly DependencyProperty ChromeProperty = DependencyProperty.RegisterAttached("Chrome", typeof(WindowChrome), typeof(WindowChrome),
			new PropertyMetadata(null, OnChromePropertyValueChanged));

		/// <summary>Gets or sets whether the window's title bar shows its icon.</summary>
		public bool HasIcon { get; set; } = true;

		/// <summary>Occurs before the window's system menu opens, so its items may be changed.</summary>
		public event EventHandler<WindowSystemMenuEventArgs> WindowSystemMenuOpening;

		/// <summary>Returns the chrome of a window.</summary>
		public static WindowChrome GetChrome(Window window) => (WindowChrome)window.GetValue(ChromeProperty);

		/// <summary>Sets the chrome of a window.</summary>
		public static void SetChrome(Window window, WindowChrome value) => window.SetValue(ChromeProperty, value);

		private static void OnChromePropertyValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			if (d is Window window) {
				window.PreviewKeyDown -= OnWindowPreviewKeyDown;
				if (e.NewValue != null)
					window.PreviewKeyDown += OnWindowPreviewKeyDown;
			}
		}

		private static void OnWindowPreviewKeyDown(object sender, KeyEventArgs e) {
			if ((e.Key == Key.System) && (e.SystemKey == Key.Space) && (Keyboard.Modifiers == ModifierKeys.Alt)) {
				var window = (Window)sender;
				var close = new MenuItem() { Header = "Close", InputGestureText = "Alt+F4" };
				close.Click += (s, e2) => window.Close();
				var menu = new ContextMenu() { Items = { new Separator(), close }, PlacementTarget = window, Placement = PlacementMode.Relative };
				GetChrome(window).WindowSystemMenuOpening?.Invoke(window, new WindowSystemMenuEventArgs(menu));
				menu.IsOpen = true;
				e.Handled = true;
			}
		}
	}

	/// <summary>
	/// Provides the system menu that is about to open.
	/// </summary>
	public class WindowSystemMenuEventArgs : EventArgs {

		/// <summary>Initializes a new instance of the <see cref="WindowSystemMenuEventArgs"/> class.</summary>
		public WindowSystemMenuEventArgs(ContextMenu menu) {
			this.Menu = menu;
		}

		/// <summary>Gets the system menu.</summary>
		public ContextMenu Menu { get; }
	}
}
