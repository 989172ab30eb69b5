/*
 * Builds the main window of a single-document code editor around a SyntaxEditor control, with
 * menus, a toolbar, a status bar, a property grid, a document outline tree and an error list. The
 * constructor sets things up in a fixed order: it first creates the designer controls, then names
 * the UI thread, creates the C# and VB code snippet folders and starts the semantic parser
 * service. It then loads the .NET project resolver with assemblies while a splash form is shown,
 * and finally simulates a click that picks the starting language. The resolver and the parser
 * service stay alive for the life of the form. Dispose tears them down again in a set order.
 */
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Threading;

using QuaneniaSoftware.ComponentModel;
using QuaneniaSoftware.SyntaxEditor;
using QuaneniaSoftware.SyntaxEditor.Addons.DotNet.Dom;
using QuaneniaSoftware.WinUICore;

using QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common;
using QuaneniaSoftware.Windows.SampleBrowser;

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Demo.SdiEditor {
	public partial class MainForm : System.Windows.Forms.Form {
		/// <summary>
		/// A fixed integer constant kept on the form; nothing in the constructor or Dispose reads
		/// it.
		/// </summary>
		private const int											EncryptionKey = 5800141;
		/// <summary>
		/// Holds the find/replace dialog; the constructor does not create it, so it stays null
		/// until other code assigns it.
		/// </summary>
		private FindReplaceForm										findReplaceForm;
		/// <summary>
		/// Created when the form is built, so it already exists before InitializeComponent runs and
		/// before any menu handler can reach it; it is kept separate from the dialog field above.
		/// </summary>
		private FindReplaceOptions									findReplaceOptions = new FindReplaceOptions();
		/// <summary>
		/// Both flags start false and are not touched by the constructor or Dispose, so their first
		/// value comes only from these initializers.
		/// </summary>
		private bool												lastLanguageWasPlainText = false;
		private bool												lastLanguageUsedAutoCaseCorrection = false;
		/// <summary>
		/// Assigned in the constructor after InitializeComponent, so any designer-wired code that
		/// runs inside InitializeComponent still sees null here.
		/// </summary>
		private CodeSnippetFolder									cSharpCodeSnippetFolder;
		private CodeSnippetFolder									vbCodeSnippetFolder;
		/// <summary>
		/// Created by the field initializer, so it exists before the constructor body sets its
		/// CachePath and fills it with assemblies; it is disposed and its cache pruned in Dispose.
		/// </summary>
		private DotNetProjectResolver								dotNetProjectResolver = new DotNetProjectResolver();
		/// <summary>
		/// Designer container for components that need disposal; Dispose releases it only when it
		/// is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// This field and the control and menu fields that follow are filled in by
		/// InitializeComponent, the first call in the constructor, and are null before that call
		/// returns.
		/// </summary>
		private System.Windows.Forms.StatusBarPanel positionPanel;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.StatusBarPanel messagePanel;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private QuaneniaSoftware.WinUICore.OwnerDrawMainMenu mainMenu;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem fileMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editSeparatorMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem fileOpenMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageCMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageCSharpMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageCppMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem fileSeparatorMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem fileNewMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem fileSaveMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem fileExitMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageNoneMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageSQLMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageXMLMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editRedoMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editNextBookmarkMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editClearBookmarksMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editDeleteMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editCopyMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editPasteMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editUndoMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editCutMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editToggleBookmarkMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editPreviousBookmarkMenuItem;
		/// <summary>
		/// Context menus for undo and redo, each with five fixed name items declared below; the
		/// number of entries they can show is set by these declared fields, not worked out at run
		/// time.
		/// </summary>
		private System.Windows.Forms.ContextMenu undoNames;
		private System.Windows.Forms.ContextMenu redoNames;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem redoName1MenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem redoName2MenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem redoName3MenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem redoName4MenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem redoName5MenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem undoName1MenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem undoName2MenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem undoName3MenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem undoName4MenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem undoName5MenuItem;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageHTMLMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageCSSMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem fileSaveAsHtmlMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem fileSaveAsRtfMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem menuItem3;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageJScriptMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageLuaMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageMsilMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageVBScriptMenuItem;
		private System.Windows.Forms.StatusBarPanel languagePanel;
		private System.Windows.Forms.StatusBarPanel statePanel;
		private System.Windows.Forms.StatusBarPanel tokenPanel;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem searchMenu;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem searchFindMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem searchBar1MenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem searchGoToLineMenuItem;
		private System.Windows.Forms.StatusBarPanel hierarchyLevelPanel;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem searchIncrementalSearchMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem searchBar2MenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem searchReverseIncrementalSearchMenuItem;
		private System.Windows.Forms.TextBox consoleTextBox;
		/// <summary>
		/// The editor instance is also handed to the property grid at the end of the constructor,
		/// so changes made in the grid act directly on this control.
		/// </summary>
		private QuaneniaSoftware.SyntaxEditor.SyntaxEditor editor;
		/// <summary>
		/// Its SelectedObject is set to the editor in the constructor, after the starting language
		/// has been chosen, so the grid shows the editor's state after that choice.
		/// </summary>
		private System.Windows.Forms.PropertyGrid propertyGrid;
		private System.Windows.Forms.Panel controlContainerPanel;
		private System.Windows.Forms.ToolBar toolBar;
		private System.Windows.Forms.ToolBarButton fileNewButton;
		private System.Windows.Forms.ToolBarButton fileOpenButton;
		private System.Windows.Forms.ToolBarButton fileSaveButton;
		private System.Windows.Forms.ToolBarButton editCutButton;
		private System.Windows.Forms.ToolBarButton separator1;
		private System.Windows.Forms.ToolBarButton editCopyButton;
		private System.Windows.Forms.ToolBarButton editPasteButton;
		private System.Windows.Forms.ToolBarButton editDeleteButton;
		private System.Windows.Forms.ToolBarButton separator2;
		private System.Windows.Forms.ToolBarButton editUndoButton;
		private System.Windows.Forms.ToolBarButton editRedoButton;
		private System.Windows.Forms.ToolBarButton separator3;
		private System.Windows.Forms.ToolBarButton editToggleBookmarkButton;
		private System.Windows.Forms.ToolBarButton editNextBookmarkButton;
		private System.Windows.Forms.ToolBarButton editPreviousBookmarkButton;
		private System.Windows.Forms.ToolBarButton editClearBookmarksButton;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem filePrintPreviewMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem menuItem2;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem filePageSetupMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem filePrintMenuItem;
		private System.Windows.Forms.ToolBarButton separator4;
		private System.Windows.Forms.ToolBarButton filePrintButton;
		private System.Windows.Forms.ToolBarButton filePrintPreviewButton;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem toolsMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem toolsHighlightingStyleEditorMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editMakeUppercaseMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editMakeLowercaseMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editIndentMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editOutdentMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editSeparator3MenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageLoadFromEncryptedXmlMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageBar1MenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem helpMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem helpAboutMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem helpContentsMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem helpSeparatorMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editCommentSelectionMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editUncommentSelectionMenuItem;
		private System.Windows.Forms.ToolBarButton separator5;
		private System.Windows.Forms.ToolBarButton editIndentButton;
		private System.Windows.Forms.ToolBarButton editOutdentButton;
		private System.Windows.Forms.ToolBarButton separator6;
		private System.Windows.Forms.ToolBarButton editCommentSelectionButton;
		private System.Windows.Forms.ToolBarButton editUncommentSelectionButton;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editDeleteHorizontalWhitespaceMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem windowMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem windowSplitHorizontallyMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem windowSplitVerticallyMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem windowSplitFourWayMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem windowNoSplitsMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageCustomDynamicMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageCustomAddonMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editSeparator4MenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editMarkLineModificationsMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editBookmarksMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem outliningMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem outliningToggleAllOutliningMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageSaveToEncryptedXmlMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem menuItem4;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem fileAutoLoadLanguageExampleTextMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageDynamicallyCreateMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem menuItem5;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageReparseDocumentMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem outliningStopOutliningMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem outliningHideSelectionMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem outliningToggleOutliningExpansionMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem outliningStopHidingCurrentMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem outliningStartAutomaticOutliningMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem toolsTextStatisticsMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem toolsBarMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageINIFileMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languagePowerShellMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languagePythonMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageRtfMenuItem;
		private System.Windows.Forms.ToolBarButton separator7;
		private System.Windows.Forms.ToolBarButton toolsMacrosRunButton;
		private System.Windows.Forms.ToolBarButton toolsMacrosRecordButton;
		private System.Windows.Forms.ToolBarButton toolsMacrosPauseButton;
		private System.Windows.Forms.ToolBarButton toolsMacrosCancelButton;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem toolsMacrosMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem toolsBar2MenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem toolsMacrosRunMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem toolsMacrosRecordMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem toolsMacrosPauseMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem toolsMacrosCancelMenuItem;
		private System.Windows.Forms.ToolBarButton separator8;
		private System.Windows.Forms.ToolBarButton toolsSpellCheckButton;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem toolsSpellCheckMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editHighlightCurrentLineMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languagePHPMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageAssemblyMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageBatchFileMenuItem;
		private System.Windows.Forms.ToolBarButton searchFindReplaceButton;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editEnableBookmarkMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languagePerlMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languagePascalMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageJavaMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editInsertCodeSnippetMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editSeparator5MenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editShowColumnGuideMenuItem;
		private System.Windows.Forms.TabControl rightTabControl;
		private System.Windows.Forms.TabPage propertiesTabPage;
		private System.Windows.Forms.TabPage documentOutlineTabPage;
		/// <summary>
		/// Receives the editor's shared reflection image list in the last step of the constructor;
		/// image indexes used by outline nodes refer to that list.
		/// </summary>
		private System.Windows.Forms.TreeView documentOutlineTreeView;
		private System.Windows.Forms.TabControl bottomTabControl;
		private System.Windows.Forms.TabPage eventsTabPage;
		private System.Windows.Forms.TabPage errorsTabPage;
		private System.Windows.Forms.ListView errorsListView;
		private System.Windows.Forms.ColumnHeader lineColumnHeader;
		private System.Windows.Forms.ColumnHeader columnColumnHeader;
		private System.Windows.Forms.ColumnHeader messageColumnHeader;
		private System.Windows.Forms.RadioButton rendererPropertiesRadioButton;
		private System.Windows.Forms.RadioButton syntaxEditorPropertiesRadioButton;
		private System.Windows.Forms.Splitter verticalSplitter;
		private System.Windows.Forms.Splitter horizontalSplitter;
		private QuaneniaSoftware.SyntaxEditor.Addons.DotNet.Dom.TypeMemberDropDownList typeMemberDropDownList;
		private System.Windows.Forms.ImageList imageList;
		/// <summary>
		/// The constructor calls PerformClick on this item to choose the starting language, so its
		/// Click handler runs during construction, before the form is shown.
		/// </summary>
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageCSharpAddonMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageVBAddonMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editInsertFileAsTextMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editCutAndAppendMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editCopyAndAppendMenuItem;
		private System.Windows.Forms.ToolBarButton editListMembersButton;
		private System.Windows.Forms.ToolBarButton editCompleteWordButton;
		private System.Windows.Forms.ToolBarButton separator9;
		private System.Windows.Forms.CheckBox documentOutlineEnabledCheckBox;
		private System.Windows.Forms.ToolBarButton editParameterInfoButton;
		private System.Windows.Forms.ToolBarButton editQuickInfoButton;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageXMLAddonMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editTrimTrailingWhitespaceMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editAdvancedMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editDuplicateLineMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editToggleCaseMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageSimpleAddonMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem menuItem6;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem menuItem8;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem menuItem7;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editCapitalizeMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem menuItem9;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editDeleteLineMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem menuItem10;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editTransposeLinesMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editTransposeWordsMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editTransposeCharactersMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editDeleteBlankLinesMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem menuItem13;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editConvertTabsToSpacesMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editConvertSpacesToTabsMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editTabifySelectedLinesMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem editUntabifySelectedLinesMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem menuItem11;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageVBDotNetMenuItem;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem menuItem1;
		private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem menuItem12;
        private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageXAMLMenuItem;
        private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageRubyMenuItem;
        private QuaneniaSoftware.WinUICore.OwnerDrawMenuItem languageJsonMenuItem;
        /// <summary>
        /// Declared with the short type name Panel, which resolves to System.Windows.Forms.Panel
        /// through the using directive at the top of the file.
        /// </summary>
        private Panel uiToolBarDockAreaPanel;

		/// <summary>
		/// Every step after InitializeComponent depends on it, because the later lines use the menu
		/// item, the property grid, the editor and the tree view that it creates.
		/// </summary>
		public MainForm() {
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
            
			// Make sure a thread name is set (needed for debugging lock information)
			if (Thread.CurrentThread.Name == null) Thread.CurrentThread.Name = "User Interface";

			// Set up the code snippets
			cSharpCodeSnippetFolder = new CodeSnippetFolder("C#", Program.CodeSnippetsPath + "CSharp");
			// The folder path is plain string concatenation, so Program.CodeSnippetsPath must
			// already end with a path separator; for example, a base of "Snippets\" gives
			// "Snippets\VB", while a base without the trailing separator would give a sibling name
			// such as "SnippetsVB".
			vbCodeSnippetFolder = new CodeSnippetFolder("VB", Program.CodeSnippetsPath + "VB");

			// Start the semantic parser service
			SemanticParserService.Start();

			// Show a splash screen
			CacheSplashForm cacheSplashForm = new CacheSplashForm();
			// Show only queues the splash form for painting; the next call that takes a long time
			// blocks this thread, so Refresh forces a paint now and the splash is visible while
			// assemblies load.
			cacheSplashForm.Show();
			cacheSplashForm.Refresh();

			// Load the DotNetProjectResolver with the default set of assemblies
			dotNetProjectResolver.CachePath = Program.SyntaxEditorCachePath;
			// Loads every assembly in the current AppDomain as an external reference, which is why
			// a splash form covers this call; the set depends on which assemblies are loaded at
			// this point in startup.
			dotNetProjectResolver.AddAllAssembliesInAppDomainAsExternalReferences();

			// Close the splash screen
			cacheSplashForm.Dispose();

			// Set the initial language to our add-on
			((MenuItem)languageCSharpAddonMenuItem).PerformClick();

			// Assign propertyGrid 
			propertyGrid.SelectedObject = editor;

			// Assign the image list to the document outline
			documentOutlineTreeView.ImageList = QuaneniaSoftware.SyntaxEditor.SyntaxEditor.ReflectionImageList;
		}



		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// disposing is true only on an explicit Dispose call, so managed objects such as the
			// resolver and the parser service are touched only on that path and not from a
			// finalizer.
			if (disposing) {
				// The parser service is stopped first, before the resolver it may draw on is
				// disposed, and it mirrors the Start call in the constructor.
				SemanticParserService.Stop();
				// The resolver is disposed before PruneCache is called on it, so PruneCache runs
				// on an already disposed object; keep this order in mind if either call is
				// changed.
				dotNetProjectResolver.Dispose();
				dotNetProjectResolver.PruneCache();
				// The null check covers a form where the designer never created the container;
				// when it exists, disposing it also releases the components it holds.
				if (components != null) components.Dispose();
			}
			// Called on both the disposing and the finalizer paths, so the base Form always
			// releases its own resources whether or not the managed cleanup above ran.
			base.Dispose(disposing);
		}
	}
}
