using System;
using System.Windows;
using System.Windows.Controls;
using ThemedMessageBox = QuaneniaSoftware.Windows.Controls.ThemedMessageBox;
using QuaneniaSoftware.Windows.Themes;
using QuaneniaSoftware.Windows.Themes.Generation;

namespace QuaneniaSoftware.ThemeDesigner.Controls {
	
	/// <summary>
	/// Represents a <see cref="Button"/> control that represents a shade in an <see cref="IColorRamp"/>.
	/// </summary>
	public class ColorRampShadeButton : Button {

		/// <summary>
		/// Initializes a new instance of the <see cref="ColorRampShadeButton"/> class.
		/// </summary>
		public ColorRampShadeButton() : base() {
			this.DefaultStyleKey = typeof(ColorRampShadeButton);
		}

		/// <summary>
		/// When implemented in a derived class, handles any actions that must occur when the <see cref="ContextMenu"/> user interface (UI) is about to open.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnContextMenuOpening(ContextMenuEventArgs e) {
			// Marking the event handled stops the default menu handling, since this menu is built
			// fresh on each opening and opened directly below.
			e.Handled = true;

			// DataContext must be an IColorRampShade, or this cast throws.
			var dataContext = (IColorRampShade)this.DataContext;
			var contextMenu = new ContextMenu() {
				Items = {
					new MenuItem() {
						IsEnabled = false,
						Header = dataContext.Ramp.Name + " " + dataContext.ContrastName + " Shade",
						Style = this.TryFindResource(SharedResourceKeys.MenuHeadingStyleKey) as Style
					}
				}
			};

			var copy = new MenuItem() {
				Header = "Copy DynamicResource Reference to Clipboard"
			};
			copy.Click += (sender, e2) => {
				// The reference text is read from the ToolTip. Nothing is copied unless it is a
				// non-empty string.
				var text = this.ToolTip as string;
				if (!String.IsNullOrEmpty(text)) {
					// Clipboard access can throw, so errors are shown to the user instead of
					// propagating.
					try {
						System.Windows.Clipboard.SetText(text);
					}
					catch (Exception ex) {
						ThemedMessageBox.Show("An error occurred: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
					}
				}
			};
			contextMenu.Items.Add(copy);

			contextMenu.IsOpen = true;
		}
	}
}
