using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.ThemeDesigner.ViewModels;
using QuaneniaSoftware.Windows.Controls.Docking;
using QuaneniaSoftware.Windows.Controls.Grids;

namespace QuaneniaSoftware.ThemeDesigner.Views {
	public partial class MainWindow : Window {
		public MainWindow() {
			InitializeComponent();

			// Support modifying the system menu
			chrome.WindowSystemMenuOpening += (sender, e) => {
				// Find insertion point
				var lastSeparator = e.Menu.Items.OfType<Separator>().LastOrDefault();
				// The new items go before the last separator, so the final group stays last. With
				// no separator they are appended.
				int insertionIndex = lastSeparator != null ? e.Menu.Items.IndexOf(lastSeparator) : e.Menu.Items.Count;

				// Insert toggle intent menu item
				e.Menu.Items.Insert(insertionIndex++, new Separator());
				// The post-increment places the item right after the separator just inserted.
				e.Menu.Items.Insert(insertionIndex++, new MenuItem() {
					Icon = new TextBlock() {
						Margin = new Thickness(0, -2, 0, -2),
						Text = "\u25D0",
						FontSize = 16,
						Opacity = 0.8,
						RenderTransform = new System.Windows.Media.TranslateTransform(0, -1)
					},
					Header = "Toggle Light/Dark Intent",
					Command = ViewModel.ToggleThemeIntentCommand,
					InputGestureText = "Ctrl+/",
				});
			};

			// Fine tune the property grid columns
			propGrid.Columns[0].MinWidth = 50;
			propGrid.Columns[0].Width = new GridLength(1.6, GridUnitType.Star);

			// Set last; ViewModel is read by the menu handler only when the menu opens, after this
			// assignment.
			DataContext = new MainViewModel();
		}

		private void OnOpenAllSampleUIMenuItemClick(object sender, RoutedEventArgs e) {
			bool isActivated = false;
			foreach (var documentWindow in dockSite.DocumentWindows) {
				// Only closed windows titled "Sample …" are affected. The first is activated and
				// the rest only opened, so focus lands on the first.
				if (!documentWindow.IsOpen && documentWindow.Title.StartsWith("Sample ")) {
					if (!isActivated) {
						documentWindow.Activate();
						isActivated = true;
					} else
						documentWindow.Open();
				}
			}
		}

		private void OnPropGridPropertyValueChanged(object sender, PropertyModelValueChangeEventArgs e) {
			// Wraps at 100000 to stay in int range. Any change, colour or not, invalidates a
			// pending colour update.
			themeUpdateVersion = (themeUpdateVersion + 1) % 100000;

			// Changing a color value requires a delay to ensure that all conditional recalcs are complete first
			if ((e?.PropertyModel?.ValueType == typeof(System.Windows.Media.Color))) {
				// A queued update runs only if no later change arrived, so a burst of colour edits
				// yields a single UpdateTheme.
				var version = themeUpdateVersion;
				Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() => {
					if (version == themeUpdateVersion)
						UpdateTheme();
				}));
			}

			// Update sample UI
			else
				UpdateTheme();
		}

		private void UpdateTheme() {
			ViewModel.UpdateTheme(true);
		}

		private int themeUpdateVersion;

		/// <summary>
		/// Gets whether the environment is for a developer.
		/// </summary>
		public bool IsDev => Environment.MachineName.StartsWith("DEVBOX", StringComparison.OrdinalIgnoreCase);

		///////////////////////////////////////////////////////////////////
		/// <summary>
		/// Called when closing the window.
		/// </summary>
		/// <param name="e">A <a href="https://msdn.microsoft.com/en-us/library/system.componentmodel.canceleventargs.aspx">CancelEventArgs</a> that contains the event data.</param>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
			// Assigned after base, so the view model's answer replaces any Cancel value set by
			// Closing handlers.
			base.OnClosing(e);

			// Check if OK to close
			e.Cancel = ViewModel.CheckForThemeDefinitionSaveAndCancel();
		}

		///////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Occurs when a key is pressed.
		/// </summary>
		/// <param name="e">The <a href="https://msdn.microsoft.com/en-us/library/system.windows.input.keyeventargs.aspx">KeyEventArgs</a> that contains the event data.</param>
		protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e) {
			base.OnKeyDown(e);

			if (!e.Handled) {
				var modifiers = System.Windows.Input.Keyboard.Modifiers;

				// Requires exactly Ctrl+Shift; extra modifiers do not match.
				if ((e.Key == System.Windows.Input.Key.R) && (modifiers == (System.Windows.Input.ModifierKeys.Control | System.Windows.Input.ModifierKeys.Shift))) {
					// Opens only on machines whose name starts with "DEVBOX", ignoring case.
					if (IsDev) {
						var resourceEditorWindow = new ResourceEditorWindow();
						resourceEditorWindow.Show();
					}
				}
			}
		}

		///////////////////////////////////////////////////////////////////
		/// <summary>
		/// Gets the view model instance.
		/// </summary>
		/// <value>The view model instance.</value>
		public MainViewModel ViewModel => (MainViewModel)DataContext;
	}
}
