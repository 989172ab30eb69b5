using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Languages.CSharp.Implementation;
using QuaneniaSoftware.Text.Languages.VB.Implementation;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls.Docking;
using QuaneniaSoftware.Windows.Controls.Docking.Serialization;
using QuaneniaSoftware.Windows.Controls.Editors;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor;
using QuaneniaSoftware.Windows.Themes;
using Microsoft.Win32;
using TextBox = System.Windows.Controls.TextBox;

namespace QuaneniaSoftware.ProductSamples.DockingSamples.Demo.Features {
	/// <summary>
	/// Represents the demo main control.
	/// </summary>
	public partial class MainControl : UserControl {

		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal MainControl					userControl;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal MenuItem						toggleFlowDirectionMenuItem;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal MenuItem						imagesOnDocumentTabsMenuItem;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal MenuItem						closeButtonsOnDocumentTabsMenuItem;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal MenuItem						tabbedMdiMenuItem;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal MenuItem						standardMdiMenuItem;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal System.Windows.Controls.Primitives.StatusBar			statusBar;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal System.Windows.Controls.Primitives.StatusBarItem		messagePanel;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal DockSite						dockSite;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ToolWindow						initiallyClosedToolWindow;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ToolWindow						toolboxToolWindow;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ToolWindow						toolWindowDockingToolWindow;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ListBox						toolWindowsListBox;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ComboBox						programmaticDockDirectionComboBox;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal PointEditBox					floatPositionEditBox;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal SizeEditBox					floatSizeEditBox;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ComboBox						floatSizingBehaviorComboBox;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ToolWindow						dockSiteOptionsToolWindow;

		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal Slider							scaleSlider;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ToolWindow						toolWindowOptionsToolWindow;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ToolWindow						autoHideOptionsToolWindow;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ComboBox						autoHidePopupOpenAnimationComboBox;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ComboBox						autoHidePopupCloseAnimationComboBox;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ToolWindow						raftingWindowOptionsToolWindow;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal Slider							fadeOpacitySlider;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal TabbedMdiHost					tabbedMdiHost;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal DocumentWindow					welcomeDocumentWindow;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal DocumentWindow					readOnlyDocumentWindow;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal CheckBox						readOnlyDocumentCheckBox;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ToolWindow						documentOptionsToolWindow;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal CheckBox						imagesOnDocumentTabsCheckBox;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal CheckBox						closeButtonsOnDocumentTabsCheckBox;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal CheckBox						canDocumentsCloseOnMiddleClickCheckBox;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ComboBox						documentTabPlacementComboBox;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ComboBox						documentTabOverflowBehaviorComboBox;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal CheckBox						canDocumentsAttachCheckBox;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal CheckBox						canDocumentsDockLeftCheckBox;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal CheckBox						canDocumentsDockTopCheckBox;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal CheckBox						canDocumentsDockRightCheckBox;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal CheckBox						canDocumentsDockBottomCheckBox;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal CheckBox						canDocumentsDragCheckBox;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal CheckBox						isScrollingEnabledCheckBox;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ToolWindow						layoutToolWindow;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal TextBox						layoutTextBox;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ToolWindow						outputToolWindow;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ListBox						eventsListBox;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ToolWindow						findResults1ToolWindow;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ToolWindow						errorListToolWindow;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ToolWindow						findSymbolResultsToolWindow;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ToolWindow						solutionExplorerToolWindow;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ToolWindow						classViewToolWindow;
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		internal ToolWindow						documentOutlineToolWindow;

		private DockSiteLayoutSerializer		layoutSerializer;

		private int								documentIndex = 0;

		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			// Must run first, because the XAML-named fields used below are assigned during
			// InitializeComponent.
			InitializeComponent();

			// Both combo boxes share one array of animations, so the open and close lists always
			// offer the same choices in the same order.
			var slideAnimations = new [] {
				SlideAnimations.EaseInQuadratic,
				SlideAnimations.EaseOutQuadratic,
				SlideAnimations.Linear,
				SlideAnimations.EaseOutBounce,
				SlideAnimations.EaseOutElastic
			};
			autoHidePopupOpenAnimationComboBox.ItemsSource = slideAnimations;
			autoHidePopupCloseAnimationComboBox.ItemsSource = slideAnimations;

