namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;

	/// <summary>
	/// Interaction logic for AstNodeConfigurationView.xaml.
	/// </summary>
	public partial class AstNodeConfigurationView : UserControl {

		/// <summary>
		/// Initializes a new instance of the <see cref="AstNodeConfigurationView"/> class.
		/// </summary>
		public AstNodeConfigurationView() {
			this.InitializeComponent();
		}

		/// <summary>
		/// Focuses the AST nodes presenter.
		/// </summary>
		public void FocusAstNodesPresenter() {
			this.itemListBox.Focus();
		}

		/// <summary>
		/// Handles the event of the item list box receiving keyboard focus.
		/// </summary>
		private void OnItemListBoxGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
			// This records which list has focus; the property list's handler sets the other value.
			this.ViewModel.FocusContext = AstNodeConfigurationViewModel.AstNodeConfigurationFocusContext.Nodes;
		}

		/// <summary>
		/// Handles the double-click event for either list box.
		/// </summary>
		private void OnListBoxMouseDoubleClick(object sender, MouseButtonEventArgs e) {
			// Both lists share this handler.
			this.ViewModel.ActivateCurrentSelectionContextPresenter(true);
		}

		/// <summary>
		/// Handles the left button down event for either list box.
		/// </summary>
		private void OnListBoxMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
			// The cast throws unless the sender is a ListView, so attach this handler to ListViews
			// only.
			var window = (ListView)sender;
			if (!e.Handled) {
				// Marking the event handled stops the ListView's default click handling, so the
				// click does not change the selection.
				e.Handled = true;
				if (window.SelectedItem != null) {
					var focusElement = window.ItemContainerGenerator.ContainerFromItem(window.SelectedItem) as UIElement;
					if (focusElement != null) {
						focusElement.Focus();
						return;
					}
				}
				// This is reached when nothing is selected or no container is generated for the
				// selected item, for example when it is virtualized.
				window.Focus();
			}
		}

		/// <summary>
		/// Handles the event of the property list box receiving keyboard focus.
		/// </summary>
		private void OnPropertyListBoxGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
			this.ViewModel.FocusContext = AstNodeConfigurationViewModel.AstNodeConfigurationFocusContext.Properties;
		}

		/// <summary>
		/// Gets the view model.
		/// </summary>
		public AstNodeConfigurationViewModel ViewModel {
			get { return this.DataContext as AstNodeConfigurationViewModel; }
		}
	}
}
