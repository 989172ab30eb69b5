/*
 * Document window for browsing resources, with commands taken from a ResourceBrowserViewModel in
 * the data context. Ctrl+C and each item's context menu both route to that view model's copy
 * commands.
 */
using System.Windows.Controls;
using System.Windows.Input;
using QuaneniaSoftware.ThemeDesigner.ViewModels;
using QuaneniaSoftware.Windows.Controls.Docking;
using QuaneniaSoftware.Windows.Controls.Grids;

namespace QuaneniaSoftware.ThemeDesigner.Views {
	public partial class ResourceBrowserView : DocumentWindow {
		public ResourceBrowserView() {
			InitializeComponent();
		}

		protected override void OnKeyDown(KeyEventArgs e) {
			base.OnKeyDown(e);

			if (!e.Handled) {
				var modifiers = Keyboard.Modifiers;

				// Only plain Ctrl+C matches, because Ctrl+Shift+C fails the exact modifier
				// comparison. Execute is called without first calling CanExecute.
				if ((e.Key == Key.C) && (modifiers == ModifierKeys.Control)) {
					ViewModel.CopyResourceKeyAsDynamicResourceCommand.Execute(null);
				}
			}
		}

		private void OnResourceListViewItemMenuRequested(object sender, TreeListBoxItemMenuEventArgs e) {
			// A fresh menu is built on every request, bound to the current view model's commands.
			e.Menu = new ContextMenu() {
				Items = {
					new MenuItem() { Header = "Copy DynamicResource Reference", Command = ViewModel.CopyResourceKeyAsDynamicResourceCommand },
					new MenuItem() { Header = "Copy Key Name", Command = ViewModel.CopyResourceKeyCommand },
					new Separator(),
					new MenuItem() { Header = "Copy Color Value", Command = ViewModel.CopyResourceColorValueCommand },
				}
			};
		}

		public ResourceBrowserViewModel ViewModel => (ResourceBrowserViewModel)base.DataContext;
	}
}