			dockSite.WindowActivated +=
				new EventHandler<DockingWindowEventArgs>(OnDockSiteWindowActivated);
			dockSite.WindowClosed +=
				new EventHandler<DockingWindowEventArgs>(OnDockSiteWindowClosed);
			dockSite.WindowClosing +=
				new EventHandler<DockingWindowEventArgs>(OnDockSiteWindowClosing);
			dockSite.WindowContextMenu +=
				new EventHandler<DockingWindowContextMenuEventArgs>(OnDockSiteWindowContextMenu);
			dockSite.WindowDeactivated +=
				new EventHandler<DockingWindowEventArgs>(OnDockSiteWindowDeactivated);
			dockSite.WindowDragged +=
				new RoutedEventHandler(OnDockSiteWindowDragged);
			dockSite.WindowDragging +=
				new RoutedEventHandler(OnDockSiteWindowDragging);
			dockSite.WindowOpened +=
				new EventHandler<DockingWindowEventArgs>(OnDockSiteWindowOpened);
			dockSite.WindowOpening +=
				new EventHandler<DockingWindowEventArgs>(OnDockSiteWindowOpening);
			dockSite.WindowStateChanged +=
				new EventHandler<DockingWindowStateChangedEventArgs>(OnDockSiteWindowStateChanged);

			// Finish setup only once the control has been loaded (the MDI documents must be there)
			this.Loaded +=
				new RoutedEventHandler(OnLoaded);

			// Add some standard command bindings to allow creation of new documents
			this.CommandBindings.Add(new CommandBinding(
				ApplicationCommands.New,
				OnNewExecuted)
			);
			// Open has a CanExecute handler so it can be disabled when browser-hosted. New has
			// none, so it is always available.
			this.CommandBindings.Add(new CommandBinding(
				ApplicationCommands.Open,
				OnOpenExecuted,
				OnOpenCanExecute
			));

		}

		/// <summary>
		/// Appends the specified message.
		/// </summary>
		/// <param name="text">The message text.</param>
		private void AppendMessage(string text) {
			var item = new ListBoxItem();
			item.Content = text;
			// Each message goes to the end of the log, so entries stay in event order.
			eventsListBox.Items.Add(item);
			// Selecting and scrolling to the newest entry keeps the latest event in view as the
			// log grows.
			eventsListBox.SelectedItem = item;
			eventsListBox.ScrollIntoView(item);
		}

		/// <summary>
		/// Changes the theme.
		/// </summary>
		/// <param name="theme">The theme.</param>
		private void ChangeTheme(ThemeName theme) {
			// The theme is set on this control and on the dock site separately, so each one gets
			// the theme explicitly rather than relying on inheritance.
			ThemeManager.SetTheme(this, theme.ToString());
			ThemeManager.SetTheme(dockSite, theme.ToString());
		}

		/// <summary>
		/// Creates the binding with the specified dependency object.
		/// </summary>
		/// <param name="source">The binding source.</param>
		/// <param name="dp">The property.</param>
		/// <returns>The binding.</returns>
		private static Binding CreateBinding(object source, DependencyProperty dp) {
			var binding = new Binding();
			binding.Source = source;
			// A null property leaves Path unset, which binds to the source object itself instead
			// of one of its properties.
			if (dp != null) binding.Path = new PropertyPath(dp);
			// Two-way, so editing an options control writes straight back to the docking object it
			// is bound to.
			binding.Mode = BindingMode.TwoWay;

			return binding;
		}

