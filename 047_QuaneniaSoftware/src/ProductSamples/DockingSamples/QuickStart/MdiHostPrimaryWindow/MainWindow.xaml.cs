/*
 * Builds the sample's main window around a dock site whose MDI area holds text document windows.
 * The New and Open commands both go through CreateTextDocumentWindow: New makes a numbered blank
 * document, and Open loads the file picked in a dialog. Menu handlers switch between standard and
 * tabbed MDI and cascade or tile the documents. Changes to the primary window are shown in the
 * status bar.
 */
using QuaneniaSoftware.Windows.Controls.Docking;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace QuaneniaSoftware.ProductSamples.DockingSamples.QuickStart.MdiHostPrimaryWindow {
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window {

		/// <summary>
		/// Pre-incremented before each use, so the first new document is numbered 5.
		/// </summary>
		private int documentIndex = 4;

		public MainWindow() {
			InitializeComponent();

			this.Loaded += new RoutedEventHandler(OnLoaded);

			// These are class-level bindings, so the static handlers get the window as sender and
			// cast it back to MainWindow.
			CommandManager.RegisterClassCommandBinding(typeof(MainWindow), new CommandBinding(ApplicationCommands.New, new ExecutedRoutedEventHandler(OnNewExecuted)));
			CommandManager.RegisterClassCommandBinding(typeof(MainWindow), new CommandBinding(ApplicationCommands.Open, new ExecutedRoutedEventHandler(OnOpenExecuted), new CanExecuteRoutedEventHandler(OnOpenCanExecute)));

			EventManager.RegisterClassHandler(typeof(MainWindow), TabbedMdiHost.PrimaryWindowChangedEvent, new EventHandler<DockingWindowPropertyChangedRoutedEventArgs>(OnPrimaryWindowChangedEvent));
		}

		/// <summary>
		/// Creates a new text <see cref="DocumentWindow"/>.
		/// </summary>
		/// <param name="filename">The filename to open, if any.</param>
		/// <returns>The new <see cref="DocumentWindow"/>.</returns>
		private DocumentWindow CreateTextDocumentWindow(string filename) {
			var textBox = new TextBox();
			textBox.TextWrapping = TextWrapping.Wrap;
			textBox.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;

			string title;
			string fileName;
			// A null filename means a new blank document rather than one loaded from disk.
			if (filename != null) {
				textBox.Text = File.ReadAllText(filename);
				title = Path.GetFileNameWithoutExtension(filename);
				fileName = Path.GetFileName(filename);
			}
			else {
				// Example: the first call bumps 4 to 5, giving the title "Document5" and the file
				// name "Document5.txt".
				textBox.Text = string.Format("Document {0} created at {1}.", ++documentIndex, DateTime.Now);
				title = string.Format("Document{0}", documentIndex);
				fileName = string.Format("Document{0}.txt", documentIndex);
			}

			var result = new DocumentWindow(dockSite, title, fileName, new BitmapImage(new Uri("/Resources/Images/TextDocument16.png", UriKind.Relative)), textBox);
			result.Description = "Text document";
			// FileName keeps the full path passed in, which is null for new documents.
			result.FileName = filename;
			result.Activate();
			return result;
		}

		#region Event Handlers

		private void OnCascadeMenuItemClick(object sender, RoutedEventArgs e) {
			dockSite.CascadeDocuments();
		}


		private void OnChangeMdiMenuItemClick(object sender, RoutedEventArgs e) {
			MenuItem menuItem = (MenuItem)sender;
			// Only "Standard" and "Tabbed" are handled; any other parameter changes nothing. The
			// two check marks are set so that just one is checked.
			string mode = menuItem.CommandParameter.ToString();
			switch (mode) {
				case "Standard":
					tabbedMdiMenuItem.IsChecked = false;
					standardMdiMenuItem.IsChecked = true;
					dockSite.Workspace.SwitchToStandardMdi();
					break;
				case "Tabbed":
					tabbedMdiMenuItem.IsChecked = true;
					standardMdiMenuItem.IsChecked = false;
					dockSite.Workspace.SwitchToTabbedMdi();
					break;
			}
		}


		private void OnLoaded(object sender, RoutedEventArgs e) {
			// Activate first document window (which causes the primary to be set)
			this.Dispatcher.BeginInvoke(DispatcherPriority.Send, new DispatcherOperationCallback(
				delegate(object arg) {
					// The callback is queued, so it runs after Loaded has returned; the count
					// check skips it when there are no documents.
					if (dockSite.Documents.Count > 0) dockSite.Documents[0].Activate();
					return null;
				}
			), null);
		}


		private static void OnNewExecuted(object sender, ExecutedRoutedEventArgs e) {
			var window = (MainWindow)sender;
			window.CreateTextDocumentWindow(null);
		}

		private static void OnOpenCanExecute(object sender, CanExecuteRoutedEventArgs e) {
			// Open is disabled when the app is hosted in a browser.
			e.CanExecute = !System.Windows.Interop.BrowserInteropHelper.IsBrowserHosted;
		}

		private static void OnOpenExecuted(object sender, ExecutedRoutedEventArgs e) {
			var window = (MainWindow)sender;

			var fileDialog = new Microsoft.Win32.OpenFileDialog();
			fileDialog.CheckFileExists = true;
			fileDialog.Multiselect = false;
			fileDialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
			// ShowDialog returns a nullable bool, and only an explicit true (not cancel) opens the
			// file.
			System.Nullable<bool> dialogResult = fileDialog.ShowDialog();
			if (dialogResult == true) {
				window.CreateTextDocumentWindow(fileDialog.FileName);
			}
		}

		private static void OnPrimaryWindowChangedEvent(object sender, DockingWindowPropertyChangedRoutedEventArgs e) {
			// The handler is registered only for MainWindow, so this cast gets the window that
			// raised the event.
			MainWindow window = sender as MainWindow;

			// Update status bar
			if (e.NewValue == null) window.messagePanel.Content = "There is no primary window";
			else window.messagePanel.Content = string.Format("The primary window is {0}", e.NewValue.Title);
		}


		private void OnTileHorizontallyMenuItemClick(object sender, RoutedEventArgs e) {
			// The layout call goes to whichever MDI host is current; if it is neither host type,
			// nothing happens.
			StandardMdiHost host = (dockSite.MdiHost as StandardMdiHost);
			if (host != null) host.TileHorizontally();
			else {
				TabbedMdiHost tabHost = (dockSite.MdiHost as TabbedMdiHost);
				if (tabHost != null) tabHost.TileHorizontally();
			}
		}


		/// <summary>
		/// Works the same way as the horizontal tile handler above.
		/// </summary>
		private void OnTileVerticallyMenuItemClick(object sender, RoutedEventArgs e) {
			StandardMdiHost host = (dockSite.MdiHost as StandardMdiHost);
			if (host != null) host.TileVertically();
			else {
				TabbedMdiHost tabHost = (dockSite.MdiHost as TabbedMdiHost);
				if (tabHost != null) tabHost.TileVertically();
			}
		}

		#endregion
	}
}
