using System;
using System.Windows.Input;

namespace QuaneniaSoftware.ProductSamples.RibbonSamples.QuickStart.GettingStarted {
	public partial class MainControl {
		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			// The command binding below needs quickStartListBox, which only exists once the XAML
			// has been loaded here.
			InitializeComponent();

			// Add bindings
			CommandBindings.Add(new CommandBinding(SampleBrowser.ApplicationCommands.LaunchSample, OnLaunchSampleExecute));
		}

		/// <summary>
		/// Called when the LaunchSample command is executed.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
		private void OnLaunchSampleExecute(object sender, ExecutedRoutedEventArgs e) {
			// Determine the uri of the sample file
			string sampleUri = "/ProductSamples/RibbonSamples/QuickStart/GettingStarted/" + ((System.Windows.Controls.ListBoxItem)quickStartListBox.SelectedItem).Tag;

			// Attempt to load the sample
			System.Windows.Window window = null;
			// Anything thrown here is reported in the message box, including a null window when
			// the resource is not a Window. Only the first inner exception's message is added. The
			// cast of SelectedItem above sits outside this try, so an empty selection or
			// non-ListBoxItem is not caught.
			try {
				// Load the sample
				window = System.Windows.Application.LoadComponent(new Uri(sampleUri, System.UriKind.Relative)) as System.Windows.Window;

				// Present the window
				window.Show();
			}
			catch (Exception ex) {
				// Display an error message
				System.Windows.MessageBox.Show("The sample '" + sampleUri + "' was unable to be loaded.  Please contact Northwind Components for assistance.\r\n\r\n" + ex.Message + (ex.InnerException != null ? "\r\n\r\n" + ex.InnerException.Message : string.Empty), "Sample Not Loaded", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
			}
		}
	}
}
