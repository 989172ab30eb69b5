using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.IO;
using QuaneniaSoftware.Windows.Controls.Docking;

namespace QuaneniaSoftware.ProductSamples.DockingSamples.QuickStart.PromptOnClose
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : System.Windows.Window {

		/// <summary>
		/// Incremented before each use, so the first new document is numbered 5 (Document5,
		/// Document5.txt).
		/// </summary>
		private int documentIndex = 4;

		/// <summary>
		/// Initializes a new instance of the MainWindow class.
		/// </summary>
		public MainWindow() : base() {
			InitializeComponent();

			// Initialize event handlers
			this.Loaded += new RoutedEventHandler(OnLoaded);

			// Define key bindings
			CommandManager.RegisterClassCommandBinding(typeof(MainWindow), new CommandBinding(ApplicationCommands.New, OnNewExecuted));
			// Both handlers are static and get the window from the sender, so one class-level
			// binding serves every MainWindow instance.
			CommandManager.RegisterClassCommandBinding(typeof(MainWindow), new CommandBinding(ApplicationCommands.Open, OnOpenExecuted, OnOpenCanExecute));
		}


		/// <summary>
		/// Creates a new text document window.
		/// </summary>
		/// <param name="filename">The filename to load or null to create a new document.</param>
		/// <returns>The newly created <see cref="DocumentWindow"/>.</returns>
		private DocumentWindow CreateTextDocumentWindow(string filename) {

			// Initialize the view
			TextBox view = new TextBox() {
				TextWrapping = System.Windows.TextWrapping.Wrap,
				VerticalScrollBarVisibility = ScrollBarVisibility.Auto
			};

			// Load the file
			string title, fileNameAndExtension;
			// A null filename creates a new numbered document. Otherwise the file is read in full,
			// and any exception from File.ReadAllText passes to the caller.
			if (filename != null) {
				view.Text = File.ReadAllText(filename);
				title = System.IO.Path.GetFileNameWithoutExtension(filename);
				fileNameAndExtension = System.IO.Path.GetFileName(filename);
			}
			else {
				// The index is bumped once, before any use, so the text, title and file name of
				// one document all carry the same number.
				this.documentIndex++;
				view.Text = String.Format("Document {0} created at {1}.", this.documentIndex, DateTime.Now);
				title = String.Format("Document{0}", this.documentIndex);
				fileNameAndExtension = String.Format("Document{0}.txt", this.documentIndex);
			}

			// Create the new document
			DocumentWindow result = new DocumentWindow(this.dockSite, title, fileNameAndExtension, new BitmapImage(new System.Uri("/Resources/Images/TextDocument16.png", System.UriKind.Relative)), view);
			result.Description = "Text document";

			// Set the FileName
			result.FileName = filename;

			// Activate the new document
			result.Activate();

			// Return the new document
			return result;
		}


		/// <summary>
		/// Handles the Click event of the cascadeMenuItem control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void OnCascadeMenuItemClick(object sender, System.Windows.RoutedEventArgs e) {
			MenuItem menuItem = (MenuItem)sender;
			// This relies on the menu check state, not on the actual host type.
			// OnChangeMdiMenuItemClick must keep standardMdiMenuItem.IsChecked in step with the
			// workspace.
			if (this.standardMdiMenuItem.IsChecked)
				this.dockSite.CascadeDocuments();
			else
				MessageBox.Show("This option is only available when using standard MDI.", "Option Unavailable", MessageBoxButton.OK, MessageBoxImage.Asterisk);
		}


		/// <summary>
		/// Handles the Click event of the changeMdiMenuItem control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void OnChangeMdiMenuItemClick(object sender, System.Windows.RoutedEventArgs e) {
			MenuItem menuItem = (MenuItem)sender;
			// The XAML gives both items a CommandParameter of "Standard" or "Tabbed". Any other
			// value matches no case and changes nothing.
			string mdiType = menuItem.CommandParameter.ToString();

			// Switch MDI style
			switch (mdiType) {
				case "Standard":
					// The two check marks are set as a pair so exactly one is checked, matching
					// the layout the workspace is switched to.
					this.tabbedMdiMenuItem.IsChecked = false;
					this.standardMdiMenuItem.IsChecked = true;
					this.dockSite.Workspace.SwitchToStandardMdi();
					break;
				case "Tabbed":
					// Keep this mirrored with the Standard case, because the cascade handler reads
					// these check states.
					this.tabbedMdiMenuItem.IsChecked = true;
					this.standardMdiMenuItem.IsChecked = false;
					this.dockSite.Workspace.SwitchToTabbedMdi();
					break;
			}
		}


		/// <summary>
		/// Handles the <see cref="DockSite.WindowClosing"/> event for the dockSite.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">The <see cref="DockingWindowEventArgs"/> instance containing the event data.</param>
		private void OnDockSiteWindowClosing(object sender, DockingWindowEventArgs e) {

			// Prompt in the case of documents
			DocumentWindow document = e.Window as DocumentWindow;
			// Only document windows prompt. Other docking windows close without asking.
			if (null != document) {
				string message = String.Format("Are you sure you want to close '{0}'?", document.Title);
				// Yes is the default button, so the close goes ahead unless the user picks No.
				if (MessageBox.Show(message, "Confirm Close", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes) == MessageBoxResult.No) {
					// Cancel stops the close, and Handled marks the event as already dealt with.
					e.Cancel = true;
					e.Handled = true;
				}
			}
		}


		/// <summary>
		/// Handles the Loaded event of the MainWindow control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void OnLoaded(object sender, System.Windows.RoutedEventArgs e) {
			// The activation is queued instead of run inline, so it runs after the Loaded handler
			// returns. With no documents, nothing is activated.
			this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Send, new System.Windows.Threading.DispatcherOperationCallback(delegate(object arg) {

				// Select the first document
				if (this.dockSite.Documents.Count > 0)
					this.dockSite.Documents[0].Activate();

				// The callback has to return an object, and nothing reads the result.
				return null;
			}), null);
		}


		/// <summary>
		/// Occurs when the New command is executed.
		/// </summary>
		/// <param name="sender">The target.</param>
		/// <param name="e">The <see cref="System.Windows.Input.ExecutedRoutedEventArgs"/> instance containing the event data.</param>
		private static void OnNewExecuted(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) {
			// The cast holds because the binding is registered for the MainWindow class.
			MainWindow window = (MainWindow)sender;
			window.CreateTextDocumentWindow(null);
		}


		/// <summary>
		/// Occurs when the Open command can execute.
		/// </summary>
		/// <param name="sender">The target.</param>
		/// <param name="e">The <see cref="System.Windows.Input.CanExecuteRoutedEventArgs"/> instance containing the event data.</param>
		private static void OnOpenCanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e) {
			// Open is disabled when hosted in a browser. New stays available.
			e.CanExecute = !System.Windows.Interop.BrowserInteropHelper.IsBrowserHosted;
		}


		/// <summary>
		/// Occurs when the Open command is executed.
		/// </summary>
		/// <param name="sender">The target.</param>
		/// <param name="e">The <see cref="System.Windows.Input.ExecutedRoutedEventArgs"/> instance containing the event data.</param>
		private static void OnOpenExecuted(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) {
			// The cast holds because the binding is registered for MainWindow. A cancelled dialog
			// returns false or null, and then no document is created.
			MainWindow window = (MainWindow)sender;

			// Show the open prompt
			Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog {
				CheckFileExists = true,
				Multiselect = false,
				Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*"
			};

			// Create the document if a filename was specified
			if (dialog.ShowDialog().GetValueOrDefault())
				window.CreateTextDocumentWindow(dialog.FileName);
		}


		/// <summary>
		/// Handles the Click event of the tileHorizontallyMenuItem control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void OnTileHorizontallyMenuItemClick(object sender, System.Windows.RoutedEventArgs e) {
			// This checks the actual host. In tabbed layout MdiHost is not a StandardMdiHost, so
			// the message is shown instead of tiling.
			QuaneniaSoftware.Windows.Controls.Docking.StandardMdiHost mdiHost = this.dockSite.MdiHost as QuaneniaSoftware.Windows.Controls.Docking.StandardMdiHost;
			if (null != mdiHost)
				mdiHost.TileHorizontally();
			else
				MessageBox.Show("This option is only available when using standard MDI.", "Option Unavailable", MessageBoxButton.OK, MessageBoxImage.Asterisk);
		}


		/// <summary>
		/// Handles the Click event of the tileVerticallyMenuItem control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void OnTileVerticallyMenuItemClick(object sender, System.Windows.RoutedEventArgs e) {
			// Same host check as tile horizontally. A tabbed layout shows the message.
			QuaneniaSoftware.Windows.Controls.Docking.StandardMdiHost mdiHost = this.dockSite.MdiHost as QuaneniaSoftware.Windows.Controls.Docking.StandardMdiHost;
			if (null != mdiHost)
				mdiHost.TileVertically();
			else
				MessageBox.Show("This option is only available when using standard MDI.", "Option Unavailable", MessageBoxButton.OK, MessageBoxImage.Asterisk);
		}
	}
}
