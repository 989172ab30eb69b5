using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls.Ribbon.Input;
using QuaneniaSoftware.Windows.DocumentManagement;
using QuaneniaSoftware.Windows.Themes;
using Prism.Commands;
using Prism.Events;
using Prism.Regions;
using Microsoft.Practices.Unity;
using Microsoft.Win32;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels {
	/// <summary>
	/// Provides a view model to be used for a <see cref="Views.RibbonView" />.
	/// </summary>
	public class RibbonViewModel : ViewModelBase<Views.RibbonView> {
		
		private bool isDebuggerActive;
		private IRegionManager regionManager;
		
		public RibbonViewModel(IUnityContainer container, IRegionManager regionManager) : base(container, new Views.RibbonView()) {
			this.regionManager = regionManager;
			
			this.ApplicationExitCommand = new DelegateCommand<object>(this.OnApplicationExitCommandExecute);
			// Commands gated by IsLanguageProjectOpen are re-evaluated when
			// LanguageProjectChangedEvent arrives.
			this.BuildProjectCommand = new DelegateCommand<object>(this.OnBuildProjectCommandExecute, this.IsLanguageProjectOpen);
			this.CloseAllCodeDocumentsCommand = new DelegateCommand<object>(this.OnCloseAllCodeDocumentsCommandExecute, this.OnCloseAllCodeDocumentsCommandCanExecute);
			this.CloseAllDocumentsCommand = new DelegateCommand<object>(this.OnCloseAllDocumentsCommandExecute);
			this.CloseDocumentCommand = new DelegateCommand<object>(this.OnCloseDocumentCommandExecute, this.OnCloseDocumentCommandCanExecute);
			this.CloseLanguageProjectCommand = new DelegateCommand<object>(this.OnCloseLanguageProjectCommandExecute, this.IsLanguageProjectOpen);
			this.ImportLanguageDefinitionCommand = new DelegateCommand<object>(this.OnImportLanguageDefinitionCommandExecute);
			this.NewLanguageProjectCommand = new DelegateCommand<object>(this.OnNewLanguageProjectCommandExecute);
			this.OpenLanguageProjectCommand = new DelegateCommand<object>(this.OnOpenLanguageProjectCommandExecute);
			this.OpenViewModelCommand = new DelegateCommand<object>(this.OnOpenViewModelCommandExecute, this.IsLanguageProjectOpen);
			this.SaveLanguageProjectCommand = new DelegateCommand<object>(this.OnSaveLanguageProjectCommandExecute, this.IsLanguageProjectOpen);
			this.SaveAsLanguageProjectCommand = new DelegateCommand<object>(this.OnSaveAsLanguageProjectCommandExecute, this.IsLanguageProjectOpen);
			this.SetGenerationOutputLanguageCommand = new DelegateCommand<ICheckableCommandParameter>(this.OnSetGenerationOutputLanguageCommandExecute, this.OnSetGenerationOutputLanguageCommandCanExecute);
			this.SetThemeCommand = new DelegateCommand<ICheckableCommandParameter>(this.OnSetThemeCommandExecute, this.OnSetThemeCommandCanExecute);

			// Add command key binding to Shell
			Commands.OpenLanguageProject.RegisterCommand(this.OpenLanguageProjectCommand);
			// The shortcuts are attached to the Shell window, so they work whatever element has
			// focus inside it.
			UIElement element = container.Resolve<Shell>();
			element.InputBindings.Add(new KeyBinding(this.BuildProjectCommand, new KeyGesture(Key.B, ModifierKeys.Control | ModifierKeys.Shift)));
			element.InputBindings.Add(new KeyBinding(this.CloseDocumentCommand, new KeyGesture(Key.W, ModifierKeys.Control)));
			element.InputBindings.Add(new KeyBinding(this.NewLanguageProjectCommand, new KeyGesture(Key.N, ModifierKeys.Control)));
			element.InputBindings.Add(new KeyBinding(this.OpenLanguageProjectCommand, new KeyGesture(Key.O, ModifierKeys.Control)));
			element.InputBindings.Add(new KeyBinding(this.SaveLanguageProjectCommand, new KeyGesture(Key.S, ModifierKeys.Control)));

			// Subscribe to events
			IEventAggregator eventAggregator = this.Container.Resolve<IEventAggregator>();
			// The last argument, false, makes these weak subscriptions, and every handler runs on
			// the UI thread.
			eventAggregator.GetEvent<AppShutdownEvent>().Subscribe(this.OnAppShutdownEvent, ThreadOption.UIThread, false);
			eventAggregator.GetEvent<DocumentClosedEvent>().Subscribe(this.OnDocumentOpenedClosedEvent, ThreadOption.UIThread, false);
			eventAggregator.GetEvent<DocumentOpenedEvent>().Subscribe(this.OnDocumentOpenedClosedEvent, ThreadOption.UIThread, false);
			eventAggregator.GetEvent<LanguageProjectChangedEvent>().Subscribe(this.OnLanguageProjectChangedEvent, ThreadOption.UIThread, false);
			
			// Open previous project
			if (Properties.Settings.Default.ReopenLastProjectOnStartup && !string.IsNullOrEmpty(Properties.Settings.Default.LastProject) && File.Exists(Properties.Settings.Default.LastProject))
				this.OpenLanguageProjectCommand.Execute(Properties.Settings.Default.LastProject);

		}

		/// <summary>
		/// Indicates whether a language project is open.
		/// </summary>
		private bool IsLanguageProjectOpen(object parameter) {
			// Is language project open?
			AppSettings settings = this.Container.Resolve<AppSettings>();
			return settings.LanguageProject != null;
		}
		
		private void OnApplicationExitCommandExecute(object parameter) {
			// Exit application
			Shell shell = this.Container.Resolve<Shell>();
			shell?.Close();
		}
		
		private void OnBuildProjectCommandExecute(object parameter) {
			// Build project
			this.BuildProject(true);
		}
		
		private bool OnCloseAllCodeDocumentsCommandCanExecute(object parameter) {
			return this.Container.Resolve<DockSiteViewModel>().HasOpenCodeDocuments;
		}

		private void OnCloseAllCodeDocumentsCommandExecute(object parameter) {
			// Close all code documents
			this.Container.Resolve<DockSiteViewModel>().CloseAllCodeDocuments();
		}

		private void OnCloseAllDocumentsCommandExecute(object parameter) {
			// Close all documents
			this.Container.Resolve<DockSiteViewModel>().CloseAllDocuments();
		}

		private bool OnCloseDocumentCommandCanExecute(object parameter) {
			// Whether any document is open
			return (this.Container.Resolve<DockSiteViewModel>().HasOpenDocuments);
		}

		private void OnCloseDocumentCommandExecute(object parameter) {
			// Close active document
			this.Container.Resolve<DockSiteViewModel>().CloseDocument();
		}
		private void OnCloseLanguageProjectCommandExecute(object parameter) {
			// Close language project

			AppSettings settings = this.Container.Resolve<AppSettings>();
			
			// Validate project closing
			if (!this.ValidateCloseLanguageProject())
				return;

			// Close documents
			this.CloseAllDocumentsCommand.Execute(null);
			
			// The project is cleared only after its documents close.
			settings.LanguageProject = null;
			
			// Update ui
			this.Container.Resolve<Shell>().DocumentName = null;
			// Clearing this stops a closed project from being reopened at the next startup.
			Properties.Settings.Default.LastProject = null;
			this.UpdateStatus(null);

			// Notify project changed			
			this.Container.Resolve<IEventAggregator>().GetEvent<LanguageProjectChangedEvent>().Publish(null);
		}

		private void OnImportLanguageDefinitionCommandExecute(object parameter) {
			// Open language definition file and import
			this.ImportLanguageDefinition();
		}
		
		private void OnNewLanguageProjectCommandExecute(object parameter) {
			// Create new language project
			this.NewLanguageProject();
		}

		private void OnOpenLanguageProjectCommandExecute(object parameter) {
			this.OpenLanguageProject(parameter);
		}

		private void OnOpenViewModelCommandExecute(object parameter) {
			// Instantiates and activates the specified view model

			// Get view model type
			Type viewModelType = parameter as Type;
			if (viewModelType != null) {
				try {
					// Types that resolve but do not implement IDockingWindowViewModel are ignored
					// without any message.
					IDockingWindowViewModel viewModel = this.Container.Resolve(viewModelType) as IDockingWindowViewModel;
					if (viewModel != null) {
						IRegion region = this.regionManager.Regions["DockSiteRegion"];

						// Make sure view model was added to dock site
						if (!region.Views.Contains(viewModel))
							region.Add(viewModel);
						
						// Activate view model
						region.Activate(viewModel);
					}
				}
				catch (Exception ex) {
					// A failure to resolve or show the window is reported to the user and does not
					// end the application.
					this.Container.Resolve<Services.IDialogManagerService>().ShowExceptionBox(ex, "Open Window Error");
				}
			}

		}

		private void OnSaveAsLanguageProjectCommandExecute(object parameter) {
			// Save project under new name
			this.SaveAsLanguageProject(parameter);
		}

		private void OnSaveLanguageProjectCommandExecute(object parameter) {
			// Save project
			this.SaveLanguageProject(parameter);
		}

		/// <summary>
		/// CanExecute also refreshes the checkbox state of each ribbon item. An item is checked
		/// when its Tag string equals the project's OutputLanguageKey. Setting Handled marks the
		/// parameter as processed by this command.
		/// </summary>
		private bool OnSetGenerationOutputLanguageCommandCanExecute(ICheckableCommandParameter parameter) {
			// Set generation output language on active project

			// Get project
			LanguageProject languageProject = this.Container.Resolve<AppSettings>().LanguageProject;
			if (languageProject != null) {
				parameter.Handled = true;

				// Update checked state
				parameter.IsChecked = (languageProject.OutputLanguageKey == parameter.Tag as string);

				// Return that command can be executed
				return true;
			}

			// Nope!
			return false;
		}

		private void OnSetGenerationOutputLanguageCommandExecute(ICheckableCommandParameter parameter) {
			// Set generation output language on active project

			// Get project
			LanguageProject languageProject = this.Container.Resolve<AppSettings>().LanguageProject;
			if (languageProject != null) {

				// Set new language property
				languageProject.OutputLanguageKey = parameter.Tag as string;
				// This re-runs CanExecute for every bound item so that only the newly chosen
				// language shows as checked.
				this.SetGenerationOutputLanguageCommand.RaiseCanExecuteChanged();
				// The choice is also stored as the default output language for the next new
				// project.
				Properties.Settings.Default.OutputLanguageKey = parameter.Tag as string;
				this.RaiseLexerChangedEvent();
			}
		}

		/// <summary>
		/// A theme can be picked whether or not a project is open. The item whose Tag equals the
		/// current theme name shows as checked.
		/// </summary>
		private bool OnSetThemeCommandCanExecute(ICheckableCommandParameter parameter) {
			parameter.Handled = true;

			// Update checked state
			parameter.IsChecked = (ThemeManager.CurrentTheme == parameter.Tag as string);

			// Return that command can be executed
			return true;
		}

		private void OnSetThemeCommandExecute(ICheckableCommandParameter parameter) {
			ThemeManager.CurrentTheme = parameter.Tag as string;
			// The stored value is read back from ThemeManager rather than from the Tag, so the
			// setting holds the theme that is actually current.
			Properties.Settings.Default.Theme = ThemeManager.CurrentTheme;
			this.SetThemeCommand.RaiseCanExecuteChanged();
		}

		// Private Methods

		/// <summary>
		/// Adds the specified path to the recent project list.
		/// </summary>
		/// <param name="path">The language project path.</param>
		private void AddRecentDocument(string path) {
			// Add project to recent manager, and save
			Uri documentUri;
			// new Uri throws for paths it cannot parse, such as relative paths. Such paths are
			// left out of the recent list without any message.
			try {
				documentUri = new Uri(path);
			}
			catch {
				return;
			}
			this.RecentProjectManager.NotifyDocumentOpened(documentUri);
			// The recent list is written to settings at once, so it survives even if the
			// application does not shut down normally.
			this.SaveRecentProjects();
		}
		
		/// <summary>
		/// Builds the project.
		/// </summary>
		/// <param name="activateErrorList">Whether the error list should be activated on failure if any messages exist.</param>
		/// <returns>Whether the build was successful.</returns>
		internal bool BuildProject(bool activateErrorList) {
			
			// Get project
			LanguageProject project = this.Container.Resolve<AppSettings>().LanguageProject;
			// With no project there is nothing to build, and this counts as a failed build.
			if (project == null)
				return false;

			// Update status
			this.UpdateStatus("Building project...");
			
			// Validate
			project.Validate();
			
			// Summarize validation errors
			int messageCount = project.ValidationErrors.Count(error => error.Level == QuaneniaSoftware.Text.Parsing.ParseErrorLevel.Information);
			int warningCount = project.ValidationErrors.Count(error => error.Level == QuaneniaSoftware.Text.Parsing.ParseErrorLevel.Warning);
			int errorCount = project.ValidationErrors.Count(error => error.Level == QuaneniaSoftware.Text.Parsing.ParseErrorLevel.Error);
			StringBuilder validationMessages = new StringBuilder();
			// The suffix is built only when there is at least one entry. Parts appear in the order
			// errors, warnings, messages, and each part is plural above one. For example, 2
			// errors, 1 warning and 0 messages give " (2 errors, 1 warning)", and 0 errors, 0
			// warnings and 1 message give " (1 message)".
			if (errorCount + warningCount + messageCount > 0) {
				validationMessages.Append(" (");
				if (errorCount > 0) {
					validationMessages.Append(errorCount);
					validationMessages.Append(" error");
					if (errorCount > 1)
						validationMessages.Append("s");
				}
				if (warningCount > 0) {
					// A separator is needed only when an earlier part was written.
					if (errorCount > 0)
						validationMessages.Append(", ");
					validationMessages.Append(warningCount);
					validationMessages.Append(" warning");
					if (warningCount > 1)
						validationMessages.Append("s");
				}
				if (messageCount > 0) {
					if (errorCount + warningCount > 0)
						validationMessages.Append(", ");
					validationMessages.Append(messageCount);
					validationMessages.Append(" message");
					if (messageCount > 1)
						validationMessages.Append("s");
				}
				validationMessages.Append(")");
			}

			// Update status
			if (errorCount > 0)	
				this.UpdateStatus(string.Format("Build failed at {0}{1}", DateTime.Now.ToLongTimeString(), validationMessages.ToString()));
			else
				this.UpdateStatus(string.Format("Build successful at {0}{1}", DateTime.Now.ToLongTimeString(), validationMessages.ToString()));
			
			// Notify build
			this.Container.Resolve<IEventAggregator>().GetEvent<LanguageProjectBuildEvent>().Publish(null);

			// Show message list
			if (activateErrorList)
				if (project.ValidationErrors.Count > 0) {
					ErrorListViewModel errorListViewModel = this.Container.Resolve<ErrorListViewModel>();
					if (errorListViewModel != null)
						errorListViewModel.IsActive = true;
				}

			// Return success if no errors
			return (errorCount == 0);
		}
		
		/// <summary>
		/// Imports an existing language definition file.
		/// </summary>
		internal void ImportLanguageDefinition() {
			AppSettings settings = this.Container.Resolve<AppSettings>();
			
			// Validate project closing
			if (!this.ValidateCloseLanguageProject())
				return;

			// Get file name from user
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.CheckFileExists = true;
			openFileDialog.Title = "Import SyntaxEditor 4.0 Definition";
			openFileDialog.Filter = "SyntaxEditor 4.0 XML definition files (*.xml)|*.xml|All files (*.*)|*.*";
			// Nothing has been closed yet, so cancelling the dialog leaves the current project and
			// its documents as they were.
			if (openFileDialog.ShowDialog() != true)
				return;
			
			// Close documents
			this.CloseAllDocumentsCommand.Execute(null);

			LanguageProject project = null;
			try {
				project = new LanguageProjectSerializer().ImportFromFile(openFileDialog.FileName);
				if (project == null) {
					MessageBox.Show("No language definition was able to be imported.", "Import Error", MessageBoxButton.OK, MessageBoxImage.Warning);
					return;
				}
				// An imported project gets a .langproj name beside the source file. For example,
				// C:\Defs\Foo.xml becomes C:\Defs\Foo.langproj. Nothing is written here, so
				// SaveLanguageProject finds no such file and goes through Save As.
				project.Filename = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(openFileDialog.FileName)), Path.GetFileNameWithoutExtension(openFileDialog.FileName) + ".langproj");
			}
			catch (System.Security.SecurityException ex) {
				MessageBox.Show("This application doesn't have the proper security permissions to import the language definition from its current location.  Please either run the Language Designer as an Administrator or move the language definition to another location that doesn't require admin privileges and see if that helps:\r\n" + ex.Message, "Import Error", MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}
			catch (Exception ex) {
				MessageBox.Show("An error occurred while importing the language definition:\r\n" + ex.Message, "Import Error", MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}

			settings.LanguageProject = project;

			// Update ui
			this.Container.Resolve<Shell>().DocumentName = Path.GetFileName(project.Filename);
			// An imported project exists only in memory, so it is not remembered for reopening on
			// startup.
			Properties.Settings.Default.LastProject = null;
			this.UpdateStatus(null);
			
			// Notify project changed			
			this.Container.Resolve<IEventAggregator>().GetEvent<LanguageProjectChangedEvent>().Publish(null);
			
		}
		
		/// <summary>
		/// Creates a new language project.
		/// </summary>
		internal void NewLanguageProject() {
			AppSettings settings = this.Container.Resolve<AppSettings>();

			// Validate project closing
			if (!this.ValidateCloseLanguageProject())
				return;

			// Close documents
			this.CloseAllDocumentsCommand.Execute(null);

			// Create new project
			string outputLanguageKey = Properties.Settings.Default.OutputLanguageKey;
			// A new project takes placeholder key, description and namespace values. Its output
			// language comes from the last language the user picked.
			settings.LanguageProject = new LanguageProject();
			settings.LanguageProject.LanguageKey = "MyLanguage";
			settings.LanguageProject.LanguageDescription = "My Language";
			settings.LanguageProject.OutputLanguageKey = outputLanguageKey;
			settings.LanguageProject.OutputNamespaceName = "MyCompanyName.Text.Languages.MyLanguage";

			// Update ui
			this.Container.Resolve<Shell>().DocumentName = null;
			// A new project has no file yet, so nothing is remembered for startup reopening.
			Properties.Settings.Default.LastProject = null;
			this.UpdateStatus(null);
			
			// Notify project changed			
			this.Container.Resolve<IEventAggregator>().GetEvent<LanguageProjectChangedEvent>().Publish(null);

			// Show general options
			this.OpenViewModelCommand.Execute(typeof(LanguageGeneralViewModel));
		}

		/// <summary>
		/// The recent list is saved once more at shutdown.
		/// </summary>
		private void OnAppShutdownEvent(object parameter) {
			this.SaveRecentProjects();
		}

		/// <summary>
		/// Opening or closing a document can change HasOpenCodeDocuments, so the command state is
		/// refreshed.
		/// </summary>
		private void OnDocumentOpenedClosedEvent(object parameter) {
			this.CloseAllCodeDocumentsCommand.RaiseCanExecuteChanged();
			this.CloseDocumentCommand.RaiseCanExecuteChanged();
		}

		/// <summary>
		/// These are the commands whose CanExecute depends on whether a project is open.
		/// </summary>
		private void OnLanguageProjectChangedEvent(object parameter) {
			this.BuildProjectCommand.RaiseCanExecuteChanged();
			this.CloseLanguageProjectCommand.RaiseCanExecuteChanged();
			this.OpenViewModelCommand.RaiseCanExecuteChanged();
			this.SaveAsLanguageProjectCommand.RaiseCanExecuteChanged();
			this.SaveLanguageProjectCommand.RaiseCanExecuteChanged();
			this.SetGenerationOutputLanguageCommand.RaiseCanExecuteChanged();
		}

		/// <summary>
		/// Opens an existing language project.
		/// </summary>
		internal void OpenLanguageProject(object parameter) {
			AppSettings settings = this.Container.Resolve<AppSettings>();

			// Validate project closing
			if (!this.ValidateCloseLanguageProject())
				return;

			
			// If specific file wasn't specified, ask for it
			string filePath = parameter as string;
			// A path was given but the file is gone, so every recent-list entry with that local
			// path is removed. The loop runs backwards so RemoveAt does not shift entries that are
			// still to be checked. Control then falls through to the open dialog below.
			if (!string.IsNullOrEmpty(filePath) && !File.Exists(filePath)) {
				// Remove entries from MRU list
				for (int i = this.RecentProjectManager.Documents.Count - 1; i >= 0; i--)
					if (this.RecentProjectManager.Documents[i].Location.LocalPath == filePath)
						this.RecentProjectManager.Documents.RemoveAt(i);
			}
			
			// This covers both the null or empty parameter from the ribbon or keyboard and a
			// missing file from the recent list. In either case the user picks the file instead.
			if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath)) {
				// Get file name from user
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.CheckFileExists = true;
				openFileDialog.Title = "Open Language Project";
				openFileDialog.Filter = "Language project files (*.langproj)|*.langproj|All files (*.*)|*.*";
				if (openFileDialog.ShowDialog() != true)
					return;
				filePath = openFileDialog.FileName;
			}

			// Close documents
			this.CloseAllDocumentsCommand.Execute(null);

			LanguageProject project = null;
			try {
				project = new LanguageProjectSerializer().LoadFromFile(filePath);
				if (project == null) {
					MessageBox.Show("No language project was able to be loaded.", "Load Error", MessageBoxButton.OK, MessageBoxImage.Warning);
					return;
				}
				// Filename is the path as given, so a relative path stays relative.
				project.Filename = filePath;
			}
			catch (Exception ex) {
				MessageBox.Show("An error occurred while loading the language project:\r\n" + ex.Message, "Load Error", MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}
			
			settings.LanguageProject = project;

			// Add to recent document list
			this.AddRecentDocument(project.Filename);
			
			// Update ui
			this.Container.Resolve<Shell>().DocumentName = Path.GetFileName(project.Filename);
			Properties.Settings.Default.LastProject = project.Filename;
			this.UpdateStatus(null);
			
			// Notify project changed			
			this.Container.Resolve<IEventAggregator>().GetEvent<LanguageProjectChangedEvent>().Publish(null);

		}

		private void RaiseLexerChangedEvent() {
			// Notify lexer changed			
			this.Container.Resolve<IEventAggregator>().GetEvent<LanguageProjectLexerChangedEvent>().Publish(null);
		}

		/// <summary>
		/// Saves the currently-opened language project to the specified location.
		/// </summary>
		/// <param name="parameter">n/a</param>
		/// <returns><b>true</b> if the project was saved; otherwise, <b>false</b>.</returns>
		private bool SaveAsLanguageProject(object parameter) {
			LanguageProject project = this.Container.Resolve<AppSettings>().LanguageProject;
			
			// Get file name from user
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			// CheckPathExists rejects a folder that does not exist.
			saveFileDialog.CheckPathExists = true;
			// The dialog starts at the current path. For a new project this is null and the box
			// starts empty.
			saveFileDialog.FileName = project.Filename;
			saveFileDialog.Title = "Save Language Project";
			saveFileDialog.Filter = "Language project files (*.langproj)|*.langproj|All files (*.*)|*.*";
			if (saveFileDialog.ShowDialog() != true)
				return false;
			project.Filename = saveFileDialog.FileName;

			try {
				// Try to save to the file system
				new LanguageProjectSerializer().SaveToFile(project, project.Filename, false);
				
				// Add to recent document list
				this.AddRecentDocument(project.Filename);
				
				// Update ui
				this.Container.Resolve<Shell>().DocumentName = Path.GetFileName(project.Filename);
				Properties.Settings.Default.LastProject = project.Filename;
				this.UpdateStatus(string.Format("Project saved at {0}", DateTime.Now.ToLongTimeString()));

				// Saved!
				return true;
			}
			catch (Exception ex) {
				MessageBox.Show("An error occurred while saving the language project:\r\n" + ex.Message, "Save Error", MessageBoxButton.OK, MessageBoxImage.Warning);
				return false;
			}

		}

		/// <summary>
		/// Saves the currently-opened language project.
		/// </summary>
		/// <param name="parameter">n/a</param>
		/// <returns><b>true</b> if the project was saved; otherwise, <b>false</b>.</returns>
		private bool SaveLanguageProject(object parameter) {
			LanguageProject project = this.Container.Resolve<AppSettings>().LanguageProject;
			// A project that was never saved has a null Filename, as new projects do. A project
			// whose file was deleted or moved is treated the same way. Both go through Save As so
			// the user picks a location.
			if (project.Filename == null || !File.Exists(project.Filename)) {
				return this.SaveAsLanguageProject(parameter);
			}
			
			try {
				// Try to save existing file
				new LanguageProjectSerializer().SaveToFile(project, project.Filename, false);

				// Add to recent document list
				this.AddRecentDocument(project.Filename);

				// Update ui
				this.Container.Resolve<Shell>().DocumentName = Path.GetFileName(project.Filename);
				Properties.Settings.Default.LastProject = project.Filename;
				this.UpdateStatus(string.Format("Project saved at {0}", DateTime.Now.ToLongTimeString()));
				
				// Saved!
				return true;
			}
			catch (Exception ex) {
				MessageBox.Show("An error occurred while saving the language project:\r\n" + ex.Message, "Save Error", MessageBoxButton.OK, MessageBoxImage.Warning);
				return false;
			}
		}
		
		private void SaveRecentProjects() {
			// Settings.Save persists every user setting at once, including the theme, output
			// language and last project.
			Properties.Settings.Default.RecentProjects = this.RecentProjectManager.Serialize();
			Properties.Settings.Default.Save();
		}
		
		/// <summary>
		/// Updates the status.
		/// </summary>
		/// <param name="message">The status message.</param>
		private void UpdateStatus(string message) {
			this.Container.Resolve<StatusBarViewModel>().Message = message;
		}
		
		/// <summary>
		/// Validates the LanguageProject state without actually closing it.  This allows the user to respond to a Save confirmation dialog.
		/// </summary>
		internal bool ValidateCloseLanguageProject() {
			AppSettings settings = this.Container.Resolve<AppSettings>();

			// With no project open there is nothing to save, so callers may go on without any
			// prompt.
			if (settings.LanguageProject == null)
				return true;

			// Yes returns whatever the save returns, so a cancelled Save As dialog or a failed
			// write also stops the close. Cancel, or closing the box, maps to default and stops it
			// too. The prompt shows LanguageDescription, or LanguageKey when the description is
			// null or empty.
			switch (MessageBox.Show(string.Format("A '{0}' language project is currently open.  Would you like to save it before closing?", string.IsNullOrEmpty(settings.LanguageProject.LanguageDescription) ? settings.LanguageProject.LanguageKey : settings.LanguageProject.LanguageDescription), "Close Current Project", MessageBoxButton.YesNoCancel, MessageBoxImage.Question)) {
				case MessageBoxResult.Yes:
					// Save document
					return this.SaveLanguageProject(null);
				case MessageBoxResult.No:
					// Continue (nothing to save)
					return true;
				default:
					return false;
			}
		}
		
		// Public Properties

		/// <summary>
		/// Gets an <see cref="ICommand"/> to execute the <b>ApplicationExit</b> command.
		/// </summary>
		/// <value>An <see cref="ICommand" /> for the <b>ApplicationExit</b> command.</value>
		public DelegateCommand<object> ApplicationExitCommand { get; private set; }
		
		/// <summary>
		/// Gets an <see cref="ICommand"/> to execute the <b>BuildProject</b> command.
		/// </summary>
		/// <value>An <see cref="ICommand" /> for the <b>BuildProject</b> command.</value>
		public DelegateCommand<object> BuildProjectCommand { get; private set; }
		
		
		/// <summary>
		/// Gets an <see cref="ICommand"/> to execute the <b>CloseAllCodeDocuments</b> command.
		/// </summary>
		/// <value>An <see cref="ICommand" /> for the <b>CloseAllCodeDocuments</b> command.</value>
		public DelegateCommand<object> CloseAllCodeDocumentsCommand { get; private set; }
		
		/// <summary>
		/// Gets an <see cref="ICommand"/> to execute the <b>CloseAllDocuments</b> command.
		/// </summary>
		/// <value>An <see cref="ICommand" /> for the <b>CloseAllDocuments</b> command.</value>
		public DelegateCommand<object> CloseAllDocumentsCommand { get; private set; }

		/// <summary>
		/// Gets an <see cref="ICommand"/> to execute the <b>CloseDocument</b> command.
		/// </summary>
		/// <value>An <see cref="ICommand" /> for the <b>CloseDocument</b> command.</value>
		public DelegateCommand<object> CloseDocumentCommand { get; private set; }
		
		/// <summary>
		/// Gets an <see cref="ICommand"/> to execute the <b>CloseLanguageProject</b> command.
		/// </summary>
		/// <value>An <see cref="ICommand" /> for the <b>CloseLanguageProject</b> command.</value>
		public DelegateCommand<object> CloseLanguageProjectCommand { get; private set; }
		
		/// <summary>
		/// Gets an <see cref="ICommand"/> to execute the <b>ImportLanguageDefinition</b> command.
		/// </summary>
		/// <value>An <see cref="ICommand" /> for the <b>ImportLanguageDefinition</b> command.</value>
		public DelegateCommand<object> ImportLanguageDefinitionCommand { get; private set; }
		
		/// <summary>
		/// Gets or sets a value which indicates whether the debugger is active.
		/// </summary>
		/// <value>
		/// <b>true</b> if the debugger is active; otherwise, <b>false</b>.
		/// </value>
		public bool IsDebuggerActive {
			get { return isDebuggerActive; }
			set {
				// The guard avoids raising property changes when nothing changed, and notifies the
				// view only on a change to true.
				if (isDebuggerActive == value)
					return;
				isDebuggerActive = value;
				this.OnPropertyChanged("IsDebuggerActive");
				if (isDebuggerActive)
					this.View.NotifyDebuggerActive();
			}
		}

		/// <summary>
		/// Gets an <see cref="ICommand"/> to execute the <b>NewLanguageProject</b> command.
		/// </summary>
		/// <value>An <see cref="ICommand" /> for the <b>NewLanguageProject</b> command.</value>
		public DelegateCommand<object> NewLanguageProjectCommand { get; private set; }
		
		/// <summary>
		/// Gets an <see cref="ICommand"/> to execute the <b>OpenLanguageProject</b> command.
		/// </summary>
		/// <value>An <see cref="ICommand" /> for the <b>OpenLanguageProject</b> command.</value>
		public DelegateCommand<object> OpenLanguageProjectCommand { get; private set; }
		
		/// <summary>
		/// Gets an <see cref="ICommand"/> to execute the <b>OpenViewModel</b> command.
		/// </summary>
		/// <value>An <see cref="ICommand" /> for the <b>OpenViewModel</b> command.</value>
		public DelegateCommand<object> OpenViewModelCommand { get; private set; }
		
		/// <summary>
		/// Gets the recent project manager.
		/// </summary>
		/// <value>The recent projects.</value>
		public RecentDocumentManager RecentProjectManager { get { return this.Container.Resolve<AppSettings>().RecentProjectManager; } }
		
		/// <summary>
		/// Gets an <see cref="ICommand"/> to execute the <b>SaveLanguageProject</b> command.
		/// </summary>
		/// <value>An <see cref="ICommand" /> for the <b>SaveLanguageProject</b> command.</value>
		public DelegateCommand<object> SaveLanguageProjectCommand { get; private set; }

		/// <summary>
		/// Gets an <see cref="ICommand"/> to execute the <b>SaveAsLanguageProject</b> command.
		/// </summary>
		/// <value>An <see cref="ICommand" /> for the <b>SaveAsLanguageProject</b> command.</value>
		public DelegateCommand<object> SaveAsLanguageProjectCommand { get; private set; }

		/// <summary>
		/// Gets an <see cref="ICommand"/> to execute the <b>SetGenerationOutputLanguage</b> command.
		/// </summary>
		/// <value>An <see cref="ICommand" /> for the <b>SetGenerationOutputLanguage</b> command.</value>
		public DelegateCommand<ICheckableCommandParameter> SetGenerationOutputLanguageCommand { get; private set; }
		
		/// <summary>
		/// Gets an <see cref="ICommand"/> to execute the <b>SetTheme</b> command.
		/// </summary>
		/// <value>An <see cref="ICommand" /> for the <b>SetTheme</b> command.</value>
		public DelegateCommand<ICheckableCommandParameter> SetThemeCommand { get; private set; }
		
	}
}
