using System;
using System.Linq;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Parsing;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls.Docking;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using Prism.Commands;
using Prism.Events;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels
{
    /// <summary>
    /// Wraps the DockSite view. It owns the project commands and opens, reuses and closes document
    /// windows. A window is a code document when its Tag holds a CodeFile.
    /// </summary>
    public class DockSiteViewModel : ViewModelBase<DockSiteView>
    {
        // Private fields
        private readonly IEventAggregator eventAggregator;
        private System.Windows.Visibility startActionsVisibility = System.Windows.Visibility.Collapsed;


        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public DockSiteViewModel(IUnityContainer container, IEventAggregator eventAggregator)
            : base(container, new DockSiteView())
        {
            // Validate parameters
            this.eventAggregator = eventAggregator ?? throw new ArgumentNullException(nameof(eventAggregator));

            // Create context menu commands
            ImportLanguageDefinitionCommand = new DelegateCommand<object>(OnImportLanguageDefinitionCommandExecute);
            NewLanguageProjectCommand = new DelegateCommand<object>(OnNewLanguageProjectCommandExecute);
            OpenLanguageProjectCommand = new DelegateCommand<object>(OnOpenLanguageProjectCommandExecute);

            // Wire up commands
            Commands.OpenLanguageProject.RegisterCommand(OpenLanguageProjectCommand);

            // The base constructor skips OnLanguageProjectChanged when the project is still null, so
            // without this call the start actions would stay Collapsed at startup.
            UpdateStartActionsVisibility();
        }


        /// <summary>
        /// Handles the execution of the ImportLanguageDefinitionCommand.
        /// </summary>
        /// <param name="parameter">The optional command parameter.</param>
        private void OnImportLanguageDefinitionCommandExecute(object parameter)
        {
            this.Container.Resolve<RibbonViewModel>().ImportLanguageDefinition();
        }

        /// <summary>
        /// Handles the execution of the NewLanguageProjectCommand.
        /// </summary>
        /// <param name="parameter">The optional command parameter.</param>
        private void OnNewLanguageProjectCommandExecute(object parameter)
        {
            this.Container.Resolve<RibbonViewModel>().NewLanguageProject();
        }

        /// <summary>
        /// Handles the execution of the OpenLanguageProjectCommand.
        /// </summary>
        /// <param name="parameter">The optional command parameter.</param>
        private void OnOpenLanguageProjectCommandExecute(object parameter)
        {
            // A parameter that is not a Uri gives a null file name, which is passed on to
            // OpenLanguageProject unchanged.
            string fileName = (parameter as Uri)?.LocalPath;
            this.Container.Resolve<RibbonViewModel>().OpenLanguageProject(fileName);
        }


        /// <summary>
        /// Closes all code document windows.
        /// </summary>
        public void CloseAllCodeDocuments()
        {
            // The collection is copied first because closing a window removes it from
            // View.Documents, which would otherwise change during the loop.
            DockingWindow[] documents = View.Documents.ToArray();
            if (documents != null)
            {
                foreach (DockingWindow document in documents)
                {
                    object documentTag = document.Tag;
                    // Only windows tagged with a CodeFile are closed, so the settings pages and
                    // tool windows stay open.
                    if (documentTag is CodeFile)
                        document.Close();
                }
            }
        }

        /// <summary>
        /// Closes all windows.
        /// </summary>
        public void CloseAllDocuments()
        {
            DockingWindow[] documents = View.Documents.ToArray();
            if (documents != null)
            {
                foreach (DockingWindow document in documents)
                    document.Close();
            }
        }

        /// <summary>
        /// Closes the current document window.
        /// </summary>
        public void CloseDocument()
        {
            DockingWindow activeWindow = View.PrimaryDocument;
            // Nothing happens when there is no primary document or when its resolved setting
            // forbids closing.
            if ((activeWindow != null) && activeWindow.CanCloseResolved)
                activeWindow.Close();
        }

        /// <summary>
        /// Creates a new code document.
        /// </summary>
        /// <param name="codeFile">The code file.</param>
        /// <param name="text">The document text.</param>
        /// <param name="isReadOnly">A value indicating whether the document should be read-only.</param>
        /// <param name="replacePreview">A value indicating whether to close preview documents.</param>
        /// <returns>The new <see cref="DocumentWindow"/>.</returns>
        public DocumentWindow CreateCodeDocument(CodeFile codeFile, string text, bool isReadOnly, bool replacePreview)
        {
            DockSite dockSite = View;

            // The serialization id is the bare name and the title adds the extension. For example,
            // name "Lexer" with extension ".cs" gives the title "Lexer.cs".
            string serializationId = codeFile.Name;
            string title = codeFile.Name + codeFile.Language.FileExtension;
            var imageSource = codeFile.Language.ImageSourceSmall;

            // Try to update an existing document
            if (View.Documents.FirstOrDefault(x => x.Tag == codeFile) is DocumentWindow existingDocument && existingDocument.IsReadOnly)
            {
                // Reusing the window keeps its tab in place. If its content is not a SyntaxEditor,
                // the window is closed and a fresh one is built below.
                if (existingDocument.Content is SyntaxEditor syntaxEditor)
                {
                    existingDocument.ImageSource = imageSource;
                    existingDocument.SerializationId = serializationId;
                    existingDocument.Title = title;
                    // Only read-only windows are reused, so isReadOnly is not applied on this
                    // path.
                    syntaxEditor.Document.Language = codeFile.Language.SyntaxLanguage;
                    syntaxEditor.Document.SetText(text);

                    return existingDocument;
                }
                existingDocument.Close();
            }

            SyntaxEditor editor = new SyntaxEditor() { BorderThickness = new System.Windows.Thickness(0) };
            // The read-only flag goes on both the editor document and the window.
            editor.Document.IsReadOnly = isReadOnly;
            editor.Document.Language = codeFile.Language.SyntaxLanguage;
            editor.Document.SetText(text);

            DocumentWindow documentWindow = new DocumentWindow(dockSite, serializationId, title, imageSource, editor)
            {
                IsReadOnly = isReadOnly,
                Tag = codeFile
            };
            // New windows open as preview tabs, so a later call with replacePreview set can close
            // them.
            documentWindow.TabbedMdiLayoutKind = TabLayoutKind.Preview;

            // The matching windows are copied into an array before closing, for the same reason as
            // in CloseAllCodeDocuments.
            if (replacePreview)
                dockSite.Documents.Where(x => x.TabbedMdiLayoutKind == TabLayoutKind.Preview).ToArray().ForEach(x => x.Close());

            return documentWindow;
        }


        /// <summary>
        /// Returns a value indicating whether the view has an open code document.
        /// </summary>
        public bool HasOpenCodeDocuments
        {
            get
            {
                DockingWindow[] documents = View.Documents.ToArray();
                if (documents != null)
                {
                    foreach (DockingWindow document in documents)
                    {
                        if (document.Tag is CodeFile)
                            return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Returns a value indicating whether the view has an open document.
        /// </summary>
        public bool HasOpenDocuments
        {
            get { return View.Documents.Count > 0; }
        }


        /// <summary>
        /// Returns the command to import a language definition.
        /// </summary>
        public DelegateCommand<object> ImportLanguageDefinitionCommand { get; private set; }

        /// <summary>
        /// Returns the command to create a new language project.
        /// </summary>
        public DelegateCommand<object> NewLanguageProjectCommand { get; private set; }

        /// <summary>
        /// Returns the command to open an existing language project.
        /// </summary>
        public DelegateCommand<object> OpenLanguageProjectCommand { get; private set; }


        /// <summary>
        /// Hides the start actions once a project is loaded and shows them again when it is cleared.
        /// </summary>
        protected override void OnLanguageProjectChanged()
        {
            UpdateStartActionsVisibility();
        }

        private void UpdateStartActionsVisibility()
        {
            StartActionsVisibility = LanguageProject == null ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Gets whether the start actions (new, open, import) show: only while no language project is loaded.
        /// </summary>
        public System.Windows.Visibility StartActionsVisibility
        {
            get { return startActionsVisibility; }
            set
            {
                if (startActionsVisibility != value)
                {
                    startActionsVisibility = value;
                    OnPropertyChanged("StartActionsVisibility");
                }
            }
        }


        /// <summary>
        /// Publishes the <see cref="DocumentClosedEvent"/> event.
        /// </summary>
        public void PublishDocumentClosedEvent()
        {
            // The event is published with a null payload. Subscribers learn that a document
            // closed, not which one.
            eventAggregator.GetEvent<DocumentClosedEvent>().Publish(null);
        }

        /// <summary>
        /// Publishes the <see cref="DocumentOpenedEvent"/> event.
        /// </summary>
        public void PublishDocumentOpenedEvent()
        {
            // This also uses a null payload, so subscribers cannot tell which document opened.
            eventAggregator.GetEvent<DocumentOpenedEvent>().Publish(null);
        }
    }
}
