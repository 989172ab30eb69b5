using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.IO;
using QuaneniaSoftware.Windows.Controls.Docking;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.ProductSamples.DockingSamples.QuickStart.StandardMdiOnly {
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
	public partial class MainWindow : Window {

		/// <summary>
		/// Incremented before each use, so the first New creates Document5, after the XAML-declared
		/// document1.
		/// </summary>
		private int documentIndex = 4;

		/// <summary>
		/// Initializes a new instance of the MainWindow class.
		/// </summary>
		public MainWindow() : base() {
			// This must run first, because it assigns standardMdiHost, which the bindings below
			// use as their source.
			InitializeComponent();

			// Initialize event handlers
			this.Loaded += new RoutedEventHandler(OnLoaded);

			// Define key bindings
			CommandManager.RegisterClassCommandBinding(typeof(MainWindow), new CommandBinding(ApplicationCommands.New, OnNewExecuted));
			// Both handlers are static and get the window from the sender. Open is only enabled
			// outside a browser host.
			CommandManager.RegisterClassCommandBinding(typeof(MainWindow), new CommandBinding(ApplicationCommands.Open, OnOpenExecuted, OnOpenCanExecute));

			// Define a multi-binding that tracks whether an MDI child is maximized
			MultiBinding multiBinding = new MultiBinding() { Converter = new Windows.Data.BooleanAndConverter() };
			// ANDed with HasItems, so the result is false whenever the host has no children,
			// whatever AreWindowsMaximized reports.
			multiBinding.Bindings.Add(new Binding("AreWindowsMaximized") { Source = this.standardMdiHost });
			multiBinding.Bindings.Add(new Binding("HasItems") { Source = this.standardMdiHost });
			this.SetBinding(IsMDIChildMaximizedProperty, multiBinding);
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
			// and any exception passes to the caller.
			if (filename != null) {
				view.Text = File.ReadAllText(filename);
				title = System.IO.Path.GetFileNameWithoutExtension(filename);
				fileNameAndExtension = System.IO.Path.GetFileName(filename);
			}
			else {
				// The index is bumped once, before any use, so the text, title and file name share
				// one number.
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
		/// Handles the Click event of the arrangeMinimizedWindowsMenuItem control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void OnArrangeMinimizedWindowsMenuItemClick(object sender, System.Windows.RoutedEventArgs e) {
			// The host is declared as a StandardMdiHost in XAML, so these window commands need no
			// host-type check.
			this.standardMdiHost.ArrangeMinimizedWindows();
		}


		/// <summary>
		/// Handles the Click event of the cascadeMenuItem control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void OnCascadeMenuItemClick(object sender, System.Windows.RoutedEventArgs e) {
			this.standardMdiHost.Cascade();
		}


		/// <summary>
		/// Handles the Loaded event of the MainWindow control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void OnLoaded(object sender, System.Windows.RoutedEventArgs e) {
			// The activation is queued so it runs after the Loaded handler returns. The XAML
			// declares document1, so it is normally the one activated.
			this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Send, new System.Windows.Threading.DispatcherOperationCallback(delegate(object arg) {

				// Select the first document
				if (this.dockSite.Documents.Count > 0)
					this.dockSite.Documents[0].Activate();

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
			// A cancelled dialog returns false or null, and then no document is created.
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
			this.standardMdiHost.TileHorizontally();
		}


		/// <summary>
		/// Handles the Click event of the tileVerticallyMenuItem control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void OnTileVerticallyMenuItemClick(object sender, System.Windows.RoutedEventArgs e) {
			this.standardMdiHost.TileVertically();
		}



		/// <summary>
		/// Gets a value indicating whether an MDI child is maximized.
		/// </summary>
		/// <value><c>true</c> if an MDI child is maximized; otherwise, <c>false</c>.</value>
		public bool IsMDIChildMaximized {
			// This is false until the multi-binding supplies a value. It stays true only while
			// children exist and are maximized.
			get { return (bool)GetValue(IsMDIChildMaximizedProperty); }
			set { SetValue(IsMDIChildMaximizedProperty, value); }
		}

		/// <summary>
		/// Identifies the <see cref="IsMDIChildMaximized"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsMDIChildMaximizedProperty = DependencyProperty.RegisterAttached("IsMDIChildMaximized", typeof(System.Boolean), typeof(MainWindow), new FrameworkPropertyMetadata(false));
	}
}
