using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using QuaneniaSoftware.Windows.Controls.Docking;
using QuaneniaSoftware.Windows.Controls.PropertyGrid;
using Microsoft.Win32;

namespace QuaneniaSoftware.ProductSamples.PropertyGridSamples.Demo.AssemblyBrowser
{
	/// <summary>
	/// Represents the main user control.
	/// </summary>
	public partial class MainControl : UserControl
	{
		// Member variables
		private List<object> assemblies;

		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl()
		{
			// Initialize
			this.InitializeComponent();

			// Register event handlers
			this.Loaded += this.OnLoaded;

			// Register command bindings
			this.CommandBindings.Add(
				new CommandBinding(ApplicationCommands.Open, 
				MainControl.OnOpenExecuted,
				MainControl.OnOpenCanExecute));
		}

		/// <summary>
		/// Creates the document window for the specified file.
		/// </summary>
		/// <param name="filename">The filename to create a document window for.</param>
		/// <returns>The new document window.</returns>
		private DocumentWindow CreateDocumentWindow(string filename)
		{
			// Any failure, such as a bad path or a file that is not an assembly, is reported in a
			// message box and null is returned, so callers must allow for null.
			try
			{
				// Load the assembly
				Assembly assembly = Assembly.LoadFile(filename);

				// Create the tree view
				TreeView _treeView = new TreeView();
				_treeView.Items.Add(new ReflectionAssembly(assembly));

				// Create the document
				string caption = Path.GetFileName(filename);
				var documentWindow = new DocumentWindow(this.dockSite, null, caption, new BitmapImage(new Uri("/Resources/Images/TextDocument16.png", UriKind.Relative)), _treeView);
				documentWindow.Description = "Assembly file";
				documentWindow.FileName = filename;

				// Bind the Tag
				var binding = new Binding("SelectedItem");
				// The property grid shows PrimaryDocument.Tag, so binding Tag to this tree's
				// selection lets the grid follow whichever node is selected in this document.
				binding.Source = _treeView;
				documentWindow.SetBinding(DocumentWindow.TagProperty, binding);

				// Activate the new document
				documentWindow.Activate();

				return documentWindow;
			}
			catch (Exception ex)
			{
				// Report the error
				MessageBox.Show(ex.ToString(), 
					"Assembly Browser", 
					MessageBoxButton.OK, 
					MessageBoxImage.Hand);
			}
			return null;
		}

		/// <summary>
		/// Occurs when the control has been loaded into the application framework.
		/// </summary>
		/// <param name="sender">The sender of the event.</param>
		/// <param name="e">An <see cref="RoutedEventArgs"/> that contains the event data.</param>
		private void OnLoaded(object sender, RoutedEventArgs e)
		{
			// Check to see if we're running in browser
			if (BrowserInteropHelper.IsBrowserHosted)
			{
				// Take away ctrl-tab from the switcher
				this.dockSite.Switcher.SelectNextDocumentKeyGesture = new KeyGesture(Key.Q, ModifierKeys.Control);
				// When browser-hosted, Ctrl+Q moves to the next document and Ctrl+Shift+Q to the
				// previous one.
				this.dockSite.Switcher.SelectPreviousDocumentKeyGesture = new KeyGesture(Key.Q, (ModifierKeys.Control | ModifierKeys.Shift));
			}

			// Invoke later so we don't show an ugly window when the documents are activated
			this.Dispatcher.BeginInvoke(DispatcherPriority.Send, new DispatcherOperationCallback(delegate
			{
				// Activate the first document
				if (this.dockSite.Documents.Count > 0)
					this.dockSite.Documents[0].Activate();

				// Select the first child node with a delay so it's visible
				if (this.treeView.ItemContainerGenerator.Status == System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated)
				{
					// With no assemblies listed there is no container at index 0, so the cast
					// yields null.
					TreeViewItem item = this.treeView.ItemContainerGenerator.ContainerFromIndex(0) as TreeViewItem;
					if (null != item)
						item.IsSelected = true;
				}

				// DispatcherOperationCallback must return an object; the result is not used.
				return null;
			}), null);
		}

		/// <summary>
		/// Occurs when a command is to determine whether it can execute in its current state.
		/// </summary>
		/// <param name="sender">The source of the command.</param>
		/// <param name="e">A <see cref="CanExecuteRoutedEventArgs"/> that contains the event data.</param>
		private static void OnOpenCanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			// When browser-hosted the command is disabled, so the file dialog is only shown in a
			// desktop host.
			e.CanExecute = !BrowserInteropHelper.IsBrowserHosted;
			e.Handled = true;
		}

		/// <summary>
		/// Occurs when a command is to be executed.
		/// </summary>
		/// <param name="sender">The source of the command.</param>
		/// <param name="e">The event data for the executed command.</param>
		private static void OnOpenExecuted(object sender, ExecutedRoutedEventArgs e)
		{
			// The binding is registered on a MainControl, so the sender is that control.
			MainControl mainWindow = (MainControl)sender;

			OpenFileDialog _dialog = new OpenFileDialog();
			_dialog.CheckFileExists = true;
			_dialog.Multiselect = false;
			_dialog.Filter = "Assembly files (*.dll)|*.dll|All files (*.*)|*.*";
			// ShowDialog returns a nullable bool; a cancelled or null result leaves the command
			// unhandled.
			if (_dialog.ShowDialog().GetValueOrDefault())
			{
				// The returned window is not used; on failure the error has already been shown.
				mainWindow.CreateDocumentWindow(_dialog.FileName);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Gets the list of loaded assemblies.
		/// </summary>
		public IEnumerable Assemblies
		{
			get
			{
				// The list is built once, on first access; assemblies loaded after that are never
				// added.
				if (null == this.assemblies)
				{
					this.assemblies = new List<object>();
					foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
					{
						// This is a plain substring test on the full name, so any assembly whose
						// name contains either text anywhere is left out.
						if (!assembly.FullName.Contains("Quanenia") &&
							!assembly.FullName.Contains("SampleBrowser"))
							this.assemblies.Add(new ReflectionAssembly(assembly));
					}
				}
				return this.assemblies;
			}
		}
	}
}