		/// <summary>
		/// Creates a <see cref="SyntaxEditor"/> document window with the specified filename.
		/// </summary>
		/// <param name="filename">The name of the file to load and open in the syntax editor.</param>
		/// <returns>The <see cref="DocumentWindow"/> created.</returns>
		private DocumentWindow CreateSyntaxEditorDocumentWindow(string filename) {
			// Call CreateTextDocumentWindow if no filename specified
			if (String.IsNullOrEmpty(filename)) return CreateTextDocumentWindow(filename);

			// Create a new SyntaxEditor and load the text
			var editor = new SyntaxEditor();
			// Only ".vb" selects the VB language, compared without regard to case. Every other
			// extension, including ".cs", falls through to C#.
			switch (Path.GetExtension(filename).ToLowerInvariant()) {
				case ".vb":
					editor.Document.Language = new VBSyntaxLanguage();
					break;
				default:
					editor.Document.Language = new CSharpSyntaxLanguage();
					break;
			}
			// The language is assigned before the file loads, so the text is parsed with the
			// chosen language from the start.
			editor.Document.LoadFile(filename);

			// Create the document window with the syntax editor as the content
			var result = new DocumentWindow(dockSite, null, Path.GetFileName(filename), new BitmapImage(new Uri("/Resources/Images/TextDocument16.png", UriKind.Relative)), editor);
			result.Description = "Code document";
			// Records the source path on the window, so the window keeps a link back to the file
			// it was loaded from.
			result.FileName = filename;

			// Show and activate the new document window
			result.Activate();

			return result;
		}

		/// <summary>
		/// Creates a <see cref="TextBox"/> document window with the specified filename.
		/// </summary>
		/// <param name="filename">The name of the file to load and open in the text box, if specified.</param>
		/// <returns>The <see cref="DocumentWindow"/> created.</returns>
		private DocumentWindow CreateTextDocumentWindow(string filename) {
			// Create the content
			TextBox textBox = new TextBox();
			textBox.TextWrapping = System.Windows.TextWrapping.Wrap;
			textBox.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;

			// Load the file or default
			string windowName, windowTitle;
			if (filename != null) {
				// Reads the whole file into the text box at once. A missing or unreadable file
				// makes ReadAllText throw, and no window is created.
				textBox.Text = System.IO.File.ReadAllText(filename);
				// Documents loaded from a file get no window name. Only generated documents get a
				// name, built from the counter.
				windowName = null;
				windowTitle = Path.GetFileName(filename);
			}
			else  {
				// The counter is incremented before it is formatted. The first new document is
				// number 1, giving the name "Document1" and the title "Document1.txt", and the
				// second is number 2.
				textBox.Text = String.Format("Document {0} created at {1}.",
					++documentIndex,
					DateTime.Now
				);
				// documentIndex only ever grows, so each new document in this control instance
				// gets a distinct name. Numbers are not reused after a document closes.
				windowName = String.Format("Document{0}", documentIndex);
				windowTitle = String.Format("Document{0}.txt", documentIndex);
			}

			// Create the document window with the TextBox as the content
			var result = new DocumentWindow(dockSite, windowName, windowTitle, new BitmapImage(new Uri("/Resources/Images/TextDocument16.png", UriKind.Relative)), textBox);
			result.Description = "Text document";
			// For generated documents this sets FileName to null, which marks a document that has
			// no backing file.
			result.FileName = filename;

			// Show and activate the new document window
			result.Activate();

			return result;
		}

		/// <summary>
		/// Loads the layout from the Layout tool window text box.
		/// </summary>
		private void LoadLayout() {
			// The serializer is created on first use and shared with SaveLayout, so whichever of
			// the two methods runs first creates it.
			if (layoutSerializer == null) layoutSerializer = new DockSiteLayoutSerializer();
			// The text box content is parsed as given. Text the user has edited by hand goes to
			// the serializer unchanged.
			layoutSerializer.LoadFromString(layoutTextBox.Text, dockSite);
		}

