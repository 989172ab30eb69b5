namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;
	using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;

	/// <summary>
	/// Interaction logic for AddNewKeyWindowView.xaml.
	/// </summary>
	public partial class AddNewKeyWindowView : Window {

		/// <summary>
		/// Initializes a new instance of the <see cref="AddNewKeyWindowView"/> class.
		/// </summary>
		public AddNewKeyWindowView() {
			this.InitializeComponent();
		}

		/// <summary>
		/// Handles the click event for the OK button.
		/// </summary>
		private void OnOkButtonClick(object sender, RoutedEventArgs e) {
			// DialogResult is set before closing so OnClosing can copy it to the view model.
			this.DialogResult = true;
			this.Close();
		}

		/// <summary>
		/// Raises the <see cref="Window.Closing"/> event.
		/// </summary>
		/// <param name="e">A <see cref="CancelEventArgs"/> that provides data for the event.</param>
		protected override void OnClosing(CancelEventArgs e) {
			// If the window is closed without OK, DialogResult is still null when it is copied.
			if (this.ViewModel != null) this.ViewModel.DialogResult = this.DialogResult;
			base.OnClosing(e);
		}

		/// <summary>
		/// Returns the results.
		/// </summary>
		public string[] Results {
			get {
				// Only the outer whitespace is trimmed, so with Windows line endings "a\r\nb"
				// gives "a\r" and "b".
				return this.inputTextBox.Text.Trim().Split('\n');
			}
		}

		/// <summary>
		/// Gets the view model.
		/// </summary>
		public IDialogWindowViewModel ViewModel {
			get { return this.DataContext as IDialogWindowViewModel; }
		}
	}
}
