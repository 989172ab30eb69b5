/*
 * Backs the main docking area. Its start-page commands hand off to the RibbonViewModel resolved
 * from the container, and it manages the document windows hosted in the view. Start actions are
 * shown only while no language project is loaded. That is worked out at construction and again
 * whenever the base class reports a project change. Code documents are recognised by a CodeFile in
 * the window's Tag, and other code learns that a document opened or closed through the event
 * aggregator events published here.
 */
namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;

using QuaneniaSoftware.Text;
using QuaneniaSoftware.Windows.Controls.Docking;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor;
using Microsoft.Practices.Unity;
using Prism.Commands;
using Prism.Events;
using System;
using System.Linq;
using System.Windows;

public class DockSiteViewModel : ViewModelBase<Views.DockSiteView> {

	private Visibility startActionsVisibility = Visibility.Collapsed;



	public DockSiteViewModel(IUnityContainer container) : base(container, new Views.DockSiteView()) {
		// Create commands
		ImportLanguageDefinitionCommand = new DelegateCommand<object>(OnImportLanguageDefinitionCommandExecute);
		NewLanguageProjectCommand = new DelegateCommand<object>(OnNewLanguageProjectCommandExecute);
		OpenLanguageProjectCommand = new DelegateCommand<object>(OnOpenLanguageProjectCommandExecute);

		// Register commands
		Commands.OpenLanguageProject.RegisterCommand(OpenLanguageProjectCommand);
		
		// Needed even though the base constructor loads the project. With no project loaded, the
		// base setter sees no change and never calls OnLanguageProjectChanged, so without this
		// call the start actions would stay collapsed.
		UpdateStartActionsVisibility();
	}


	private void OnImportLanguageDefinitionCommandExecute(object parameter) {
		Container.Resolve<RibbonViewModel>().ImportLanguageDefinition();
	}


	private void OnNewLanguageProjectCommandExecute(object parameter) {
		Container.Resolve<RibbonViewModel>().NewLanguageProject();
	}


	private void OnOpenLanguageProjectCommandExecute(object parameter) {
		// A parameter that is not a Uri, including null, passes a null path to
		// OpenLanguageProject.
		Container.Resolve<RibbonViewModel>().OpenLanguageProject((parameter as Uri)?.LocalPath);
	}

	private void UpdateStartActionsVisibility() {
		StartActionsVisibility = LanguageProject == null ? Visibility.Visible : Visibility.Collapsed;
	}



	public void CloseAllCodeDocuments() {
		// Copied to an array first, so closing windows does not change the collection being
		// enumerated.
		var documentsToClose = View.Documents.ToArray();
		foreach (var document in documentsToClose) {
			if (document.Tag is CodeFile)
				document.Close();
		}
	}


	public void CloseAllDocuments() {
		var documentsToClose = View.Documents.ToArray();
		foreach (var document in documentsToClose) {
			document.Close();
		}
	}


	public void CloseDocument() {
		var document = View.PrimaryDocument;
		// Nothing happens when there is no primary document or when it cannot currently be closed.
		if ((document != null) && (document.CanCloseResolved))
			document.Close();
	}


	public DocumentWindow CreateCodeDocument(CodeFile codeFile, string text, bool isReadOnly) {
		var dockSite = View;
		// An existing window with the same name is closed only if it is read-only. An editable one
		// is left open, and a new window is created in both cases.
		int documentIndex = dockSite.Documents.IndexOf(codeFile.Name);
		if (documentIndex != -1) {
			var tempDocumentWindow = dockSite.Documents[documentIndex] as DocumentWindow;
			if ((tempDocumentWindow != null) && (tempDocumentWindow.IsReadOnly))
				tempDocumentWindow.Close();
		}

		var appSettings = Container.Resolve<AppSettings>();
		var syntaxEditor = new SyntaxEditor {
			BorderThickness = new Thickness(0),
		};
		syntaxEditor.Document.IsReadOnly = isReadOnly;
		syntaxEditor.Document.Language = codeFile.Language.SyntaxLanguage;
		syntaxEditor.Document.SetText(text);

		// The second argument is the bare file name and the third appends the language's file
		// extension, so a file named Foo with extension .cs gives Foo.cs.
		return new DocumentWindow(dockSite, codeFile.Name, codeFile.Name + codeFile.Language.FileExtension, codeFile.Language.ImageSourceSmall, syntaxEditor) {
			IsReadOnly = isReadOnly,
		};
	}


	public bool HasOpenCodeDocuments {
		get {
			// Returns true at the first window whose Tag is a CodeFile, and false when there is
			// none, including when Documents is empty.
			var documentsToClose = View.Documents.ToArray();
			foreach (var document in documentsToClose) {
				if (document.Tag is CodeFile)
					return true;
			}
			return false;
		}
	}


	public bool HasOpenDocuments {
		get { return View.Documents.Count > 0; }
	}


	public DelegateCommand<object> ImportLanguageDefinitionCommand {
		get;
		private set;
	}


	public DelegateCommand<object> NewLanguageProjectCommand {
		get;
		private set;
	}


	protected override void OnLanguageProjectChanged() {
		UpdateStartActionsVisibility();
	}


	public DelegateCommand<object> OpenLanguageProjectCommand {
		get;
		private set;
	}


	public void PublishDocumentClosedEvent() {
		// Published with a null payload, so subscribers learn that a document closed but not which
		// one.
		Container.Resolve<IEventAggregator>().GetEvent<DocumentClosedEvent>().Publish(null);
	}


	public void PublishDocumentOpenedEvent() {
		Container.Resolve<IEventAggregator>().GetEvent<DocumentOpenedEvent>().Publish(null);
	}


	public QuaneniaSoftware.Windows.DocumentManagement.RecentDocumentManager RecentProjectManager {
		get {
			var appSettings = Container.Resolve<AppSettings>();
			return appSettings.RecentProjectManager;
		}
	}


	public Visibility StartActionsVisibility {
		get { return startActionsVisibility; }
		set {
			// PropertyChanged is raised only when the visibility actually changes.
			if (startActionsVisibility != value) {
				startActionsVisibility = value;
				OnPropertyChanged("StartActionsVisibility");
			}
		}
	}

}
