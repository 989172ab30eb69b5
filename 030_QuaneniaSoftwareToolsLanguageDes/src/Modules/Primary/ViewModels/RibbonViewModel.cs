using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Text.Parsing;
using QuaneniaSoftware.Text.Parsing.Implementation;
using QuaneniaSoftware.Windows.Controls.Bars;
using QuaneniaSoftware.Windows.DocumentManagement;
using QuaneniaSoftware.Windows.Themes;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Services;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views;
using Microsoft.Practices.Unity;
using Microsoft.Win32;
using Prism.Commands;
using Prism.Events;
using Prism.Regions;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels {
	/// <summary>
	/// Provides a view model for a <see cref="RibbonView"/>.
	/// </summary>
	public class RibbonViewModel : ViewModelBase<RibbonView> {

		private readonly AppSettings appSettings;
		private readonly IDialogManagerService dialogManagerService;
		private readonly DockSiteViewModel dockSiteViewModel;
		private readonly IEventAggregator eventAggregator;
		private bool isBackstageOpen = true;
		private bool isDebuggerActive;
		private readonly IRegionManager regionManager;
		private readonly Shell shell;

		/// <summary>
		/// Initializes a new instance of the <see cref="RibbonViewModel"/> class.
		/// </summary>
		/// <param name="container">The <see cref="IUnityContainer"/> to use.</param>
		public RibbonViewModel(IUnityContainer container, AppSettings appSettings, IDialogManagerService dialogManagerService, DockSiteViewModel dockSiteViewModel, IEventAggregator eventAggregator, IRegionManager regionManager, Shell shell)
			: base(container, new RibbonView()) {

			// Validate
			this.appSettings = appSettings ?? throw new ArgumentNullException("appSettings");
			this.dialogManagerService = dialogManagerService ?? throw new ArgumentNullException("dialogManagerService");
			this.dockSiteViewModel = dockSiteViewModel ?? throw new ArgumentNullException("dockSiteViewModel");
			this.eventAggregator = eventAggregator ?? throw new ArgumentNullException("eventAggregator");
			this.regionManager = regionManager ?? throw new ArgumentNullException("regionManager");
			this.shell = shell ?? throw new ArgumentNullException("shell");

			// Set up commands
			ApplicationExitCommand = new DelegateCommand<object>(OnApplicationExitCommandExecute);
			// Every command that uses IsLanguageProjectOpen is re-queried only in
			// OnLanguageProjectChangedEvent. Any code that assigns appSettings.LanguageProject
			// must publish LanguageProjectChangedEvent, or these commands keep a stale enabled
			// state.
			BuildProjectCommand = new DelegateCommand<object>(OnBuildProjectCommandExecute, IsLanguageProjectOpen);
			CloseAllCodeDocumentsCommand = new DelegateCommand<object>(OnCloseAllCodeDocumentsCommandExecute, OnCloseAllCodeDocumentsCommandCanExecute);
			CloseAllDocumentsCommand = new DelegateCommand<object>(OnCloseAllDocumentsCommandExecute);
			CloseDocumentCommand = new DelegateCommand<object>(OnCloseDocumentCommandExecute, OnCloseDocumentCommandCanExecute);
			CloseLanguageProjectCommand = new DelegateCommand<object>(OnCloseLanguageProjectCommandExecute, IsLanguageProjectOpen);
			ImportLanguageDefinitionCommand = new DelegateCommand<object>(OnImportLanguageDefinitionCommandExecute);
			NewLanguageProjectCommand = new DelegateCommand<object>(OnNewLanguageProjectCommandExecute);
			OpenLanguageProjectCommand = new DelegateCommand<object>(OnOpenLanguageProjectCommandExecute);
			OpenViewModelCommand = new DelegateCommand<object>(OnOpenViewModelCommandExecute, IsLanguageProjectOpen);
			SaveLanguageProjectCommand = new DelegateCommand<object>(OnSaveLanguageProjectCommandExecute, IsLanguageProjectOpen);
			SaveAsLanguageProjectCommand = new DelegateCommand<object>(OnSaveAsLanguageProjectCommandExecute, IsLanguageProjectOpen);
			SetGenerationOutputLanguageCommand = new DelegateCommand<object>(OnSetGenerationOutputLanguageCommandExecute, OnSetGenerationOutputLanguageCommandCanExecute);
			SetThemeCommand = new DelegateCommand<object>(OnSetThemeCommandExecute);

			// Register command and key bindings
			Commands.OpenLanguageProject.RegisterCommand(OpenLanguageProjectCommand);
			shell.InputBindings.Add(new KeyBinding(BuildProjectCommand, new KeyGesture(Key.B, ModifierKeys.Control | ModifierKeys.Shift)));
			shell.InputBindings.Add(new KeyBinding(CloseDocumentCommand, new KeyGesture(Key.W, ModifierKeys.Control)));
			shell.InputBindings.Add(new KeyBinding(NewLanguageProjectCommand, new KeyGesture(Key.N, ModifierKeys.Control)));
			shell.InputBindings.Add(new KeyBinding(OpenLanguageProjectCommand, new KeyGesture(Key.O, ModifierKeys.Control)));
			shell.InputBindings.Add(new KeyBinding(SaveLanguageProjectCommand, new KeyGesture(Key.S, ModifierKeys.Control)));

			// Subscribe to events
			eventAggregator.GetEvent<AppShutdownRequestedEvent>().Subscribe(OnAppShutdownRequestedEvent);
			// These handlers raise CanExecuteChanged, which command sources read on the UI thread,
			// so delivery is marshalled there.
			eventAggregator.GetEvent<DocumentClosedEvent>().Subscribe(OnDocumentOpenedClosedEvent, ThreadOption.UIThread);
			eventAggregator.GetEvent<DocumentOpenedEvent>().Subscribe(OnDocumentOpenedClosedEvent, ThreadOption.UIThread);
			eventAggregator.GetEvent<LanguageProjectChangedEvent>().Subscribe(OnLanguageProjectChangedEvent, ThreadOption.UIThread);

			// Initialize stuff
			if (null != View)
				if (!string.IsNullOrEmpty(appSettings.RibbonLayout))
					new RibbonSerializer().Deserialize(View, appSettings.RibbonLayout);

			// Entries restored from settings may lack a large image, so each one is given the
			// default icon.
			foreach (IDocumentReference documentReference in appSettings.RecentProjectManager.Documents)
				InitializeDocumentReference(documentReference);

			// Open last language project if enabled and exists
			if ((appSettings.ReopenLastProjectOnStartup) && (!string.IsNullOrEmpty(appSettings.LastProjectFileName)) && File.Exists(appSettings.LastProjectFileName))
				OpenLanguageProjectCommand.Execute(appSettings.LastProjectFileName);
		}

		private bool IsLanguageProjectOpen(object parameter) {
			return (null != this.appSettings.LanguageProject);
		}

		/// <summary>
		/// Occurs when the ApplicationExitCommand is executed.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private void OnApplicationExitCommandExecute(object parameter) {
			this.shell?.Close();
		}

		/// <summary>
		/// Occurs when the BuildProjectCommand is executed.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private void OnBuildProjectCommandExecute(object parameter) {
			this.BuildProject(true);
		}

		/// <summary>
		/// Occurs when the CloseAllCodeDocumentsCommand checks if it can execute or not.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private bool OnCloseAllCodeDocumentsCommandCanExecute(object parameter) {
			return dockSiteViewModel.HasOpenCodeDocuments;
		}
		
		/// <summary>
		/// Occurs when the CloseAllCodeDocumentsCommand is executed.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private void OnCloseAllCodeDocumentsCommandExecute(object parameter) {
			this.dockSiteViewModel.CloseAllCodeDocuments();
		}
		
		/// <summary>
		/// Occurs when the CloseAllDocumentsCommand is executed.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private void OnCloseAllDocumentsCommandExecute(object parameter) {
			this.dockSiteViewModel.CloseAllDocuments();
		}
		
		/// <summary>
		/// Occurs when the CloseDocumentCommand checks if it can execute or not.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private bool OnCloseDocumentCommandCanExecute(object parameter) {
			return this.dockSiteViewModel.HasOpenDocuments;
		}
		
		/// <summary>
		/// Occurs when the CloseDocumentCommand is executed.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private void OnCloseDocumentCommandExecute(object parameter) {
			this.dockSiteViewModel.CloseDocument();
		}

		/// <summary>
		/// Occurs when the CloseLanguageProjectCommand is executed.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private void OnCloseLanguageProjectCommandExecute(object parameter) {
			// Cancelling the prompt, or a failed save, leaves the project and its documents
			// untouched.
			if (!this.ValidateCloseLanguageProject())
				return;

			// Documents close before the project reference is cleared. The change event is
			// published last, so subscribers see the final null state.
			this.CloseAllDocumentsCommand.Execute(null);

			this.appSettings.LanguageProject = null;
			this.UpdateMainTitle();
			// Clearing this keeps a closed project from reopening on the next startup.
			this.appSettings.LastProjectFileName = null;
			this.UpdateStatus(null);
			this.eventAggregator.GetEvent<LanguageProjectChangedEvent>().Publish(null);
		}

		/// <summary>
		/// Occurs when the ImportLanguageDefinitionCommand is executed.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private void OnImportLanguageDefinitionCommandExecute(object parameter) {
			this.ImportLanguageDefinition();
		}

		/// <summary>
		/// Occurs when the NewLanguageProjectCommand is executed.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private void OnNewLanguageProjectCommandExecute(object parameter) {
			this.NewLanguageProject();
		}

		/// <summary>
		/// Occurs when the OpenLanguageProjectCommand is executed.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private void OnOpenLanguageProjectCommandExecute(object parameter) {
			this.OpenLanguageProject(parameter);
		}
		
		/// <summary>
		/// Occurs when the OpenViewModelCommand is executed.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private void OnOpenViewModelCommandExecute(object parameter) {
			// Only a Type parameter is acted on. The Contains check keeps a view model that is
			// already in the region from being added twice, and Activate brings it forward in
			// either case. Resolve or region failures become an error dialog instead of escaping
			// the command.
			if (parameter is Type viewModelType) {
				try {
					if (this.Container.Resolve(viewModelType) is IDockingWindowViewModel viewModel) {
						IRegion region = this.regionManager.Regions["DockSiteRegion"];
						if (!region.Views.Contains(viewModel))
							region.Add(viewModel);
						region.Activate(viewModel);
					}
				}
				catch (Exception ex) {
					this.dialogManagerService.ShowExceptionBox(ex, "Open Window Error");
				}
			}
		}

		/// <summary>
		/// Occurs when the SaveAsLanguageProjectCommand is executed.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private void OnSaveAsLanguageProjectCommandExecute(object parameter) {
			this.SaveAsLanguageProject(parameter);
		}

		/// <summary>
		/// Occurs when the SaveLanguageProjectCommand is executed.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private void OnSaveLanguageProjectCommandExecute(object parameter) {
			this.SaveLanguageProject(parameter);
		}

		/// <summary>
		/// Occurs when the SetGenerationOutputLanguageCommand checks if it can execute or not.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private bool OnSetGenerationOutputLanguageCommandCanExecute(object parameter) {
			return (null != this.appSettings.LanguageProject);
		}

		/// <summary>
		/// Occurs when the SetGenerationOutputLanguageCommand is executed.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private void OnSetGenerationOutputLanguageCommandExecute(object parameter) {
			// This repeats the CanExecute check because Execute can be called directly.
			LanguageProject languageProject = this.appSettings.LanguageProject;
			if (null != languageProject) {
				// Storing the key in settings makes later new projects use the same output
				// language. A non-string parameter gives null, and then neither the C# nor the VB
				// flag is true.
				this.appSettings.GenerationOutputLanguageKey = parameter as string;
				languageProject.OutputLanguageKey = this.appSettings.GenerationOutputLanguageKey;
				SetGenerationOutputLanguageCommand.RaiseCanExecuteChanged();
				// Subscribers that depend on the output language are told to refresh. The two
				// notifications below update the ribbon's checked states.
				this.RaiseLexerChangedEvent();
				OnPropertyChanged(nameof(this.IsCSharpOutputLanguageActive));
				OnPropertyChanged(nameof(this.IsVBOutputLanguageActive));
			}
		}
		
		/// <summary>
		/// Occurs when the SetThemeCommand is executed.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private void OnSetThemeCommandExecute(object parameter) {
			// A non-string parameter gives a null theme name. The theme flags read
			// ThemeManager.CurrentTheme, so they are notified only after it is set.
			this.appSettings.ThemeName = parameter as string;
			ThemeManager.CurrentTheme = this.appSettings.ThemeName;
			SetThemeCommand.RaiseCanExecuteChanged();
			OnPropertyChanged(nameof(this.IsColorfulThemeActive));
			OnPropertyChanged(nameof(this.IsDarkThemeActive));
			OnPropertyChanged(nameof(this.IsWhiteThemeActive));
		}

		/// <summary>
		/// Adds the path as a recent document.
		/// </summary>
		/// <param name="path">The path.</param>
		private void AddRecentDocument(string path) {
			// A path that is not a valid absolute URI is silently left out of the recent list.
			Uri uri;
			try {
				uri = new Uri(path);
			}
			catch {
				return;
			}
			IDocumentReference documentReference = this.RecentProjectManager.NotifyDocumentOpened(uri);
			this.InitializeDocumentReference(documentReference);
			// Settings are saved immediately, so the recent list persists without waiting for
			// shutdown.
			this.appSettings.Save();
		}

		/// <summary>
		/// Builds the language project.
		/// </summary>
		/// <param name="activateErrorList">Indicates whether the ErrorList should be opened.</param>
		/// <returns><c>true</c> if the project was built with 0 errors; otherwise <c>false</c>.</returns>
		internal bool BuildProject(bool activateErrorList) {
			// With no project open this returns false, the same result as a failed build.
			LanguageProject languageProject = this.appSettings.LanguageProject;
			if (null == languageProject)
				return false;

			UpdateStatus("Building project...");
			languageProject.Validate();

			// Only errors fail the build; warnings and messages still yield "Build successful" and
			// a true return. Example: 2 errors, 1 warning, 0 messages give the suffix " (2 errors,
			// 1 warning)". With no entries at any level the suffix is empty.
			int messageCount = languageProject.ValidationErrors.Count(error => (ParseErrorLevel.Information == error.Level));
			int warningCount = languageProject.ValidationErrors.Count(error => (ParseErrorLevel.Warning == error.Level));
			int errorCount = languageProject.ValidationErrors.Count(error => (ParseErrorLevel.Error == error.Level));
			StringBuilder descriptionBuilder = new StringBuilder();
			if (errorCount + warningCount + messageCount > 0) {
				descriptionBuilder.Append(" (");
				if (errorCount > 0) {
					descriptionBuilder.Append(errorCount).Append(" error");
					if (errorCount > 1)
						descriptionBuilder.Append("s");
				}
				if (warningCount > 0) {
					if (errorCount > 0)
						descriptionBuilder.Append(", ");
					descriptionBuilder.Append(warningCount).Append(" warning");
					if (warningCount > 1)
						descriptionBuilder.Append("s");
				}
				if (messageCount > 0) {
					// A comma goes before the message count only if an error or warning count was
					// written. Example: 0 errors, 0 warnings, 1 message give " (1 message)".
					if (errorCount + warningCount > 0)
						descriptionBuilder.Append(", ");
					descriptionBuilder.Append(messageCount).Append(" message");
					if (messageCount > 1)
						descriptionBuilder.Append("s");
				}
				descriptionBuilder.Append(")");
			}

			if (errorCount > 0) {
				UpdateStatus($"Build failed at {DateTime.Now.ToLongTimeString()}{descriptionBuilder}");
			}
			else {
				UpdateStatus($"Build successful at {DateTime.Now.ToLongTimeString()}{descriptionBuilder}");
			}

			// The build event is published whatever the outcome, so subscribers can refresh from
			// the new ValidationErrors.
			this.eventAggregator.GetEvent<LanguageProjectBuildEvent>().Publish(null);
			
			// The error list is activated for any entry, including warning-only or message-only
			// results, but only when the caller asks for it.
			if (activateErrorList && (languageProject.ValidationErrors.Count > 0)) {
				ErrorListViewModel viewModel = Container.Resolve<ErrorListViewModel>();
				if (viewModel != null) 
					viewModel.IsActive = true;
			}

			return (errorCount == 0);
		}

		/// <summary>
		/// Imports a language definition.
		/// </summary>
		internal void ImportLanguageDefinition() {

			// Confirm unsaved changes
			if (!ValidateCloseLanguageProject())
				return;

			// Prompt for a language
			const string dialogFilter = "SyntaxEditor 4.0 XML definition files (*.xml)|*.xml|All files (*.*)|*.*";
			const string dialogTitle = "Import SyntaxEditor 4.0 Definition";
			OpenFileDialog ofd = new OpenFileDialog() {
				CheckFileExists = true,
				Title = dialogTitle,
				Filter = dialogFilter,
			};
			if ((ofd.ShowDialog() != true))
				return;

			// Open the file
			IsBackstageOpen = false;
			CloseAllDocumentsCommand.Execute(null);
			LanguageProject languageProject = null;
			try {

				// Import
				languageProject = new LanguageProjectSerializer().ImportFromFile(ofd.FileName);
				if (languageProject == null) {
					dialogManagerService.ShowMessageBox("No language definition was able to be imported.", "Import Error", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.None);
					return;
				}

				// The project gets a .langproj name beside the source, so Lang.xml in a folder
				// becomes Lang.langproj in the same folder. Nothing is written here, and the first
				// save goes through Save As while that file does not exist.
				languageProject.Filename = Path.Combine(Path.GetDirectoryName(ofd.FileName), Path.GetFileNameWithoutExtension(ofd.FileName) + ".langproj");
			}
			catch (SecurityException ex) {
				dialogManagerService.ShowExceptionBox(ex, "This application doesn't have the proper security permissions to import the language definition from its current location.  Please either run the Language Designer as an Administrator or move the language definition to another location that doesn't require admin privileges and see if that helps:", "Import Error");
				return;
			}
			catch (Exception ex) {
				dialogManagerService.ShowExceptionBox(ex, "An error occurred while importing the language definition:", "Import Error");
				return;
			}

			// Show project in UI
			appSettings.LanguageProject = languageProject;
			UpdateMainTitle();
			// The import has no saved project file yet, so nothing is set to reopen on startup and
			// nothing is added to the recent list.
			appSettings.LastProjectFileName = null;
			UpdateStatus(null);

			eventAggregator.GetEvent<LanguageProjectChangedEvent>().Publish(null);
		}

		/// <summary>
		/// Initializes the specified document reference.
		/// </summary>
		/// <param name="documentReference">The document reference.</param>
		private void InitializeDocumentReference(IDocumentReference documentReference) {
			if (null == documentReference?.ImageSourceLarge)
				documentReference.ImageSourceLarge = new BitmapImage(new Uri("/Resources/Images/XmlDocument32.png", UriKind.Relative));
		}

		/// <summary>
		/// Creates a new language project.
		/// </summary>
		internal void NewLanguageProject() {
			if (!ValidateCloseLanguageProject())
				return;

			IsBackstageOpen = false;
			CloseAllDocumentsCommand.Execute(null);

			// The placeholder key, description and namespace are starting values. The output
			// language comes from the last choice stored in settings. Filename stays null, so the
			// title shows "<New>" and the first save goes to Save As.
			appSettings.LanguageProject = new LanguageProject() {
				LanguageKey = "MyLanguage",
				LanguageDescription = "My Language",
				OutputLanguageKey = appSettings.GenerationOutputLanguageKey,
				OutputNamespaceName = "MyCompanyName.Text.Languages.MyLanguage",
			};
			UpdateMainTitle();
			appSettings.LastProjectFileName = null;
			UpdateStatus(null);

			OnPropertyChanged(nameof(this.IsCSharpOutputLanguageActive));
			OnPropertyChanged(nameof(this.IsVBOutputLanguageActive));

			eventAggregator.GetEvent<LanguageProjectChangedEvent>().Publish(null);

			// The general window opens after the change event, so it sees the new project.
			OpenViewModelCommand.Execute(typeof(LanguageGeneralViewModel));
		}

		/// <summary>
		/// Occurs when the application shutdown is requested.
		/// </summary>
		/// <param name="payload">The payload of the event.</param>
		private void OnAppShutdownRequestedEvent(CancelEventArgs payload) {
			// The handler runs on the publisher's thread because no thread option is given, so
			// setting Cancel here stops the shutdown. The ribbon layout is stored only when
			// shutdown goes ahead.
			if (!ValidateCloseLanguageProject()) {
				payload.Cancel = true;
				return;
			}

			if (null != View) {
				RibbonSerializer serializer = new RibbonSerializer();
				appSettings.RibbonLayout = serializer.Serialize(View);
			}
		}
		
		/// <summary>
		/// Occurs when a document is opened or closed.
		/// </summary>
		/// <param name="parameter">The event parameter.</param>
		private void OnDocumentOpenedClosedEvent(object parameter) {
			this.CloseAllCodeDocumentsCommand.RaiseCanExecuteChanged();
			this.CloseDocumentCommand.RaiseCanExecuteChanged();
		}
		
		/// <summary>
		/// Occurs when the project changes.
		/// </summary>
		/// <param name="parameter">The event parameter.</param>
		private void OnLanguageProjectChangedEvent(object parameter) {
			// Keep this list in step with the commands whose can-execute depends on whether a
			// project is open.
			BuildProjectCommand.RaiseCanExecuteChanged();
			CloseLanguageProjectCommand.RaiseCanExecuteChanged();
			OpenViewModelCommand.RaiseCanExecuteChanged();
			SaveAsLanguageProjectCommand.RaiseCanExecuteChanged();
			SaveLanguageProjectCommand.RaiseCanExecuteChanged();
			SetGenerationOutputLanguageCommand.RaiseCanExecuteChanged();
		}
		
		/// <summary>
		/// Opens a language project.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		internal void OpenLanguageProject(object parameter) {

			// Confirm unsaved changes
			if (!ValidateCloseLanguageProject())
				return;

			// Prompt for a project file if not supplied
			string path = parameter as string;
			// The parameter may be a path string, an IDocumentReference from the recent list, or
			// anything else. Any other value falls through to the open dialog.
			if (null == path)
				if (parameter is IDocumentReference documentReference)
					path = documentReference.Location?.LocalPath;
			// A recent entry whose file is gone is removed before the open dialog is shown. The
			// loop walks backwards so RemoveAt does not shift entries not yet visited.
			if ((!string.IsNullOrEmpty(path)) && (!File.Exists(path))) {
				for (int index = this.RecentProjectManager.Documents.Count - 1; index >= 0; index--)
					if (this.RecentProjectManager.Documents[index].Location.LocalPath == path)
						this.RecentProjectManager.Documents.RemoveAt(index);
			}
			if ((string.IsNullOrEmpty(path)) || (!File.Exists(path))) {
				const string dialogFilter = "Language project files (*.langproj)|*.langproj|All files (*.*)|*.*";
				const string dialogTitle = "Open Language Project";
				OpenFileDialog ofd = new OpenFileDialog() {
					CheckFileExists = true,
					Title = dialogTitle,
					Filter = dialogFilter,
				};
				if ((ofd.ShowDialog() != true))
					return;
				path = ofd.FileName;
			}

			// Open the project file
			IsBackstageOpen = false;
			CloseAllDocumentsCommand.Execute(null);
			LanguageProject languageProject = null;

			try {
				languageProject = new LanguageProjectSerializer().LoadFromFile(path);
				if (null == languageProject) {
					dialogManagerService.ShowMessageBox("No language project was able to be loaded.", "Load Error", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.None);
					return;
				}

				// Filename records the path actually loaded, so a plain save writes back there.
				languageProject.Filename = path;
			}
			catch (Exception ex) {
				dialogManagerService.ShowExceptionBox(ex, "An error occurred while loading the language project:", "Load Error");
				return;
			}

			// Show project in UI
			appSettings.LanguageProject = languageProject;
			this.AddRecentDocument(languageProject.Filename);
			UpdateMainTitle();
			// This is the file reopened on startup when that setting is on.
			appSettings.LastProjectFileName = languageProject.Filename;
			UpdateStatus(null);
			OnPropertyChanged(nameof(this.IsCSharpOutputLanguageActive));
			OnPropertyChanged(nameof(this.IsVBOutputLanguageActive));

			eventAggregator.GetEvent<LanguageProjectChangedEvent>().Publish(null);

			OpenViewModelCommand.Execute(typeof(LanguageGeneralViewModel));
		}

		/// <summary>
		/// Raises the lexer changed event.
		/// </summary>
		private void RaiseLexerChangedEvent() {
			eventAggregator.GetEvent<LanguageProjectLexerChangedEvent>().Publish(null);
		}
		
		/// <summary>
		/// Saves the current language project as another name.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private bool SaveAsLanguageProject(object parameter) {
			// The dialog starts from the current Filename and opens blank when it is null.
			LanguageProject languageProject = this.appSettings.LanguageProject;

			SaveFileDialog sfd = new SaveFileDialog() {
				CheckPathExists = true,
				FileName = languageProject.Filename,
				Title = "Save Language Project",
				Filter = "Language project files (*.langproj)|*.langproj|All files (*.*)|*.*",
			};
			if (sfd.ShowDialog() != true)
				return false;

			languageProject.Filename = sfd.FileName;
			return this.SaveLanguageProjectCore(languageProject);
		}
		
		/// <summary>
		/// Saves the current language project.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		private bool SaveLanguageProject(object parameter) {
			LanguageProject languageProject = this.appSettings.LanguageProject;

			// A null Filename (new or imported project) or a file that no longer exists routes to
			// Save As. Cancelling that dialog then returns false.
			if ((languageProject.Filename == null) || (!File.Exists(languageProject.Filename))) {
				return this.SaveAsLanguageProject(parameter);
			}

			return this.SaveLanguageProjectCore(languageProject);
		}
		
		/// <summary>
		/// Saves the current language project.
		/// </summary>
		/// <param name="project">The project to save.</param>
		private bool SaveLanguageProjectCore(LanguageProject project) {
			try {
				new LanguageProjectSerializer().SaveToFile(project, project.Filename, false);
				// The recent list, title and last-project setting change only after SaveToFile
				// succeeds. Any exception shows a dialog and returns false, which
				// ValidateCloseLanguageProject passes on to abort the close.
				this.AddRecentDocument(project.Filename);
				this.UpdateMainTitle();
				appSettings.LastProjectFileName = project.Filename;
				this.UpdateStatus($"Project saved at {DateTime.Now.ToLongTimeString()}");
				return true;
			}
			catch (Exception ex) {
				this.dialogManagerService.ShowExceptionBox(ex, "An error occurred while saving the language project:", "Save Error");
				return false;
			}
		}

		/// <summary>
		/// Updates the main window title.
		/// </summary>
		private void UpdateMainTitle() {
			// The title reads "Foo.langproj - " plus the base title, "<New> - " plus the base
			// title for an unsaved project, or the base title alone when no project is open.
			string title = "Quanenia Language Designer";
			string projectFileName = null;
			LanguageProject languageProject = appSettings.LanguageProject;
			if (null != languageProject)
				projectFileName = (languageProject.Filename == null ? "<New>" : Path.GetFileName(languageProject.Filename));
			this.shell.Title = (projectFileName == null ? title : projectFileName + " - " + title);
		}

		/// <summary>
		/// Updates the status.
		/// </summary>
		/// <param name="message">The message to show in the status.</param>
		private void UpdateStatus(string message) {
			// The status bar view model is resolved on every call. A null message clears the
			// status.
			StatusBarViewModel viewModel = Container.Resolve<StatusBarViewModel>();
			viewModel.Message = message;
		}
	
		/// <summary>
		/// Prompts the user to confirm whether any current project is closed.
		/// </summary>
		internal bool ValidateCloseLanguageProject() {
			// With no project there is nothing to save, so closing is allowed.
			LanguageProject languageProject = this.appSettings.LanguageProject;
			if (null == languageProject)
				return true;

			// The description is preferred, and the key is used when the description is empty.
			string title = languageProject.LanguageDescription;
			if (string.IsNullOrEmpty(title))
				title = languageProject.LanguageKey;

			MessageBoxResult result = this.dialogManagerService.ShowMessageBox("A '" + title + "' language project is currently open.  Would you like to save it before closing?", "Close Current Project", MessageBoxButton.YesNoCancel, MessageBoxImage.Question, MessageBoxResult.None);
			// Yes returns the save result, so a cancelled Save As dialog or a failed save blocks
			// the close. Cancel, or dismissing the box, also returns false.
			switch (result) {
				case MessageBoxResult.Yes:
					return this.SaveLanguageProject(null);
				case MessageBoxResult.No:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Gets a command that applies the application exit.
		/// </summary>
		public DelegateCommand<object> ApplicationExitCommand { get; private set; }

		/// <summary>
		/// Gets a command that applies the build project.
		/// </summary>
		public DelegateCommand<object> BuildProjectCommand { get; private set; }

		/// <summary>
		/// Gets a command that applies the close all code documents.
		/// </summary>
		public DelegateCommand<object> CloseAllCodeDocumentsCommand { get; private set; }

		/// <summary>
		/// Gets a command that applies the close all documents.
		/// </summary>
		public DelegateCommand<object> CloseAllDocumentsCommand { get; private set; }

		/// <summary>
		/// Gets a command that applies the close document.
		/// </summary>
		public DelegateCommand<object> CloseDocumentCommand { get; private set; }

		/// <summary>
		/// Gets a command that applies the close language project.
		/// </summary>
		public DelegateCommand<object> CloseLanguageProjectCommand { get; private set; }

		/// <summary>
		/// Gets a command that applies the import language definition.
		/// </summary>
		public DelegateCommand<object> ImportLanguageDefinitionCommand { get; private set; }

		/// <summary>
		/// Gets or sets a value indicating whether the backstage is open.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool")]
		public bool IsBackstageOpen {
			get { return this.isBackstageOpen; }
			set {
				if (this.isBackstageOpen != value) {
					this.isBackstageOpen = value;
					OnPropertyChanged("IsBackstageOpen");
				}
			}
		}

		/// <summary>
		/// Gets a value indicating whether the colorful theme is active.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool")]
		public bool IsColorfulThemeActive { get { return (ThemeManager.CurrentTheme == "OfficeColorfulOrange"); } }

		/// <summary>
		/// Gets a value indicating whether the current project's C# generation output language is active.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool")]
		public bool IsCSharpOutputLanguageActive { get { return (appSettings.LanguageProject?.OutputLanguageKey == "CSharp"); } }

		/// <summary>
		/// Gets a value indicating whether the dark theme is active.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool")]
		public bool IsDarkThemeActive { get { return (ThemeManager.CurrentTheme == "Dark"); } }

		/// <summary>
		/// Gets or sets a value indicating whether the debugger is active.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool")]
		public bool IsDebuggerActive {
			get { return this.isDebuggerActive; }
			set {
				if (this.isDebuggerActive != value) {
					this.isDebuggerActive = value;
					OnPropertyChanged("IsDebuggerActive");
					// The view is notified only on the switch to active, not when the debugger
					// stops.
					if (this.isDebuggerActive)
						this.View.NotifyDebuggerActive();
				}
			}
		}

		/// <summary>
		/// Gets a value indicating whether the current project's VB.NET generation output language is active.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool")]
		public bool IsVBOutputLanguageActive { get { return (appSettings.LanguageProject?.OutputLanguageKey == "VB"); } }

		/// <summary>
		/// Gets a value indicating whether the white theme is active.
		/// </summary>
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool")]
		public bool IsWhiteThemeActive { get { return (ThemeManager.CurrentTheme == "OfficeWhiteOrange"); } }

		/// <summary>
		/// Gets a command that applies the new language project.
		/// </summary>
		public DelegateCommand<object> NewLanguageProjectCommand { get; private set; }

		/// <summary>
		/// Gets a command that applies the open language project.
		/// </summary>
		public DelegateCommand<object> OpenLanguageProjectCommand { get; private set; }

		/// <summary>
		/// Gets a command that applies the open view-model.
		/// </summary>
		public DelegateCommand<object> OpenViewModelCommand { get; private set; }

		/// <summary>
		/// Gets the RecentProjectManager.
		/// </summary>
		public RecentDocumentManager RecentProjectManager { get { return appSettings.RecentProjectManager; } }

		/// <summary>
		/// Gets a command that applies the save language project.
		/// </summary>
		public DelegateCommand<object> SaveLanguageProjectCommand { get; private set; }

		/// <summary>
		/// Gets a command that applies the save as language project.
		/// </summary>
		public DelegateCommand<object> SaveAsLanguageProjectCommand { get; private set; }

		/// <summary>
		/// Gets a command that applies the generation output language.
		/// </summary>
		public DelegateCommand<object> SetGenerationOutputLanguageCommand { get; private set; }

		/// <summary>
		/// Gets a command that applies the set theme.
		/// </summary>
		public DelegateCommand<object> SetThemeCommand { get; private set; }
	}
}