		/// <summary>
		/// Handles the Click event of the CascadeMenuItem control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnCascadeMenuItemClick(object sender, RoutedEventArgs e) {
			dockSite.CascadeDocuments();
		}

		/// <summary>
		/// Handles the Click event of the ChangeMdiMenuItem control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnChangeMdiMenuItemClick(object sender, RoutedEventArgs e) {
			MenuItem item = (MenuItem)sender;
			// Parameters other than "Standard" and "Tabbed" match no case and change nothing.
			switch (item.CommandParameter.ToString()) {
				case "Standard":
					this.tabbedMdiMenuItem.IsChecked = false;
					this.standardMdiMenuItem.IsChecked = true;
					dockSite.Workspace.SwitchToStandardMdi();
					// Switching modes puts a new host in place, so the options bindings must be
					// recreated against it. The type test skips binding if the host is not a
					// StandardMdiHost.
					if (dockSite.MdiHost is StandardMdiHost standardMdiHost) {
						isScrollingEnabledCheckBox.SetBinding(ToggleButton.IsCheckedProperty, CreateBinding(standardMdiHost, StandardMdiHost.IsScrollingEnabledProperty));
					}
					break;
				case "Tabbed":
					this.tabbedMdiMenuItem.IsChecked = true;
					this.standardMdiMenuItem.IsChecked = false;
					dockSite.Workspace.SwitchToTabbedMdi();
					// Every tabbed-host option is rebound here to the new TabbedMdiHost instance,
					// because bindings to the previous host no longer drive the visible one.
					if (dockSite.MdiHost is TabbedMdiHost tabbedMdiHost) {
						// The menu item and the check box for the same property are both bound
						// two-way, so changing either one updates the other through the host.
						this.imagesOnDocumentTabsMenuItem.SetBinding(MenuItem.IsCheckedProperty, CreateBinding(tabbedMdiHost, TabbedMdiHost.IsImageOnTabProperty));
						this.closeButtonsOnDocumentTabsMenuItem.SetBinding(MenuItem.IsCheckedProperty, CreateBinding(tabbedMdiHost, TabbedMdiHost.IsCloseButtonOnTabProperty));
						this.imagesOnDocumentTabsCheckBox.SetBinding(ToggleButton.IsCheckedProperty, CreateBinding(tabbedMdiHost, TabbedMdiHost.IsImageOnTabProperty));
						this.closeButtonsOnDocumentTabsCheckBox.SetBinding(ToggleButton.IsCheckedProperty, CreateBinding(tabbedMdiHost, TabbedMdiHost.IsCloseButtonOnTabProperty));
						this.canDocumentsCloseOnMiddleClickCheckBox.SetBinding(ToggleButton.IsCheckedProperty, CreateBinding(tabbedMdiHost, TabbedMdiHost.CanDocumentsCloseOnMiddleClickProperty));
						this.documentTabOverflowBehaviorComboBox.SetBinding(Selector.SelectedItemProperty, CreateBinding(tabbedMdiHost, TabbedMdiHost.TabOverflowBehaviorProperty));
						this.documentTabPlacementComboBox.SetBinding(Selector.SelectedItemProperty, CreateBinding(tabbedMdiHost, TabbedMdiHost.TabPlacementProperty));
						this.canDocumentsAttachCheckBox.SetBinding(ToggleButton.IsCheckedProperty, CreateBinding(tabbedMdiHost, TabbedMdiHost.CanDocumentsAttachProperty));
						this.canDocumentsDockLeftCheckBox.SetBinding(ToggleButton.IsCheckedProperty, CreateBinding(tabbedMdiHost, TabbedMdiHost.CanDocumentsDockLeftProperty));
						this.canDocumentsDockTopCheckBox.SetBinding(ToggleButton.IsCheckedProperty, CreateBinding(tabbedMdiHost, TabbedMdiHost.CanDocumentsDockTopProperty));
						this.canDocumentsDockRightCheckBox.SetBinding(ToggleButton.IsCheckedProperty, CreateBinding(tabbedMdiHost, TabbedMdiHost.CanDocumentsDockRightProperty));
						this.canDocumentsDockBottomCheckBox.SetBinding(ToggleButton.IsCheckedProperty, CreateBinding(tabbedMdiHost, TabbedMdiHost.CanDocumentsDockBottomProperty));
						this.canDocumentsDragCheckBox.SetBinding(ToggleButton.IsCheckedProperty, CreateBinding(tabbedMdiHost, TabbedMdiHost.CanDocumentsDragProperty));
					}
					break;
			}
		}

		/// <summary>
		/// Handles the Click event of the ChangeThemeMenuItem control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnChangeThemeMenuItemClick(object sender, RoutedEventArgs e) {
			MenuItem item = (MenuItem)sender;
			// Enum.Parse throws if the command parameter is null or does not name a ThemeName
			// member. The parameter must match a member name exactly, since this overload is
			// case-sensitive.
			ThemeName theme = (ThemeName)Enum.Parse(typeof(ThemeName), item.CommandParameter as string);
			ChangeTheme(theme);
		}

		/// <summary>
		/// Handles the Click event of the CloseAllDocumentsMenuItem control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnCloseAllDocumentsMenuItemClick(object sender, RoutedEventArgs e) {
			// Just close all the open documents
			// This will properly handle whether or not the window was opened within MDI or a FloatingWindow
			for (int i = dockSite.Documents.Count - 1; i >= 0; i--) {
				// The close runs in two passes: this pass closes every document except the
				// selected ones, and the next pass closes whatever is left. Both loops run from
				// the end of the collection so the indices not yet visited stay valid if Close
				// removes the window from Documents.
				if (!dockSite.Documents[i].IsSelected) dockSite.Documents[i].Close();
			}
			// Second pass: it closes the documents the first pass skipped because they were
			// selected. Count is read again here, so the loop sees only what the first pass left.
			for (int i = dockSite.Documents.Count - 1; i >= 0; i--) {
				dockSite.Documents[i].Close();
			}
		}

		/// <summary>
		/// Handles the click event of the destroy <see cref="ToolWindow"/> button.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnDestroyToolWindowButtonClick(object sender, RoutedEventArgs e) {
			ToolWindow selectedToolWindow = (ToolWindow)toolWindowsListBox.SelectedItem;
			// Nothing is destroyed when no tool window is selected.
			if (selectedToolWindow == null) return;

			// Destroy removes the tool window for the rest of the session, so the user must
			// confirm first. Answering No returns before anything changes.
			if (MessageBox.Show(String.Format("Do you really wish to destroy the tool window '{0}'?  Doing so will prevent it from being available any more during this application session.", selectedToolWindow.Title), "Confirmation", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.No) return;
			selectedToolWindow.Destroy();

			// Reselects the first entry so the action buttons still have a target after the
			// destroyed window leaves the list.
			if (toolWindowsListBox.HasItems) toolWindowsListBox.SelectedIndex = 0;
		}

		/// <summary>
		/// Handles the WindowActivated event of the dockSite control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockingWindowEventArgs"/> instance containing the event data.</param>
		private void OnDockSiteWindowActivated(object sender, DockingWindowEventArgs e) {
			AppendMessage(String.Format("WindowActivated: Name={0}", e.Window.Title));
		}

		/// <summary>
		/// Handles the WindowClosed event of the dockSite control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockingWindowEventArgs"/> instance containing the event data.</param>
		private void OnDockSiteWindowClosed(object sender, DockingWindowEventArgs e) {
			AppendMessage(String.Format("WindowClosed: Name={0}", e.Window.Title));
		}

		/// <summary>
		/// Handles the WindowClosing event of the dockSite control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockingWindowEventArgs"/> instance containing the event data.</param>
		private void OnDockSiteWindowClosing(object sender, DockingWindowEventArgs e) {
			AppendMessage(String.Format("WindowClosing: Name={0}", e.Window.Title));
		}

		/// <summary>
		/// Handles the WindowContextMenu event of the dockSite control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockingWindowContextMenuEventArgs"/> instance containing the event data.</param>
		private void OnDockSiteWindowContextMenu(object sender, DockingWindowContextMenuEventArgs e) {
			StringBuilder sb = new StringBuilder("WindowContextMenu: ");
			// Some context menus are not tied to a window, so the title is added only when Window
			// is set.
			if (e.Window != null) sb.AppendFormat("Title={0} ", e.Window.Title);
			// Menu types not listed here add only the prefix and title to the log line.
			switch (e.ContextMenuType) {
				case DockingContextMenuType.AutoHide:
					sb.Append("(for auto-hide context menu)");
					break;
				case DockingContextMenuType.DockingWindowContainerTitleBar:
					sb.Append("(for DockingWindowContainer title bar context menu)");
					break;
				case DockingContextMenuType.DockingWindow:
					sb.Append("(for DockingWindow context menu)");
					break;
				case DockingContextMenuType.DockingWindowOptionsButton:
					sb.Append("(for DockingWindow options button)");
					break;
				case DockingContextMenuType.TabbedMdiContainerOverflowButton:
					sb.Append("(for TabbedMdiContainer overflow button)");
					break;
				case DockingContextMenuType.ToolWindowContainerOverflowButton:
					sb.Append("(for ToolWindowContainer overflow button)");
					break;
			}
			AppendMessage(sb.ToString());
		}

		/// <summary>
		/// Handles the WindowDeactivated event of the dockSite control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockingWindowEventArgs"/> instance containing the event data.</param>
		private void OnDockSiteWindowDeactivated(object sender, DockingWindowEventArgs e) {
			AppendMessage(String.Format("WindowDeactivated: Name={0}", e.Window.Title));
		}

		/// <summary>
		/// Handles the WindowDragged event of the dockSite control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnDockSiteWindowDragged(object sender, RoutedEventArgs e) {
			AppendMessage("WindowDragged");
			// Resets the status text that the dragging handler replaced with the docking hint.
			messagePanel.Content = "Ready";
		}

		/// <summary>
		/// Handles the WindowDragging event of the dockSite control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnDockSiteWindowDragging(object sender, RoutedEventArgs e) {
			AppendMessage("WindowDragging");
			// Stays in the status bar for the length of the drag, until WindowDragged puts back
			// "Ready".
			messagePanel.Content = "Use the guide diamond to choose a docking location.  Hold CTRL to prevent docking, or SHIFT to lock dock guides.";
		}

		/// <summary>
		/// Handles the WindowOpened event of the dockSite control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockingWindowEventArgs"/> instance containing the event data.</param>
		private void OnDockSiteWindowOpened(object sender, DockingWindowEventArgs e) {
			AppendMessage(String.Format("WindowOpened: Name={0}", e.Window.Title));
		}

		/// <summary>
		/// Handles the WindowOpening event of the dockSite control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockingWindowEventArgs"/> instance containing the event data.</param>
		private void OnDockSiteWindowOpening(object sender, DockingWindowEventArgs e) {
			AppendMessage(String.Format("WindowOpening: Name={0}", e.Window.Title));
		}

		/// <summary>
		/// Handles the WindowStateChanged event of the dockSite control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="QuaneniaSoftware.Windows.Controls.Docking.DockingWindowStateChangedEventArgs"/> instance containing the event data.</param>
		private void OnDockSiteWindowStateChanged(object sender, DockingWindowStateChangedEventArgs e) {
			// OldValue and NewValue record the state transition, so each log line shows both ends
			// of the change.
			AppendMessage(String.Format("WindowStateChanged: Name={0} (from {1} to {2})", e.Window.Title, e.OldValue, e.NewValue));
		}

		/// <summary>
		/// Handles the Click event of the FileExitMenuItem control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnFileExitMenuItemClick(object sender, RoutedEventArgs e) {
			// Required: Close application
			MessageBox.Show("Close the application here.");
		}

		/// <summary>
		/// Handles the Click event of the FileLoadLayoutMenuItem control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnFileLoadLayoutMenuItemClick(object sender, RoutedEventArgs e) {
			// The layout text is applied before the message box opens, so the dialog appears over
			// the restored layout.
			LoadLayout();
			MessageBox.Show("Layout loaded from TextBox content on Layout tool window.");
		}

		/// <summary>
		/// Handles the Click event of the FileSaveLayoutMenuItem control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnFileSaveLayoutMenuItemClick(object sender, RoutedEventArgs e) {
			// The text box is refreshed before the message box opens, so the new layout is already
			// visible when the message appears.
			SaveLayout();
			MessageBox.Show("Layout saved to TextBox content on Layout tool window.");
		}

		/// <summary>
		/// Handles the click event of the float <see cref="ToolWindow"/> button.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnFloatToolWindowButtonClick(object sender, RoutedEventArgs e) {
			Point? position = floatPositionEditBox.Value;
			Size? size = floatSizeEditBox.Value;
			// The cast yields null if no tool window is selected, and the Float call below would
			// then fail.
			ToolWindow selectedToolWindow = (ToolWindow)toolWindowsListBox.SelectedItem;
			// The Float overload is picked by which inputs are present: position and size, then
			// position with the sizing behavior, then size alone, and otherwise the sizing
			// behavior alone. The sizing-behavior paths unbox the combo selection, which throws if
			// nothing is selected.
			if (position.HasValue && size.HasValue) selectedToolWindow.Float(position.Value, size.Value);
			else if (position.HasValue) selectedToolWindow.Float(position.Value, (FloatSizingBehavior)floatSizingBehaviorComboBox.SelectedItem);
			else if (size.HasValue) selectedToolWindow.Float(size.Value);
			else selectedToolWindow.Float((FloatSizingBehavior)floatSizingBehaviorComboBox.SelectedItem);
		}

		/// <summary>
		/// Handles the Loaded event of the main user control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnLoaded(object sender, RoutedEventArgs e) {

			// If browser-hosted...
			if (BrowserInteropHelper.IsBrowserHosted) {
				// Set some specific shortcuts for tab-switching that won't conflict in the browser
				dockSite.Switcher.SelectNextDocumentKeyGesture = new KeyGesture(Key.Q, ModifierKeys.Control);
				// Ctrl+Shift+Q moves to the previous document, matching the Ctrl+Q gesture above.
				dockSite.Switcher.SelectPreviousDocumentKeyGesture = new KeyGesture(Key.Q, ModifierKeys.Control | ModifierKeys.Shift);
			}

			// Once the control itself has been loaded, activate the first document and
			// write the initial serialized layout string to the Layout tool window.
			Dispatcher.BeginInvoke(DispatcherPriority.Send,
				new DispatcherOperationCallback(delegate
				{
					// Guarded because the dock site may hold no documents. Indexing an empty
					// collection would throw here.
					if (dockSite.Documents.Count > 0) dockSite.Documents[0].Activate();

					// Writes the starting layout into the Layout tool window. Loading that text
					// later returns the dock site to this state.
					this.SaveLayout();
					
					return null;
				})
			, null);
		}

		/// <summary>
		/// Handles the Click event of the LoadLayoutButton control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnLoadLayoutButtonClick(object sender, RoutedEventArgs e) {
			LoadLayout();
		}

		/// <summary>
		/// Called when a new document is being created.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
		private static void OnNewExecuted(object sender, ExecutedRoutedEventArgs e) {
			// The command binding is registered on this control, so the sender is the MainControl
			// itself and the cast holds.
			var control = (MainControl)sender;
			control.CreateTextDocumentWindow(null);
		}

		/// <summary>
		/// Called to determine if a document can be opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data.</param>
		private static void OnOpenCanExecute(object sender, CanExecuteRoutedEventArgs e) {
			// Opening files is turned off when the control is hosted in a browser, so the Open
			// command shows as disabled there.
			e.CanExecute = !BrowserInteropHelper.IsBrowserHosted;
		}

		/// <summary>
		/// Called when a document is being opened.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
		private static void OnOpenExecuted(object sender, ExecutedRoutedEventArgs e) {
			// Same as for New: the binding lives on this control, so sender is the MainControl.
			var control = (MainControl)sender;
			var ofd = new OpenFileDialog();
			// With CheckFileExists set, the dialog returns only a path that exists when it is
			// chosen.
			ofd.CheckFileExists = true;
			ofd.Multiselect = false;
			ofd.Filter = "Text files (*.txt)|*.txt|C# files (*.cs)|*.cs|VB files (*.vb)|*.vb|All files (*.*)|*.*";
			// ShowDialog returns a nullable bool, so comparing with true treats both cancel and
			// null as "do nothing".
			if (ofd.ShowDialog() == true) {
				// The extension comparison ignores case. ".cs" and ".vb" open in a SyntaxEditor;
				// every other extension, including ".txt", opens in a plain TextBox.
				switch (Path.GetExtension(ofd.FileName).ToLowerInvariant()) {
					case ".cs":
					case ".vb":
						control.CreateSyntaxEditorDocumentWindow(ofd.FileName);
						break;
					default:
						control.CreateTextDocumentWindow(ofd.FileName);
						break;
				}
			}
		}

		/// <summary>
		/// Handles the click event of the dock to document tab button.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnProgrammaticDockToDockSiteButtonClick(object sender, RoutedEventArgs e) {
			Direction direction = (Direction)programmaticDockDirectionComboBox.SelectedItem;
			// None and Content are rejected when docking against the dock site itself. Only the
			// four edge directions reach Dock.
			if ((direction == Direction.None) || (direction == Direction.Content)) return;

			ToolWindow selectedToolWindow = (ToolWindow)toolWindowsListBox.SelectedItem;
			selectedToolWindow.Dock(dockSite, direction);
		}

		/// <summary>
		/// Handles the Click event of the ProgrammaticDockToToolWindowButton control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnProgrammaticDockToSolutionExplorerButtonClick(object sender, RoutedEventArgs e) {
			Direction direction = (Direction)programmaticDockDirectionComboBox.SelectedItem;
			// Only None is rejected here. Content is allowed when the target is another tool
			// window.
			if (direction == Direction.None) return;

			ToolWindow sourceToolWindow = (ToolWindow)toolWindowsListBox.SelectedItem;
			// Docking a window against itself is refused with a message instead of calling Dock.
			if (sourceToolWindow == solutionExplorerToolWindow) {
				MessageBox.Show("Can't dock a tool window against itself.");
			}
			else sourceToolWindow.Dock(solutionExplorerToolWindow, direction);
		}

		/// <summary>
		/// Handles the Click event of the SaveLayoutButton control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnSaveLayoutButtonClick(object sender, RoutedEventArgs e) {
			SaveLayout();
		}

		/// <summary>
		/// Handles the Click event of the TileHorizontallyMenuItem control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnTileHorizontallyMenuItemClick(object sender, RoutedEventArgs e) {
			dockSite.TileDocumentsHorizontally();
		}

		/// <summary>
		/// Handles the Click event of the TileVerticallyMenuItem control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnTileVerticallyMenuItemClick(object sender, RoutedEventArgs e) {
			dockSite.TileDocumentsVertically();
		}

		/// <summary>
		/// Handles the Click event of the ToggleFlowDirectionMenuItem control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
		private void OnToggleFlowDirectionMenuItemClick(object sender, RoutedEventArgs e) {
			FrameworkElement element = this;
			if (!BrowserInteropHelper.IsBrowserHosted) {
				// Outside a browser, the whole hosting window is flipped so its chrome and every
				// child follow. In a browser, only this control can be changed.
				element = Window.GetWindow(this);
			}
			// Each click toggles between the two directions. Any value other than LeftToRight
			// becomes LeftToRight.
			element.FlowDirection = (element.FlowDirection == FlowDirection.LeftToRight ? FlowDirection.RightToLeft : FlowDirection.LeftToRight);
			// The menu check mark is taken from the element's new direction, so it stays in step
			// even if the window started right-to-left.
			toggleFlowDirectionMenuItem.IsChecked = (element.FlowDirection == FlowDirection.RightToLeft);
		}

		/// <summary>
		/// Saves the layout to the Layout tool window text box.
		/// </summary>
		private void SaveLayout() {
			// Same lazy creation as in LoadLayout. Both methods must keep this null check because
			// either can run first.
			if (layoutSerializer == null) layoutSerializer = new DockSiteLayoutSerializer();
			// Replaces the whole text box content with the current layout. Any unsaved edits in
			// the box are lost.
			layoutTextBox.Text = layoutSerializer.SaveToString(dockSite);
		}
	}

}
