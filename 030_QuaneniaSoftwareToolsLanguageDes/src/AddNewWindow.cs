using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace QuaneniaSoftware.Tools.LanguageDesigner {
	/// <summary>
	/// Interaction logic for AddNewWindow.xaml 
	/// </summary>
	public partial class AddNewWindow : Window {

		/// <summary>
		/// Initializes a new instance of the <see cref="AddNewWindow"/> class.
		/// </summary>
		public AddNewWindow() {
			this.InitializeComponent();
		}

		/// <summary>
		/// The OK button was clicked.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">A <see cref="RoutedEventArgs"/> containing event data.</param>
		private void OnOkButtonClick(object sender, RoutedEventArgs e) {

			// Set dialog result to true and close window
			this.DialogResult = true;
			this.Close();
		}

		/// <summary>
		/// Gets the result array, one entry per line of the input text.
		/// </summary>
		/// <value>The result array.</value>
		internal String[] Results {
			get {
				// Lines are split on '\n' only, so each line but the last keeps a trailing '\r':
				// "a\r\nb" gives "a\r" and "b". Empty input yields one empty entry.
				var results = inputTextBox.Text.Trim().Split(separator: new char[] { '\n' });

				return results;
			}
		}
	}
}
