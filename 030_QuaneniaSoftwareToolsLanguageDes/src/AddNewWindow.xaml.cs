using System;
using System.Windows;

namespace QuaneniaSoftware.Tools.LanguageDesigner {

	/// <summary>
	/// Interaction logic for AddNewWindow.xaml
	/// </summary>
	public partial class AddNewWindow : Window {
	
		/// <summary>
		/// Initializes a new instance of the <see cref="AddNewWindow"/> class.
		/// </summary>
		public AddNewWindow() {
			InitializeComponent();
		}

		/// <summary>
		/// Called when the <b>OK</b> button is clicked.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="RoutedEventArgs"/> that contains the event data.</param>
		private void OnOkButtonClick(object sender, RoutedEventArgs e) {
			// A true DialogResult lets the caller of ShowDialog know the user confirmed, so it
			// should read Results.
			this.DialogResult = true;
            this.Close();
		}
	
		/// <summary>
		/// Gets the results.
		/// </summary>
		internal string[] Results {
			// Split only on '\n', so a '\r' before it stays in the entry. Empty input gives one
			// empty entry.
			get { return inputTextBox.Text.Trim().Split('\n'); }
		}
	}
}
