using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuaneniaSoftware.SyntaxEditor;
using QuaneniaSoftware.SyntaxEditor.Addons.DotNet.Dom;
using QuaneniaSoftware.WinUICore;

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Demo.SdiEditor {
    
    /// <summary>
    /// Represents the main form of the application.
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form {
        
        /// <summary>
        /// Designer-generated layout; toolbar buttons carry Tag strings and image indexes that must
        /// match toolBar_ButtonClick and imageList order.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            QuaneniaSoftware.SyntaxEditor.Document document1 = new QuaneniaSoftware.SyntaxEditor.Document();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.redoNames = new System.Windows.Forms.ContextMenu();
            this.redoName1MenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.redoName2MenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.redoName3MenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.redoName4MenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.redoName5MenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.undoNames = new System.Windows.Forms.ContextMenu();
            this.undoName1MenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.undoName2MenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.undoName3MenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.undoName4MenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.undoName5MenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editSeparatorMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.fileOpenMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.fileSeparatorMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.fileMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.fileNewMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.fileSaveMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.fileAutoLoadLanguageExampleTextMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem3 = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.fileSaveAsHtmlMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.fileSaveAsRtfMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem2 = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.filePrintMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.filePageSetupMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.filePrintPreviewMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem4 = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.fileExitMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.positionPanel = new System.Windows.Forms.StatusBarPanel();
            this.languageMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageLoadFromEncryptedXmlMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageSaveToEncryptedXmlMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageBar1MenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageDynamicallyCreateMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageReparseDocumentMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem5 = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageNoneMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem11 = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageCSharpAddonMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageVBAddonMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem1 = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageXMLAddonMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem12 = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageSimpleAddonMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageCustomAddonMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem6 = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageAssemblyMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageBatchFileMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageCMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageCSharpMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageCppMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageCSSMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageHTMLMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageINIFileMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageJavaMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageJScriptMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageLuaMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageMsilMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languagePascalMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languagePerlMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languagePHPMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languagePowerShellMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languagePythonMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageRtfMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageRubyMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageSQLMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageVBDotNetMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageVBScriptMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageXAMLMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageXMLMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.languageCustomDynamicMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.languagePanel = new System.Windows.Forms.StatusBarPanel();
            this.statePanel = new System.Windows.Forms.StatusBarPanel();
            this.tokenPanel = new System.Windows.Forms.StatusBarPanel();
            this.hierarchyLevelPanel = new System.Windows.Forms.StatusBarPanel();
            this.messagePanel = new System.Windows.Forms.StatusBarPanel();
            this.editRedoMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editNextBookmarkMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.editClearBookmarksMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editDeleteMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editCopyMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editPasteMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editUndoMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editCutMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editCutAndAppendMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editCopyAndAppendMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editSeparator3MenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editMarkLineModificationsMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editHighlightCurrentLineMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editShowColumnGuideMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editSeparator4MenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editAdvancedMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editIndentMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editOutdentMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem13 = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editConvertTabsToSpacesMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editConvertSpacesToTabsMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editTabifySelectedLinesMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editUntabifySelectedLinesMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem8 = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editCommentSelectionMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editUncommentSelectionMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem7 = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editMakeUppercaseMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editMakeLowercaseMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editToggleCaseMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editCapitalizeMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem9 = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editDeleteHorizontalWhitespaceMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editTrimTrailingWhitespaceMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editDeleteLineMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editDuplicateLineMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editDeleteBlankLinesMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.menuItem10 = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editTransposeLinesMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editTransposeWordsMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editTransposeCharactersMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editBookmarksMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editToggleBookmarkMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editEnableBookmarkMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editPreviousBookmarkMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editSeparator5MenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editInsertFileAsTextMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editInsertCodeSnippetMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.outliningMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.outliningHideSelectionMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.outliningToggleOutliningExpansionMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.outliningToggleAllOutliningMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.outliningStopOutliningMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.outliningStopHidingCurrentMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.outliningStartAutomaticOutliningMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.editor = new QuaneniaSoftware.SyntaxEditor.SyntaxEditor();
            this.mainMenu = new QuaneniaSoftware.WinUICore.OwnerDrawMainMenu();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.searchMenu = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.searchFindMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.searchBar1MenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.searchIncrementalSearchMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.searchReverseIncrementalSearchMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.searchBar2MenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.searchGoToLineMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.toolsMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.toolsHighlightingStyleEditorMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.toolsBarMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.toolsSpellCheckMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.toolsMacrosMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.toolsMacrosRunMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.toolsMacrosRecordMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.toolsMacrosPauseMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.toolsMacrosCancelMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.toolsBar2MenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.toolsTextStatisticsMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.windowMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.windowSplitHorizontallyMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.windowSplitVerticallyMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.windowSplitFourWayMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.windowNoSplitsMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.helpMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.helpContentsMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.helpSeparatorMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.helpAboutMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.controlContainerPanel = new System.Windows.Forms.Panel();
            this.horizontalSplitter = new System.Windows.Forms.Splitter();
            this.bottomTabControl = new System.Windows.Forms.TabControl();
            this.eventsTabPage = new System.Windows.Forms.TabPage();
            this.consoleTextBox = new System.Windows.Forms.TextBox();
            this.errorsTabPage = new System.Windows.Forms.TabPage();
            this.errorsListView = new System.Windows.Forms.ListView();
            this.lineColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.columnColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.messageColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.typeMemberDropDownList = new QuaneniaSoftware.SyntaxEditor.Addons.DotNet.Dom.TypeMemberDropDownList();
            this.rightTabControl = new System.Windows.Forms.TabControl();
            this.documentOutlineTabPage = new System.Windows.Forms.TabPage();
            this.documentOutlineEnabledCheckBox = new System.Windows.Forms.CheckBox();
            this.documentOutlineTreeView = new System.Windows.Forms.TreeView();
            this.propertiesTabPage = new System.Windows.Forms.TabPage();
            this.rendererPropertiesRadioButton = new System.Windows.Forms.RadioButton();
            this.syntaxEditorPropertiesRadioButton = new System.Windows.Forms.RadioButton();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.uiToolBarDockAreaPanel = new System.Windows.Forms.Panel();
            this.verticalSplitter = new System.Windows.Forms.Splitter();
            this.toolBar = new System.Windows.Forms.ToolBar();
            this.fileNewButton = new System.Windows.Forms.ToolBarButton();
            this.fileOpenButton = new System.Windows.Forms.ToolBarButton();
            this.fileSaveButton = new System.Windows.Forms.ToolBarButton();
            this.separator1 = new System.Windows.Forms.ToolBarButton();
            this.filePrintButton = new System.Windows.Forms.ToolBarButton();
            this.filePrintPreviewButton = new System.Windows.Forms.ToolBarButton();
            this.separator2 = new System.Windows.Forms.ToolBarButton();
            this.editCutButton = new System.Windows.Forms.ToolBarButton();
            this.editCopyButton = new System.Windows.Forms.ToolBarButton();
            this.editPasteButton = new System.Windows.Forms.ToolBarButton();
            this.editDeleteButton = new System.Windows.Forms.ToolBarButton();
            this.separator3 = new System.Windows.Forms.ToolBarButton();
            this.editUndoButton = new System.Windows.Forms.ToolBarButton();
            this.editRedoButton = new System.Windows.Forms.ToolBarButton();
            this.separator4 = new System.Windows.Forms.ToolBarButton();
            this.searchFindReplaceButton = new System.Windows.Forms.ToolBarButton();
            this.toolsSpellCheckButton = new System.Windows.Forms.ToolBarButton();
            this.separator5 = new System.Windows.Forms.ToolBarButton();
            this.editOutdentButton = new System.Windows.Forms.ToolBarButton();
            this.editIndentButton = new System.Windows.Forms.ToolBarButton();
            this.separator6 = new System.Windows.Forms.ToolBarButton();
            this.editCommentSelectionButton = new System.Windows.Forms.ToolBarButton();
            this.editUncommentSelectionButton = new System.Windows.Forms.ToolBarButton();
            this.separator7 = new System.Windows.Forms.ToolBarButton();
            this.editToggleBookmarkButton = new System.Windows.Forms.ToolBarButton();
            this.editPreviousBookmarkButton = new System.Windows.Forms.ToolBarButton();
            this.editNextBookmarkButton = new System.Windows.Forms.ToolBarButton();
            this.editClearBookmarksButton = new System.Windows.Forms.ToolBarButton();
            this.separator8 = new System.Windows.Forms.ToolBarButton();
            this.toolsMacrosRunButton = new System.Windows.Forms.ToolBarButton();
            this.toolsMacrosRecordButton = new System.Windows.Forms.ToolBarButton();
            this.toolsMacrosPauseButton = new System.Windows.Forms.ToolBarButton();
            this.toolsMacrosCancelButton = new System.Windows.Forms.ToolBarButton();
            this.separator9 = new System.Windows.Forms.ToolBarButton();
            this.editListMembersButton = new System.Windows.Forms.ToolBarButton();
            this.editParameterInfoButton = new System.Windows.Forms.ToolBarButton();
            this.editQuickInfoButton = new System.Windows.Forms.ToolBarButton();
            this.editCompleteWordButton = new System.Windows.Forms.ToolBarButton();
            this.languageJsonMenuItem = new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.positionPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.languagePanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statePanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tokenPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hierarchyLevelPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.messagePanel)).BeginInit();
            this.controlContainerPanel.SuspendLayout();
            this.bottomTabControl.SuspendLayout();
            this.eventsTabPage.SuspendLayout();
            this.errorsTabPage.SuspendLayout();
            this.rightTabControl.SuspendLayout();
            this.documentOutlineTabPage.SuspendLayout();
            this.propertiesTabPage.SuspendLayout();
            this.uiToolBarDockAreaPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // redoNames
            // 
            this.redoNames.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.redoName1MenuItem,
            this.redoName2MenuItem,
            this.redoName3MenuItem,
            this.redoName4MenuItem,
            this.redoName5MenuItem});
            this.redoNames.Popup += new System.EventHandler(this.redoNamesMenuItem_Popup);
            // 
            // redoName1MenuItem
            // 
            this.redoName1MenuItem.Index = 0;
            this.redoName1MenuItem.OwnerDraw = true;
            this.redoName1MenuItem.Text = "Redo1";
            this.redoName1MenuItem.Click += new System.EventHandler(this.redoName1MenuItem_Click);
            // 
            // redoName2MenuItem
            // 
            this.redoName2MenuItem.Index = 1;
            this.redoName2MenuItem.OwnerDraw = true;
            this.redoName2MenuItem.Text = "Redo2";
            this.redoName2MenuItem.Click += new System.EventHandler(this.redoName2MenuItem_Click);
            // 
            // redoName3MenuItem
            // 
            this.redoName3MenuItem.Index = 2;
            this.redoName3MenuItem.OwnerDraw = true;
            this.redoName3MenuItem.Text = "Redo3";
            this.redoName3MenuItem.Click += new System.EventHandler(this.redoName3MenuItem_Click);
            // 
            // redoName4MenuItem
            // 
            this.redoName4MenuItem.Index = 3;
            this.redoName4MenuItem.OwnerDraw = true;
            this.redoName4MenuItem.Text = "Redo4";
            this.redoName4MenuItem.Click += new System.EventHandler(this.redoName4MenuItem_Click);
            // 
            // redoName5MenuItem
            // 
            this.redoName5MenuItem.Index = 4;
            this.redoName5MenuItem.OwnerDraw = true;
            this.redoName5MenuItem.Text = "Redo5";
            this.redoName5MenuItem.Click += new System.EventHandler(this.redoName5MenuItem_Click);
            // 
            // undoNames
            // 
            this.undoNames.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.undoName1MenuItem,
            this.undoName2MenuItem,
            this.undoName3MenuItem,
            this.undoName4MenuItem,
            this.undoName5MenuItem});
            this.undoNames.Popup += new System.EventHandler(this.undoNamesMenuItem_Popup);
            // 
            // undoName1MenuItem
            // 
            this.undoName1MenuItem.Index = 0;
            this.undoName1MenuItem.OwnerDraw = true;
            this.undoName1MenuItem.Text = "Undo1";
            this.undoName1MenuItem.Click += new System.EventHandler(this.undoName1MenuItem_Click);
            // 
            // undoName2MenuItem
            // 
            this.undoName2MenuItem.Index = 1;
            this.undoName2MenuItem.OwnerDraw = true;
            this.undoName2MenuItem.Text = "Undo2";
            this.undoName2MenuItem.Click += new System.EventHandler(this.undoName2MenuItem_Click);
            // 
            // undoName3MenuItem
            // 
            this.undoName3MenuItem.Index = 2;
            this.undoName3MenuItem.OwnerDraw = true;
            this.undoName3MenuItem.Text = "Undo3";
            this.undoName3MenuItem.Click += new System.EventHandler(this.undoName3MenuItem_Click);
            // 
            // undoName4MenuItem
            // 
            this.undoName4MenuItem.Index = 3;
            this.undoName4MenuItem.OwnerDraw = true;
            this.undoName4MenuItem.Text = "Undo4";
            this.undoName4MenuItem.Click += new System.EventHandler(this.undoName4MenuItem_Click);
            // 
            // undoName5MenuItem
            // 
            this.undoName5MenuItem.Index = 4;
            this.undoName5MenuItem.OwnerDraw = true;
            this.undoName5MenuItem.Text = "Undo5";
            this.undoName5MenuItem.Click += new System.EventHandler(this.undoName5MenuItem_Click);
            // 
            // editSeparatorMenuItem
            // 
            this.editSeparatorMenuItem.Index = 2;
            this.editSeparatorMenuItem.OwnerDraw = true;
            this.editSeparatorMenuItem.Text = "-";
            // 
            // fileOpenMenuItem
            // 
            this.fileOpenMenuItem.ImageIndex = 1;
            this.fileOpenMenuItem.Index = 1;
            this.fileOpenMenuItem.OwnerDraw = true;
            this.fileOpenMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            this.fileOpenMenuItem.Text = "&Open...";
            this.fileOpenMenuItem.Click += new System.EventHandler(this.fileOpenMenuItem_Click);
            // 
            // fileSeparatorMenuItem
            // 
            this.fileSeparatorMenuItem.Index = 3;
            this.fileSeparatorMenuItem.OwnerDraw = true;
            this.fileSeparatorMenuItem.Text = "-";
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.Index = 0;
            this.fileMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.fileNewMenuItem,
            this.fileOpenMenuItem,
            this.fileSaveMenuItem,
            this.fileSeparatorMenuItem,
            this.fileAutoLoadLanguageExampleTextMenuItem,
            this.menuItem3,
            this.fileSaveAsHtmlMenuItem,
            this.fileSaveAsRtfMenuItem,
            this.menuItem2,
            this.filePrintMenuItem,
            this.filePageSetupMenuItem,
            this.filePrintPreviewMenuItem,
            this.menuItem4,
            this.fileExitMenuItem});
            this.fileMenuItem.OwnerDraw = true;
            this.fileMenuItem.Text = "&File";
            // 
            // fileNewMenuItem
            // 
            this.fileNewMenuItem.ImageIndex = 0;
            this.fileNewMenuItem.Index = 0;
            this.fileNewMenuItem.OwnerDraw = true;
            this.fileNewMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            this.fileNewMenuItem.Text = "&New";
            this.fileNewMenuItem.Click += new System.EventHandler(this.fileNewMenuItem_Click);
            // 
            // fileSaveMenuItem
            // 
            this.fileSaveMenuItem.ImageIndex = 2;
            this.fileSaveMenuItem.Index = 2;
            this.fileSaveMenuItem.OwnerDraw = true;
            this.fileSaveMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            this.fileSaveMenuItem.Text = "&Save";
            this.fileSaveMenuItem.Click += new System.EventHandler(this.fileSaveMenuItem_Click);
            // 
            // fileAutoLoadLanguageExampleTextMenuItem
            // 
            this.fileAutoLoadLanguageExampleTextMenuItem.Checked = true;
            this.fileAutoLoadLanguageExampleTextMenuItem.Index = 4;
            this.fileAutoLoadLanguageExampleTextMenuItem.OwnerDraw = true;
            this.fileAutoLoadLanguageExampleTextMenuItem.Text = "Auto-Load Language Example Text";
            this.fileAutoLoadLanguageExampleTextMenuItem.Click += new System.EventHandler(this.fileAutoLoadLanguageExampleTextMenuItem_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 5;
            this.menuItem3.OwnerDraw = true;
            this.menuItem3.Text = "-";
            // 
            // fileSaveAsHtmlMenuItem
            // 
            this.fileSaveAsHtmlMenuItem.Index = 6;
            this.fileSaveAsHtmlMenuItem.OwnerDraw = true;
            this.fileSaveAsHtmlMenuItem.Text = "Save as HTML";
            this.fileSaveAsHtmlMenuItem.Click += new System.EventHandler(this.fileSaveAsHtmlMenuItem_Click);
            // 
            // fileSaveAsRtfMenuItem
            // 
            this.fileSaveAsRtfMenuItem.Index = 7;
            this.fileSaveAsRtfMenuItem.OwnerDraw = true;
            this.fileSaveAsRtfMenuItem.Text = "Save as RTF";
            this.fileSaveAsRtfMenuItem.Click += new System.EventHandler(this.fileSaveAsRtfMenuItem_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 8;
            this.menuItem2.OwnerDraw = true;
            this.menuItem2.Text = "-";
            // 
            // filePrintMenuItem
            // 
            this.filePrintMenuItem.ImageIndex = 3;
            this.filePrintMenuItem.Index = 9;
            this.filePrintMenuItem.OwnerDraw = true;
            this.filePrintMenuItem.Text = "&Print...";
            this.filePrintMenuItem.Click += new System.EventHandler(this.filePrintMenuItem_Click);
            // 
            // filePageSetupMenuItem
            // 
            this.filePageSetupMenuItem.Index = 10;
            this.filePageSetupMenuItem.OwnerDraw = true;
            this.filePageSetupMenuItem.Text = "Page Se&tup...";
            this.filePageSetupMenuItem.Click += new System.EventHandler(this.filePageSetupMenuItem_Click);
            // 
            // filePrintPreviewMenuItem
            // 
            this.filePrintPreviewMenuItem.ImageIndex = 4;
            this.filePrintPreviewMenuItem.Index = 11;
            this.filePrintPreviewMenuItem.OwnerDraw = true;
            this.filePrintPreviewMenuItem.Text = "Print Previe&w...";
            this.filePrintPreviewMenuItem.Click += new System.EventHandler(this.filePrintPreviewMenuItem_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 12;
            this.menuItem4.OwnerDraw = true;
            this.menuItem4.Text = "-";
            // 
            // fileExitMenuItem
            // 
            this.fileExitMenuItem.Index = 13;
            this.fileExitMenuItem.OwnerDraw = true;
            this.fileExitMenuItem.Text = "E&xit";
            this.fileExitMenuItem.Click += new System.EventHandler(this.fileExitMenuItem_Click);
            // 
            // positionPanel
            // 
            this.positionPanel.Name = "positionPanel";
            this.positionPanel.Width = 150;
            // 
            // languageMenuItem
            // 
            this.languageMenuItem.Index = 4;
            this.languageMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.languageLoadFromEncryptedXmlMenuItem,
            this.languageSaveToEncryptedXmlMenuItem,
            this.languageBar1MenuItem,
            this.languageDynamicallyCreateMenuItem,
            this.languageReparseDocumentMenuItem,
            this.menuItem5,
            this.languageNoneMenuItem,
            this.menuItem11,
            this.languageCSharpAddonMenuItem,
            this.languageVBAddonMenuItem,
            this.menuItem1,
            this.languageXMLAddonMenuItem,
            this.menuItem12,
            this.languageSimpleAddonMenuItem,
            this.languageCustomAddonMenuItem,
            this.menuItem6,
            this.languageAssemblyMenuItem,
            this.languageBatchFileMenuItem,
            this.languageCMenuItem,
            this.languageCSharpMenuItem,
            this.languageCppMenuItem,
            this.languageCSSMenuItem,
            this.languageHTMLMenuItem,
            this.languageINIFileMenuItem,
            this.languageJavaMenuItem,
            this.languageJScriptMenuItem,
            this.languageJsonMenuItem,
            this.languageLuaMenuItem,
            this.languageMsilMenuItem,
            this.languagePascalMenuItem,
            this.languagePerlMenuItem,
            this.languagePHPMenuItem,
            this.languagePowerShellMenuItem,
            this.languagePythonMenuItem,
            this.languageRtfMenuItem,
            this.languageRubyMenuItem,
            this.languageSQLMenuItem,
            this.languageVBDotNetMenuItem,
            this.languageVBScriptMenuItem,
            this.languageXAMLMenuItem,
            this.languageXMLMenuItem,
            this.languageCustomDynamicMenuItem});
            this.languageMenuItem.OwnerDraw = true;
            this.languageMenuItem.Text = "&Language";
            // 
            // languageLoadFromEncryptedXmlMenuItem
            // 
            this.languageLoadFromEncryptedXmlMenuItem.Index = 0;
            this.languageLoadFromEncryptedXmlMenuItem.OwnerDraw = true;
            this.languageLoadFromEncryptedXmlMenuItem.Text = "Load from Encrypted XML...";
            this.languageLoadFromEncryptedXmlMenuItem.Click += new System.EventHandler(this.languageLoadFromEncryptedXmlMenuItem_Click);
            // 
            // languageSaveToEncryptedXmlMenuItem
            // 
            this.languageSaveToEncryptedXmlMenuItem.Index = 1;
            this.languageSaveToEncryptedXmlMenuItem.OwnerDraw = true;
            this.languageSaveToEncryptedXmlMenuItem.RadioCheck = true;
            this.languageSaveToEncryptedXmlMenuItem.Text = "Save to Encrypted XML...";
            this.languageSaveToEncryptedXmlMenuItem.Click += new System.EventHandler(this.languageSaveToEncryptedXmlMenuItem_Click);
            // 
            // languageBar1MenuItem
            // 
            this.languageBar1MenuItem.Index = 2;
            this.languageBar1MenuItem.OwnerDraw = true;
            this.languageBar1MenuItem.Text = "-";
            // 
            // languageDynamicallyCreateMenuItem
            // 
            this.languageDynamicallyCreateMenuItem.Index = 3;
            this.languageDynamicallyCreateMenuItem.OwnerDraw = true;
            this.languageDynamicallyCreateMenuItem.Text = "Dynamically Create";
            this.languageDynamicallyCreateMenuItem.Click += new System.EventHandler(this.languageDynamicallyCreateMenuItem_Click);
            // 
            // languageReparseDocumentMenuItem
            // 
            this.languageReparseDocumentMenuItem.Index = 4;
            this.languageReparseDocumentMenuItem.OwnerDraw = true;
            this.languageReparseDocumentMenuItem.Text = "Reparse Document";
            this.languageReparseDocumentMenuItem.Click += new System.EventHandler(this.languageReparseDocumentMenuItem_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 5;
            this.menuItem5.OwnerDraw = true;
            this.menuItem5.Text = "-";
            // 
            // languageNoneMenuItem
            // 
            this.languageNoneMenuItem.Checked = true;
            this.languageNoneMenuItem.Index = 6;
            this.languageNoneMenuItem.OwnerDraw = true;
            this.languageNoneMenuItem.RadioCheck = true;
            this.languageNoneMenuItem.Text = "&None (Turns off parsing)";
            this.languageNoneMenuItem.Click += new System.EventHandler(this.languageNoneMenuItem_Click);
            // 
            // menuItem11
            // 
            this.menuItem11.Index = 7;
            this.menuItem11.OwnerDraw = true;
            this.menuItem11.Text = "-";
            // 
            // languageCSharpAddonMenuItem
            // 
            this.languageCSharpAddonMenuItem.Index = 8;
            this.languageCSharpAddonMenuItem.OwnerDraw = true;
            this.languageCSharpAddonMenuItem.Text = "C# Add-on (Sold separately in .NET Languages Add-on)";
            this.languageCSharpAddonMenuItem.Click += new System.EventHandler(this.languageCSharpAddonMenuItem_Click);
            // 
            // languageVBAddonMenuItem
            // 
            this.languageVBAddonMenuItem.Index = 9;
            this.languageVBAddonMenuItem.OwnerDraw = true;
            this.languageVBAddonMenuItem.Text = "VB.NET Add-on (Sold separately in .NET Languages Add-on)";
            this.languageVBAddonMenuItem.Click += new System.EventHandler(this.languageVBAddonMenuItem_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 10;
            this.menuItem1.OwnerDraw = true;
            this.menuItem1.Text = "-";
            // 
            // languageXMLAddonMenuItem
            // 
            this.languageXMLAddonMenuItem.Index = 11;
            this.languageXMLAddonMenuItem.OwnerDraw = true;
            this.languageXMLAddonMenuItem.Text = "XML Add-on (Sold separately in Web Languages Add-on)";
            this.languageXMLAddonMenuItem.Click += new System.EventHandler(this.languageXMLAddonMenuItem_Click);
            // 
            // menuItem12
            // 
            this.menuItem12.Index = 12;
            this.menuItem12.OwnerDraw = true;
            this.menuItem12.Text = "-";
            // 
            // languageSimpleAddonMenuItem
            // 
            this.languageSimpleAddonMenuItem.Index = 13;
            this.languageSimpleAddonMenuItem.OwnerDraw = true;
            this.languageSimpleAddonMenuItem.Text = "Simple Add-on (Full source in sample project)";
            this.languageSimpleAddonMenuItem.Click += new System.EventHandler(this.languageSimpleAddonMenuItem_Click);
            // 
            // languageCustomAddonMenuItem
            // 
            this.languageCustomAddonMenuItem.Index = 14;
            this.languageCustomAddonMenuItem.OwnerDraw = true;
            this.languageCustomAddonMenuItem.Text = "Custom Add-on...";
            this.languageCustomAddonMenuItem.Click += new System.EventHandler(this.languageCustomAddonMenuItem_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 15;
            this.menuItem6.OwnerDraw = true;
            this.menuItem6.Text = "-";
            // 
            // languageAssemblyMenuItem
            // 
            this.languageAssemblyMenuItem.Index = 16;
            this.languageAssemblyMenuItem.OwnerDraw = true;
            this.languageAssemblyMenuItem.Text = "Assembl&y";
            this.languageAssemblyMenuItem.Click += new System.EventHandler(this.languageAssemblyMenuItem_Click);
            // 
            // languageBatchFileMenuItem
            // 
            this.languageBatchFileMenuItem.Index = 17;
            this.languageBatchFileMenuItem.OwnerDraw = true;
            this.languageBatchFileMenuItem.Text = "&Batch File";
            this.languageBatchFileMenuItem.Click += new System.EventHandler(this.languageBatchFileMenuItem_Click);
            // 
            // languageCMenuItem
            // 
            this.languageCMenuItem.Index = 18;
            this.languageCMenuItem.OwnerDraw = true;
            this.languageCMenuItem.RadioCheck = true;
            this.languageCMenuItem.Text = "C";
            this.languageCMenuItem.Click += new System.EventHandler(this.languageCMenuItem_Click);
            // 
            // languageCSharpMenuItem
            // 
            this.languageCSharpMenuItem.Index = 19;
            this.languageCSharpMenuItem.OwnerDraw = true;
            this.languageCSharpMenuItem.RadioCheck = true;
            this.languageCSharpMenuItem.Text = "&C#";
            this.languageCSharpMenuItem.Click += new System.EventHandler(this.languageCSharpMenuItem_Click);
            // 
            // languageCppMenuItem
            // 
            this.languageCppMenuItem.Index = 20;
            this.languageCppMenuItem.OwnerDraw = true;
            this.languageCppMenuItem.RadioCheck = true;
            this.languageCppMenuItem.Text = "C++";
            this.languageCppMenuItem.Click += new System.EventHandler(this.languageCppMenuItem_Click);
            // 
            // languageCSSMenuItem
            // 
            this.languageCSSMenuItem.Index = 21;
            this.languageCSSMenuItem.OwnerDraw = true;
            this.languageCSSMenuItem.RadioCheck = true;
            this.languageCSSMenuItem.Text = "C&SS";
            this.languageCSSMenuItem.Click += new System.EventHandler(this.languageCSSMenuItem_Click);
            // 
            // languageHTMLMenuItem
            // 
            this.languageHTMLMenuItem.Index = 22;
            this.languageHTMLMenuItem.OwnerDraw = true;
            this.languageHTMLMenuItem.RadioCheck = true;
            this.languageHTMLMenuItem.Text = "&HTML";
            this.languageHTMLMenuItem.Click += new System.EventHandler(this.languageHTMLMenuItem_Click);
            // 
            // languageINIFileMenuItem
            // 
            this.languageINIFileMenuItem.Index = 23;
            this.languageINIFileMenuItem.OwnerDraw = true;
            this.languageINIFileMenuItem.RadioCheck = true;
            this.languageINIFileMenuItem.Text = "&INI File";
            this.languageINIFileMenuItem.Click += new System.EventHandler(this.languageINIFileMenuItem_Click);
            // 
            // languageJavaMenuItem
            // 
            this.languageJavaMenuItem.Index = 24;
            this.languageJavaMenuItem.OwnerDraw = true;
            this.languageJavaMenuItem.Text = "J&ava";
            this.languageJavaMenuItem.Click += new System.EventHandler(this.languageJavaMenuItem_Click);
            // 
            // languageJScriptMenuItem
            // 
            this.languageJScriptMenuItem.Index = 25;
            this.languageJScriptMenuItem.OwnerDraw = true;
            this.languageJScriptMenuItem.RadioCheck = true;
            this.languageJScriptMenuItem.Text = "&JScript";
            this.languageJScriptMenuItem.Click += new System.EventHandler(this.languageJScriptMenuItem_Click);
            // 
            // languageJsonMenuItem
            //
            this.languageJsonMenuItem.Index = 26;
            this.languageJsonMenuItem.OwnerDraw = true;
            this.languageJsonMenuItem.RadioCheck = true;
            this.languageJsonMenuItem.Text = "JS&ON";
            this.languageJsonMenuItem.Click += new System.EventHandler(this.languageJsonMenuItem_Click);
            //
            // languageLuaMenuItem
            // 
            this.languageLuaMenuItem.Index = 27;
            this.languageLuaMenuItem.OwnerDraw = true;
            this.languageLuaMenuItem.RadioCheck = true;
            this.languageLuaMenuItem.Text = "&Lua";
            this.languageLuaMenuItem.Click += new System.EventHandler(this.languageLuaMenuItem_Click);
            // 
            // languageMsilMenuItem
            // 
            this.languageMsilMenuItem.Index = 28;
            this.languageMsilMenuItem.OwnerDraw = true;
            this.languageMsilMenuItem.RadioCheck = true;
            this.languageMsilMenuItem.Text = "&MSIL";
            this.languageMsilMenuItem.Click += new System.EventHandler(this.languageMsilMenuItem_Click);
            // 
            // languagePascalMenuItem
            // 
            this.languagePascalMenuItem.Index = 29;
            this.languagePascalMenuItem.OwnerDraw = true;
            this.languagePascalMenuItem.Text = "&Pascal";
            this.languagePascalMenuItem.Click += new System.EventHandler(this.languagePascalMenuItem_Click);
            // 
            // languagePerlMenuItem
            // 
            this.languagePerlMenuItem.Index = 30;
            this.languagePerlMenuItem.OwnerDraw = true;
            this.languagePerlMenuItem.Text = "P&erl";
            this.languagePerlMenuItem.Click += new System.EventHandler(this.languagePerlMenuItem_Click);
            // 
            // languagePHPMenuItem
            // 
            this.languagePHPMenuItem.Index = 31;
            this.languagePHPMenuItem.OwnerDraw = true;
            this.languagePHPMenuItem.Text = "&PHP";
            this.languagePHPMenuItem.Click += new System.EventHandler(this.languagePHPMenuItem_Click);
            // 
            // languagePowerShellMenuItem
            // 
            this.languagePowerShellMenuItem.Index = 32;
            this.languagePowerShellMenuItem.OwnerDraw = true;
            this.languagePowerShellMenuItem.RadioCheck = true;
            this.languagePowerShellMenuItem.Text = "Po&werShell";
            this.languagePowerShellMenuItem.Click += new System.EventHandler(this.languagePowerShellMenuItem_Click);
            // 
            // languagePythonMenuItem
            // 
            this.languagePythonMenuItem.Index = 33;
            this.languagePythonMenuItem.OwnerDraw = true;
            this.languagePythonMenuItem.RadioCheck = true;
            this.languagePythonMenuItem.Text = "P&ython";
            this.languagePythonMenuItem.Click += new System.EventHandler(this.languagePythonMenuItem_Click);
            // 
            // languageRtfMenuItem
            // 
            this.languageRtfMenuItem.Index = 34;
            this.languageRtfMenuItem.OwnerDraw = true;
            this.languageRtfMenuItem.RadioCheck = true;
            this.languageRtfMenuItem.Text = "RT&F";
            this.languageRtfMenuItem.Click += new System.EventHandler(this.languageRtfMenuItem_Click);
            // 
            // languageRubyMenuItem
            // 
            this.languageRubyMenuItem.Index = 35;
            this.languageRubyMenuItem.OwnerDraw = true;
            this.languageRubyMenuItem.RadioCheck = true;
            this.languageRubyMenuItem.Text = "R&uby";
            this.languageRubyMenuItem.Click += new System.EventHandler(this.languageRubyMenuItem_Click);
            // 
            // languageSQLMenuItem
            // 
            this.languageSQLMenuItem.Index = 36;
            this.languageSQLMenuItem.OwnerDraw = true;
            this.languageSQLMenuItem.RadioCheck = true;
            this.languageSQLMenuItem.Text = "S&QL";
            this.languageSQLMenuItem.Click += new System.EventHandler(this.languageSQLMenuItem_Click);
            // 
            // languageVBDotNetMenuItem
            // 
            this.languageVBDotNetMenuItem.Index = 37;
            this.languageVBDotNetMenuItem.OwnerDraw = true;
            this.languageVBDotNetMenuItem.RadioCheck = true;
            this.languageVBDotNetMenuItem.Text = "&VB.NET";
            this.languageVBDotNetMenuItem.Click += new System.EventHandler(this.languageVBDotNetMenuItem_Click);
            // 
            // languageVBScriptMenuItem
            // 
            this.languageVBScriptMenuItem.Index = 38;
            this.languageVBScriptMenuItem.OwnerDraw = true;
            this.languageVBScriptMenuItem.RadioCheck = true;
            this.languageVBScriptMenuItem.Text = "VBScrip&t";
            this.languageVBScriptMenuItem.Click += new System.EventHandler(this.languageVBScriptMenuItem_Click);
            // 
            // languageXAMLMenuItem
            // 
            this.languageXAMLMenuItem.Index = 39;
            this.languageXAMLMenuItem.OwnerDraw = true;
            this.languageXAMLMenuItem.Text = "XAML";
            this.languageXAMLMenuItem.Click += new System.EventHandler(this.languageXAMLMenuItem_Click);
            // 
            // languageXMLMenuItem
            // 
            this.languageXMLMenuItem.Index = 40;
            this.languageXMLMenuItem.OwnerDraw = true;
            this.languageXMLMenuItem.RadioCheck = true;
            this.languageXMLMenuItem.Text = "&XML";
            this.languageXMLMenuItem.Click += new System.EventHandler(this.languageXMLMenuItem_Click);
            // 
            // languageCustomDynamicMenuItem
            // 
            this.languageCustomDynamicMenuItem.Index = 41;
            this.languageCustomDynamicMenuItem.OwnerDraw = true;
            this.languageCustomDynamicMenuItem.Text = "Custom Dynamic...";
            this.languageCustomDynamicMenuItem.Click += new System.EventHandler(this.languageCustomDynamicMenuItem_Click);
            // 
            // statusBar
            // 
            this.statusBar.Location = new System.Drawing.Point(0, 516);
            this.statusBar.Name = "statusBar";
            this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.positionPanel,
            this.languagePanel,
            this.statePanel,
            this.tokenPanel,
            this.hierarchyLevelPanel,
            this.messagePanel});
            this.statusBar.ShowPanels = true;
            this.statusBar.Size = new System.Drawing.Size(800, 21);
            this.statusBar.TabIndex = 3;
            // 
            // languagePanel
            // 
            this.languagePanel.Name = "languagePanel";
            this.languagePanel.Width = 50;
            // 
            // statePanel
            // 
            this.statePanel.Name = "statePanel";
            this.statePanel.Width = 150;
            // 
            // tokenPanel
            // 
            this.tokenPanel.Name = "tokenPanel";
            this.tokenPanel.Width = 250;
            // 
            // hierarchyLevelPanel
            // 
            this.hierarchyLevelPanel.Name = "hierarchyLevelPanel";
            this.hierarchyLevelPanel.Width = 25;
            // 
            // messagePanel
            // 
            this.messagePanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.messagePanel.Name = "messagePanel";
            this.messagePanel.Text = "Ready";
            this.messagePanel.Width = 158;
            // 
            // editRedoMenuItem
            // 
            this.editRedoMenuItem.Enabled = false;
            this.editRedoMenuItem.ImageIndex = 10;
            this.editRedoMenuItem.Index = 1;
            this.editRedoMenuItem.OwnerDraw = true;
            this.editRedoMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftZ;
            this.editRedoMenuItem.Text = "&Redo";
            this.editRedoMenuItem.Click += new System.EventHandler(this.editRedoMenuItem_Click);
            // 
            // editNextBookmarkMenuItem
            // 
            this.editNextBookmarkMenuItem.ImageIndex = 20;
            this.editNextBookmarkMenuItem.Index = 3;
            this.editNextBookmarkMenuItem.OwnerDraw = true;
            this.editNextBookmarkMenuItem.Text = "Next Bookmark";
            this.editNextBookmarkMenuItem.Click += new System.EventHandler(this.editNextBookmarkMenuItem_Click);
            // 
            // editClearBookmarksMenuItem
            // 
            this.editClearBookmarksMenuItem.ImageIndex = 21;
            this.editClearBookmarksMenuItem.Index = 4;
            this.editClearBookmarksMenuItem.OwnerDraw = true;
            this.editClearBookmarksMenuItem.Text = "Clear Bookmarks";
            this.editClearBookmarksMenuItem.Click += new System.EventHandler(this.editClearBookmarksMenuItem_Click);
            // 
            // editDeleteMenuItem
            // 
            this.editDeleteMenuItem.ImageIndex = 8;
            this.editDeleteMenuItem.Index = 8;
            this.editDeleteMenuItem.OwnerDraw = true;
            this.editDeleteMenuItem.Text = "&Delete";
            this.editDeleteMenuItem.Click += new System.EventHandler(this.editDeleteMenuItem_Click);
            // 
            // editCopyMenuItem
            // 
            this.editCopyMenuItem.ImageIndex = 6;
            this.editCopyMenuItem.Index = 5;
            this.editCopyMenuItem.OwnerDraw = true;
            this.editCopyMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            this.editCopyMenuItem.Text = "&Copy";
            this.editCopyMenuItem.Click += new System.EventHandler(this.editCopyMenuItem_Click);
            // 
            // editPasteMenuItem
            // 
            this.editPasteMenuItem.ImageIndex = 7;
            this.editPasteMenuItem.Index = 7;
            this.editPasteMenuItem.OwnerDraw = true;
            this.editPasteMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            this.editPasteMenuItem.Text = "&Paste";
            this.editPasteMenuItem.Click += new System.EventHandler(this.editPasteMenuItem_Click);
            // 
            // editMenuItem
            // 
            this.editMenuItem.Index = 1;
            this.editMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.editUndoMenuItem,
            this.editRedoMenuItem,
            this.editSeparatorMenuItem,
            this.editCutMenuItem,
            this.editCutAndAppendMenuItem,
            this.editCopyMenuItem,
            this.editCopyAndAppendMenuItem,
            this.editPasteMenuItem,
            this.editDeleteMenuItem,
            this.editSeparator3MenuItem,
            this.editMarkLineModificationsMenuItem,
            this.editHighlightCurrentLineMenuItem,
            this.editShowColumnGuideMenuItem,
            this.editSeparator4MenuItem,
            this.editAdvancedMenuItem,
            this.editBookmarksMenuItem,
            this.editSeparator5MenuItem,
            this.editInsertFileAsTextMenuItem,
            this.editInsertCodeSnippetMenuItem});
            this.editMenuItem.OwnerDraw = true;
            this.editMenuItem.Text = "&Edit";
            this.editMenuItem.Popup += new System.EventHandler(this.editMenuItem_Popup);
            // 
            // editUndoMenuItem
            // 
            this.editUndoMenuItem.Enabled = false;
            this.editUndoMenuItem.ImageIndex = 9;
            this.editUndoMenuItem.Index = 0;
            this.editUndoMenuItem.OwnerDraw = true;
            this.editUndoMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            this.editUndoMenuItem.Text = "&Undo";
            this.editUndoMenuItem.Click += new System.EventHandler(this.editUndoMenuItem_Click);
            // 
            // editCutMenuItem
            // 
            this.editCutMenuItem.ImageIndex = 5;
            this.editCutMenuItem.Index = 3;
            this.editCutMenuItem.OwnerDraw = true;
            this.editCutMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            this.editCutMenuItem.Text = "Cu&t";
            this.editCutMenuItem.Click += new System.EventHandler(this.editCutMenuItem_Click);
            // 
            // editCutAndAppendMenuItem
            // 
            this.editCutAndAppendMenuItem.Index = 4;
            this.editCutAndAppendMenuItem.OwnerDraw = true;
            this.editCutAndAppendMenuItem.Text = "Cut/Append";
            this.editCutAndAppendMenuItem.Click += new System.EventHandler(this.editCutAndAppendMenuItem_Click);
            // 
            // editCopyAndAppendMenuItem
            // 
            this.editCopyAndAppendMenuItem.Index = 6;
            this.editCopyAndAppendMenuItem.OwnerDraw = true;
            this.editCopyAndAppendMenuItem.Text = "Copy/Append";
            this.editCopyAndAppendMenuItem.Click += new System.EventHandler(this.editCopyAndAppendMenuItem_Click);
            // 
            // editSeparator3MenuItem
            // 
            this.editSeparator3MenuItem.Index = 9;
            this.editSeparator3MenuItem.OwnerDraw = true;
            this.editSeparator3MenuItem.Text = "-";
            // 
            // editMarkLineModificationsMenuItem
            // 
            this.editMarkLineModificationsMenuItem.Checked = true;
            this.editMarkLineModificationsMenuItem.Index = 10;
            this.editMarkLineModificationsMenuItem.OwnerDraw = true;
            this.editMarkLineModificationsMenuItem.Text = "Mark Line Modifications";
            this.editMarkLineModificationsMenuItem.Click += new System.EventHandler(this.editMarkLineModificationsMenuItem_Click);
            // 
            // editHighlightCurrentLineMenuItem
            // 
            this.editHighlightCurrentLineMenuItem.Index = 11;
            this.editHighlightCurrentLineMenuItem.OwnerDraw = true;
            this.editHighlightCurrentLineMenuItem.Text = "Highlight Current Line";
            this.editHighlightCurrentLineMenuItem.Click += new System.EventHandler(this.editHighlightCurrentLineMenuItem_Click);
            // 
            // editShowColumnGuideMenuItem
            // 
            this.editShowColumnGuideMenuItem.Index = 12;
            this.editShowColumnGuideMenuItem.OwnerDraw = true;
            this.editShowColumnGuideMenuItem.Text = "Show Column 80 Guide";
            this.editShowColumnGuideMenuItem.Click += new System.EventHandler(this.editShowColumnGuideMenuItem_Click);
            // 
            // editSeparator4MenuItem
            // 
            this.editSeparator4MenuItem.Index = 13;
            this.editSeparator4MenuItem.OwnerDraw = true;
            this.editSeparator4MenuItem.Text = "-";
            // 
            // editAdvancedMenuItem
            // 
            this.editAdvancedMenuItem.Index = 14;
            this.editAdvancedMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.editIndentMenuItem,
            this.editOutdentMenuItem,
            this.menuItem13,
            this.editConvertTabsToSpacesMenuItem,
            this.editConvertSpacesToTabsMenuItem,
            this.editTabifySelectedLinesMenuItem,
            this.editUntabifySelectedLinesMenuItem,
            this.menuItem8,
            this.editCommentSelectionMenuItem,
            this.editUncommentSelectionMenuItem,
            this.menuItem7,
            this.editMakeUppercaseMenuItem,
            this.editMakeLowercaseMenuItem,
            this.editToggleCaseMenuItem,
            this.editCapitalizeMenuItem,
            this.menuItem9,
            this.editDeleteHorizontalWhitespaceMenuItem,
            this.editTrimTrailingWhitespaceMenuItem,
            this.editDeleteLineMenuItem,
            this.editDuplicateLineMenuItem,
            this.editDeleteBlankLinesMenuItem,
            this.menuItem10,
            this.editTransposeLinesMenuItem,
            this.editTransposeWordsMenuItem,
            this.editTransposeCharactersMenuItem});
            this.editAdvancedMenuItem.OwnerDraw = true;
            this.editAdvancedMenuItem.Text = "Advanced";
            // 
            // editIndentMenuItem
            // 
            this.editIndentMenuItem.ImageIndex = 14;
            this.editIndentMenuItem.Index = 0;
            this.editIndentMenuItem.OwnerDraw = true;
            this.editIndentMenuItem.Text = "Indent";
            this.editIndentMenuItem.Click += new System.EventHandler(this.editIndentMenuItem_Click);
            // 
            // editOutdentMenuItem
            // 
            this.editOutdentMenuItem.ImageIndex = 13;
            this.editOutdentMenuItem.Index = 1;
            this.editOutdentMenuItem.OwnerDraw = true;
            this.editOutdentMenuItem.Text = "Outdent";
            this.editOutdentMenuItem.Click += new System.EventHandler(this.editOutdentMenuItem_Click);
            // 
            // menuItem13
            // 
            this.menuItem13.Index = 2;
            this.menuItem13.OwnerDraw = true;
            this.menuItem13.Text = "-";
            // 
            // editConvertTabsToSpacesMenuItem
            // 
            this.editConvertTabsToSpacesMenuItem.Index = 3;
            this.editConvertTabsToSpacesMenuItem.OwnerDraw = true;
            this.editConvertTabsToSpacesMenuItem.Text = "Convert Tabs to Spaces";
            this.editConvertTabsToSpacesMenuItem.Click += new System.EventHandler(this.editConvertTabsToSpacesMenuItem_Click);
            // 
            // editConvertSpacesToTabsMenuItem
            // 
            this.editConvertSpacesToTabsMenuItem.Index = 4;
            this.editConvertSpacesToTabsMenuItem.OwnerDraw = true;
            this.editConvertSpacesToTabsMenuItem.Text = "Convert Spaces to Tabs";
            this.editConvertSpacesToTabsMenuItem.Click += new System.EventHandler(this.editConvertSpacesToTabsMenuItem_Click);
            // 
            // editTabifySelectedLinesMenuItem
            // 
            this.editTabifySelectedLinesMenuItem.Index = 5;
            this.editTabifySelectedLinesMenuItem.OwnerDraw = true;
            this.editTabifySelectedLinesMenuItem.Text = "Tabify Selected Lines";
            this.editTabifySelectedLinesMenuItem.Click += new System.EventHandler(this.editTabifySelectedLinesMenuItem_Click);
            // 
            // editUntabifySelectedLinesMenuItem
            // 
            this.editUntabifySelectedLinesMenuItem.Index = 6;
            this.editUntabifySelectedLinesMenuItem.OwnerDraw = true;
            this.editUntabifySelectedLinesMenuItem.Text = "Untabify Selected Lines";
            this.editUntabifySelectedLinesMenuItem.Click += new System.EventHandler(this.editUntabifySelectedLinesMenuItem_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 7;
            this.menuItem8.OwnerDraw = true;
            this.menuItem8.Text = "-";
            // 
            // editCommentSelectionMenuItem
            // 
            this.editCommentSelectionMenuItem.ImageIndex = 15;
            this.editCommentSelectionMenuItem.Index = 8;
            this.editCommentSelectionMenuItem.OwnerDraw = true;
            this.editCommentSelectionMenuItem.Text = "Comment Selection";
            this.editCommentSelectionMenuItem.Click += new System.EventHandler(this.editCommentSelectionMenuItem_Click);
            // 
            // editUncommentSelectionMenuItem
            // 
            this.editUncommentSelectionMenuItem.ImageIndex = 16;
            this.editUncommentSelectionMenuItem.Index = 9;
            this.editUncommentSelectionMenuItem.OwnerDraw = true;
            this.editUncommentSelectionMenuItem.Text = "Uncomment Selection";
            this.editUncommentSelectionMenuItem.Click += new System.EventHandler(this.editUncommentSelectionMenuItem_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 10;
            this.menuItem7.OwnerDraw = true;
            this.menuItem7.Text = "-";
            // 
            // editMakeUppercaseMenuItem
            // 
            this.editMakeUppercaseMenuItem.Index = 11;
            this.editMakeUppercaseMenuItem.OwnerDraw = true;
            this.editMakeUppercaseMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftU;
            this.editMakeUppercaseMenuItem.Text = "Make Uppercase";
            this.editMakeUppercaseMenuItem.Click += new System.EventHandler(this.editMakeUppercaseMenuItem_Click);
            // 
            // editMakeLowercaseMenuItem
            // 
            this.editMakeLowercaseMenuItem.Index = 12;
            this.editMakeLowercaseMenuItem.OwnerDraw = true;
            this.editMakeLowercaseMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlU;
            this.editMakeLowercaseMenuItem.Text = "Make Lowercase";
            this.editMakeLowercaseMenuItem.Click += new System.EventHandler(this.editMakeLowercaseMenuItem_Click);
            // 
            // editToggleCaseMenuItem
            // 
            this.editToggleCaseMenuItem.Index = 13;
            this.editToggleCaseMenuItem.OwnerDraw = true;
            this.editToggleCaseMenuItem.Text = "Toggle Case";
            this.editToggleCaseMenuItem.Click += new System.EventHandler(this.editToggleCaseMenuItem_Click);
            // 
            // editCapitalizeMenuItem
            // 
            this.editCapitalizeMenuItem.Index = 14;
            this.editCapitalizeMenuItem.OwnerDraw = true;
            this.editCapitalizeMenuItem.Text = "Capitalize";
            this.editCapitalizeMenuItem.Click += new System.EventHandler(this.editCapitalizeMenuItem_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 15;
            this.menuItem9.OwnerDraw = true;
            this.menuItem9.Text = "-";
            // 
            // editDeleteHorizontalWhitespaceMenuItem
            // 
            this.editDeleteHorizontalWhitespaceMenuItem.Index = 16;
            this.editDeleteHorizontalWhitespaceMenuItem.OwnerDraw = true;
            this.editDeleteHorizontalWhitespaceMenuItem.Text = "Delete Horizontal Whitespace";
            this.editDeleteHorizontalWhitespaceMenuItem.Click += new System.EventHandler(this.editDeleteHorizontalWhitespaceMenuItem_Click);
            // 
            // editTrimTrailingWhitespaceMenuItem
            // 
            this.editTrimTrailingWhitespaceMenuItem.Index = 17;
            this.editTrimTrailingWhitespaceMenuItem.OwnerDraw = true;
            this.editTrimTrailingWhitespaceMenuItem.Text = "Trim Trailing Whitespace";
            this.editTrimTrailingWhitespaceMenuItem.Click += new System.EventHandler(this.editTrimTrailingWhitespaceMenuItem_Click);
            // 
            // editDeleteLineMenuItem
            // 
            this.editDeleteLineMenuItem.Index = 18;
            this.editDeleteLineMenuItem.OwnerDraw = true;
            this.editDeleteLineMenuItem.Text = "Delete Line";
            this.editDeleteLineMenuItem.Click += new System.EventHandler(this.editDeleteLineMenuItem_Click);
            // 
            // editDuplicateLineMenuItem
            // 
            this.editDuplicateLineMenuItem.Index = 19;
            this.editDuplicateLineMenuItem.OwnerDraw = true;
            this.editDuplicateLineMenuItem.Text = "Duplicate Line";
            this.editDuplicateLineMenuItem.Click += new System.EventHandler(this.editDuplicateLineMenuItem_Click);
            // 
            // editDeleteBlankLinesMenuItem
            // 
            this.editDeleteBlankLinesMenuItem.Index = 20;
            this.editDeleteBlankLinesMenuItem.OwnerDraw = true;
            this.editDeleteBlankLinesMenuItem.Text = "Delete Blank Lines";
            this.editDeleteBlankLinesMenuItem.Click += new System.EventHandler(this.editDeleteBlankLinesMenuItem_Click);
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 21;
            this.menuItem10.OwnerDraw = true;
            this.menuItem10.Text = "-";
            // 
            // editTransposeLinesMenuItem
            // 
            this.editTransposeLinesMenuItem.Index = 22;
            this.editTransposeLinesMenuItem.OwnerDraw = true;
            this.editTransposeLinesMenuItem.Text = "Transpose Lines";
            this.editTransposeLinesMenuItem.Click += new System.EventHandler(this.editTransposeLinesMenuItem_Click);
            // 
            // editTransposeWordsMenuItem
            // 
            this.editTransposeWordsMenuItem.Index = 23;
            this.editTransposeWordsMenuItem.OwnerDraw = true;
            this.editTransposeWordsMenuItem.Text = "Transpose Words";
            this.editTransposeWordsMenuItem.Click += new System.EventHandler(this.editTransposeWordsMenuItem_Click);
            // 
            // editTransposeCharactersMenuItem
            // 
            this.editTransposeCharactersMenuItem.Index = 24;
            this.editTransposeCharactersMenuItem.OwnerDraw = true;
            this.editTransposeCharactersMenuItem.Text = "Transpose Characters";
            this.editTransposeCharactersMenuItem.Click += new System.EventHandler(this.editTransposeCharactersMenuItem_Click);
            // 
            // editBookmarksMenuItem
            // 
            this.editBookmarksMenuItem.Index = 15;
            this.editBookmarksMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.editToggleBookmarkMenuItem,
            this.editEnableBookmarkMenuItem,
            this.editPreviousBookmarkMenuItem,
            this.editNextBookmarkMenuItem,
            this.editClearBookmarksMenuItem});
            this.editBookmarksMenuItem.OwnerDraw = true;
            this.editBookmarksMenuItem.Text = "Bookmarks";
            // 
            // editToggleBookmarkMenuItem
            // 
            this.editToggleBookmarkMenuItem.ImageIndex = 17;
            this.editToggleBookmarkMenuItem.Index = 0;
            this.editToggleBookmarkMenuItem.OwnerDraw = true;
            this.editToggleBookmarkMenuItem.Text = "Toggle Bookmark";
            this.editToggleBookmarkMenuItem.Click += new System.EventHandler(this.editToggleBookmarkMenuItem_Click);
            // 
            // editEnableBookmarkMenuItem
            // 
            this.editEnableBookmarkMenuItem.ImageIndex = 18;
            this.editEnableBookmarkMenuItem.Index = 1;
            this.editEnableBookmarkMenuItem.OwnerDraw = true;
            this.editEnableBookmarkMenuItem.Text = "Enable Bookmark";
            this.editEnableBookmarkMenuItem.Click += new System.EventHandler(this.editEnableBookmarkMenuItem_Click);
            // 
            // editPreviousBookmarkMenuItem
            // 
            this.editPreviousBookmarkMenuItem.ImageIndex = 19;
            this.editPreviousBookmarkMenuItem.Index = 2;
            this.editPreviousBookmarkMenuItem.OwnerDraw = true;
            this.editPreviousBookmarkMenuItem.Text = "Previous Bookmark";
            this.editPreviousBookmarkMenuItem.Click += new System.EventHandler(this.editPreviousBookmarkMenuItem_Click);
            // 
            // editSeparator5MenuItem
            // 
            this.editSeparator5MenuItem.Index = 16;
            this.editSeparator5MenuItem.OwnerDraw = true;
            this.editSeparator5MenuItem.Text = "-";
            // 
            // editInsertFileAsTextMenuItem
            // 
            this.editInsertFileAsTextMenuItem.Index = 17;
            this.editInsertFileAsTextMenuItem.OwnerDraw = true;
            this.editInsertFileAsTextMenuItem.Text = "Insert File as Text...";
            this.editInsertFileAsTextMenuItem.Click += new System.EventHandler(this.editInsertFileAsTextMenuItem_Click);
            // 
            // editInsertCodeSnippetMenuItem
            // 
            this.editInsertCodeSnippetMenuItem.Index = 18;
            this.editInsertCodeSnippetMenuItem.OwnerDraw = true;
            this.editInsertCodeSnippetMenuItem.Text = "Insert Code Snippet";
            this.editInsertCodeSnippetMenuItem.Click += new System.EventHandler(this.editInsertCodeSnippetMenuItem_Click);
            // 
            // outliningMenuItem
            // 
            this.outliningMenuItem.Index = 3;
            this.outliningMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.outliningHideSelectionMenuItem,
            this.outliningToggleOutliningExpansionMenuItem,
            this.outliningToggleAllOutliningMenuItem,
            this.outliningStopOutliningMenuItem,
            this.outliningStopHidingCurrentMenuItem,
            this.outliningStartAutomaticOutliningMenuItem});
            this.outliningMenuItem.OwnerDraw = true;
            this.outliningMenuItem.Text = "Outlining";
            this.outliningMenuItem.Popup += new System.EventHandler(this.outliningMenuItem_Popup);
            // 
            // outliningHideSelectionMenuItem
            // 
            this.outliningHideSelectionMenuItem.Index = 0;
            this.outliningHideSelectionMenuItem.OwnerDraw = true;
            this.outliningHideSelectionMenuItem.Text = "Hide Selection";
            this.outliningHideSelectionMenuItem.Click += new System.EventHandler(this.outliningHideSelectionMenuItem_Click);
            // 
            // outliningToggleOutliningExpansionMenuItem
            // 
            this.outliningToggleOutliningExpansionMenuItem.Index = 1;
            this.outliningToggleOutliningExpansionMenuItem.OwnerDraw = true;
            this.outliningToggleOutliningExpansionMenuItem.Text = "Toggle Outlining Expansion";
            this.outliningToggleOutliningExpansionMenuItem.Click += new System.EventHandler(this.outliningToggleOutliningExpansionMenuItem_Click);
            // 
            // outliningToggleAllOutliningMenuItem
            // 
            this.outliningToggleAllOutliningMenuItem.Index = 2;
            this.outliningToggleAllOutliningMenuItem.OwnerDraw = true;
            this.outliningToggleAllOutliningMenuItem.Text = "Toggle All Outlining";
            this.outliningToggleAllOutliningMenuItem.Click += new System.EventHandler(this.outliningToggleAllOutliningMenuItem_Click);
            // 
            // outliningStopOutliningMenuItem
            // 
            this.outliningStopOutliningMenuItem.Index = 3;
            this.outliningStopOutliningMenuItem.OwnerDraw = true;
            this.outliningStopOutliningMenuItem.Text = "Stop Outlining";
            this.outliningStopOutliningMenuItem.Click += new System.EventHandler(this.outliningStopOutliningMenuItem_Click);
            // 
            // outliningStopHidingCurrentMenuItem
            // 
            this.outliningStopHidingCurrentMenuItem.Index = 4;
            this.outliningStopHidingCurrentMenuItem.OwnerDraw = true;
            this.outliningStopHidingCurrentMenuItem.Text = "Stop Hiding Current";
            this.outliningStopHidingCurrentMenuItem.Click += new System.EventHandler(this.outliningStopHidingCurrentMenuItem_Click);
            // 
            // outliningStartAutomaticOutliningMenuItem
            // 
            this.outliningStartAutomaticOutliningMenuItem.Index = 5;
            this.outliningStartAutomaticOutliningMenuItem.OwnerDraw = true;
            this.outliningStartAutomaticOutliningMenuItem.Text = "Start Automatic Outlining";
            this.outliningStartAutomaticOutliningMenuItem.Click += new System.EventHandler(this.outliningStartAutomaticOutliningMenuItem_Click);
            // 
            // editor
            // 
            this.editor.AllowDrop = true;
            this.editor.BracketHighlightingVisible = true;
            this.editor.Dock = System.Windows.Forms.DockStyle.Fill;
            document1.Filename = "Sample.txt";
            document1.LineModificationMarkingEnabled = true;
            document1.Outlining.Mode = QuaneniaSoftware.SyntaxEditor.OutliningMode.Automatic;
            this.editor.Document = document1;
            this.editor.IntelliPrompt.DropShadowEnabled = true;
            this.editor.IntelliPrompt.SmartTag.ClearOnDocumentModification = true;
            this.editor.IntelliPrompt.SmartTag.MultipleSmartTagsEnabled = false;
            this.editor.LineNumberMarginVisible = true;
            this.editor.Location = new System.Drawing.Point(0, 25);
            this.editor.Name = "editor";
            this.editor.Size = new System.Drawing.Size(541, 322);
            this.editor.TabIndex = 1;
            this.editor.AutoReplacePerformed += new QuaneniaSoftware.SyntaxEditor.AutoReplaceEventHandler(this.editor_AutoReplacePerformed);
            this.editor.CodeSnippetActivating += new QuaneniaSoftware.SyntaxEditor.CodeSnippetEventHandler(this.editor_CodeSnippetActivating);
            this.editor.CodeSnippetDeactivated += new QuaneniaSoftware.SyntaxEditor.CodeSnippetEventHandler(this.editor_CodeSnippetDeactivated);
            this.editor.CodeSnippetFieldActivated += new QuaneniaSoftware.SyntaxEditor.CodeSnippetFieldEventHandler(this.editor_CodeSnippetFieldActivated);
            this.editor.CodeSnippetFieldDeactivating += new QuaneniaSoftware.SyntaxEditor.CodeSnippetFieldEventHandler(this.editor_CodeSnippetFieldDeactivating);
            this.editor.CodeSnippetFieldModified += new QuaneniaSoftware.SyntaxEditor.CodeSnippetFieldEventHandler(this.editor_CodeSnippetFieldModified);
            this.editor.ContextMenuRequested += new QuaneniaSoftware.SyntaxEditor.ContextMenuRequestEventHandler(this.editor_ContextMenuRequested);
            this.editor.CutCopyDrag += new QuaneniaSoftware.SyntaxEditor.CutCopyDragEventHandler(this.editor_CutCopyDrag);
            this.editor.DocumentIndicatorAdded += new QuaneniaSoftware.SyntaxEditor.IndicatorEventHandler(this.editor_DocumentIndicatorAdded);
            this.editor.DocumentIndicatorRemoved += new QuaneniaSoftware.SyntaxEditor.IndicatorEventHandler(this.editor_DocumentIndicatorRemoved);
            this.editor.DocumentIndicatorResized += new QuaneniaSoftware.SyntaxEditor.IndicatorEventHandler(this.editor_DocumentIndicatorResized);
            this.editor.DocumentModifiedChanged += new System.EventHandler(this.editor_DocumentModifiedChanged);
            this.editor.DocumentSyntaxLanguageLoaded += new QuaneniaSoftware.SyntaxEditor.SyntaxLanguageEventHandler(this.editor_DocumentSyntaxLanguageLoaded);
            this.editor.DocumentTextChanged += new QuaneniaSoftware.SyntaxEditor.DocumentModificationEventHandler(this.editor_DocumentTextChanged);
            this.editor.DocumentUndoRedoStateChanged += new QuaneniaSoftware.SyntaxEditor.UndoRedoStateChangedEventHandler(this.editor_DocumentUndoRedoStateChanged);
            this.editor.IncrementalSearch += new QuaneniaSoftware.SyntaxEditor.IncrementalSearchEventHandler(this.editor_IncrementalSearch);
            this.editor.IntelliPromptMemberListClosing += new System.ComponentModel.CancelEventHandler(this.editor_IntelliPromptMemberListClosing);
            this.editor.IntelliPromptMemberListSelectedItemChanged += new System.EventHandler(this.editor_IntelliPromptMemberListSelectedItemChanged);
            this.editor.IntelliPromptSmartTagClicked += new System.EventHandler(this.editor_IntelliPromptSmartTagClicked);
            this.editor.KeyTyped += new QuaneniaSoftware.SyntaxEditor.KeyTypedEventHandler(this.editor_KeyTyped);
            this.editor.KeyTyping += new QuaneniaSoftware.SyntaxEditor.KeyTypingEventHandler(this.editor_KeyTyping);
            this.editor.MacroRecordingStateChanged += new System.EventHandler(this.editor_MacroRecordingStateChanged);
            this.editor.OverwriteModeChanged += new System.EventHandler(this.editor_OverwriteModeChanged);
            this.editor.PasteDragDrop += new QuaneniaSoftware.SyntaxEditor.PasteDragDropEventHandler(this.editor_PasteDragDrop);
            this.editor.SelectedViewChanged += new System.EventHandler(this.editor_SelectedViewChanged);
            this.editor.SelectionChanged += new QuaneniaSoftware.SyntaxEditor.SelectionEventHandler(this.editor_SelectionChanged);
            this.editor.SmartIndent += new QuaneniaSoftware.SyntaxEditor.SmartIndentEventHandler(this.editor_SmartIndent);
            this.editor.TokenMouseEnter += new QuaneniaSoftware.SyntaxEditor.EditorViewMouseEventHandler(this.editor_TokenMouseEnter);
            this.editor.TokenMouseLeave += new QuaneniaSoftware.SyntaxEditor.EditorViewMouseEventHandler(this.editor_TokenMouseLeave);
            this.editor.TriggerActivated += new QuaneniaSoftware.SyntaxEditor.TriggerEventHandler(this.editor_TriggerActivated);
            this.editor.UserInterfaceUpdate += new System.EventHandler(this.editor_UserInterfaceUpdate);
            this.editor.ViewMouseDown += new QuaneniaSoftware.SyntaxEditor.EditorViewMouseEventHandler(this.editor_ViewMouseDown);
            this.editor.ViewMouseHover += new QuaneniaSoftware.SyntaxEditor.EditorViewMouseEventHandler(this.editor_ViewMouseHover);
            this.editor.ViewSplitAdded += new QuaneniaSoftware.SyntaxEditor.SyntaxEditorSplitEventHandler(this.editor_ViewSplitAdded);
            this.editor.ViewSplitMoved += new QuaneniaSoftware.SyntaxEditor.SyntaxEditorSplitEventHandler(this.editor_ViewSplitMoved);
            this.editor.ViewSplitRemoved += new QuaneniaSoftware.SyntaxEditor.SyntaxEditorSplitEventHandler(this.editor_ViewSplitRemoved);
            // 
            // mainMenu
            // 
            this.mainMenu.ImageList = this.imageList;
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.fileMenuItem,
            this.editMenuItem,
            this.searchMenu,
            this.outliningMenuItem,
            this.languageMenuItem,
            this.toolsMenuItem,
            this.windowMenuItem,
            this.helpMenuItem});
            // 
            // imageList
            // 
            this.imageList.Images.AddStrip(((System.Drawing.Image)(resources.GetObject("imageList.ImageStrip"))));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            this.imageList.Images.SetKeyName(2, "");
            this.imageList.Images.SetKeyName(3, "");
            this.imageList.Images.SetKeyName(4, "");
            this.imageList.Images.SetKeyName(5, "");
            this.imageList.Images.SetKeyName(6, "");
            this.imageList.Images.SetKeyName(7, "");
            this.imageList.Images.SetKeyName(8, "");
            this.imageList.Images.SetKeyName(9, "");
            this.imageList.Images.SetKeyName(10, "");
            this.imageList.Images.SetKeyName(11, "");
            this.imageList.Images.SetKeyName(12, "");
            this.imageList.Images.SetKeyName(13, "");
            this.imageList.Images.SetKeyName(14, "");
            this.imageList.Images.SetKeyName(15, "");
            this.imageList.Images.SetKeyName(16, "");
            this.imageList.Images.SetKeyName(17, "");
            this.imageList.Images.SetKeyName(18, "");
            this.imageList.Images.SetKeyName(19, "");
            this.imageList.Images.SetKeyName(20, "");
            this.imageList.Images.SetKeyName(21, "");
            this.imageList.Images.SetKeyName(22, "");
            this.imageList.Images.SetKeyName(23, "");
            this.imageList.Images.SetKeyName(24, "");
            this.imageList.Images.SetKeyName(25, "");
            this.imageList.Images.SetKeyName(26, "");
            this.imageList.Images.SetKeyName(27, "");
            this.imageList.Images.SetKeyName(28, "");
            this.imageList.Images.SetKeyName(29, "");
            this.imageList.Images.SetKeyName(30, "");
            // 
            // searchMenu
            // 
            this.searchMenu.Index = 2;
            this.searchMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.searchFindMenuItem,
            this.searchBar1MenuItem,
            this.searchIncrementalSearchMenuItem,
            this.searchReverseIncrementalSearchMenuItem,
            this.searchBar2MenuItem,
            this.searchGoToLineMenuItem});
            this.searchMenu.OwnerDraw = true;
            this.searchMenu.Text = "&Search";
            // 
            // searchFindMenuItem
            // 
            this.searchFindMenuItem.ImageIndex = 11;
            this.searchFindMenuItem.Index = 0;
            this.searchFindMenuItem.OwnerDraw = true;
            this.searchFindMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            this.searchFindMenuItem.Text = "&Find/Replace...";
            this.searchFindMenuItem.Click += new System.EventHandler(this.searchFindMenuItem_Click);
            // 
            // searchBar1MenuItem
            // 
            this.searchBar1MenuItem.Index = 1;
            this.searchBar1MenuItem.OwnerDraw = true;
            this.searchBar1MenuItem.Text = "-";
            // 
            // searchIncrementalSearchMenuItem
            // 
            this.searchIncrementalSearchMenuItem.Index = 2;
            this.searchIncrementalSearchMenuItem.OwnerDraw = true;
            this.searchIncrementalSearchMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
            this.searchIncrementalSearchMenuItem.Text = "&Incremental Search";
            this.searchIncrementalSearchMenuItem.Click += new System.EventHandler(this.searchIncrementalSearchMenuItem_Click);
            // 
            // searchReverseIncrementalSearchMenuItem
            // 
            this.searchReverseIncrementalSearchMenuItem.Index = 3;
            this.searchReverseIncrementalSearchMenuItem.OwnerDraw = true;
            this.searchReverseIncrementalSearchMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftI;
            this.searchReverseIncrementalSearchMenuItem.Text = "&Reverse Incremental Search";
            this.searchReverseIncrementalSearchMenuItem.Click += new System.EventHandler(this.searchReverseIncrementalSearchMenuItem_Click);
            // 
            // searchBar2MenuItem
            // 
            this.searchBar2MenuItem.Index = 4;
            this.searchBar2MenuItem.OwnerDraw = true;
            this.searchBar2MenuItem.Text = "-";
            // 
            // searchGoToLineMenuItem
            // 
            this.searchGoToLineMenuItem.Index = 5;
            this.searchGoToLineMenuItem.OwnerDraw = true;
            this.searchGoToLineMenuItem.Shortcut = System.Windows.Forms.Shortcut.CtrlG;
            this.searchGoToLineMenuItem.Text = "&Go To Line...";
            this.searchGoToLineMenuItem.Click += new System.EventHandler(this.searchGoToLineMenuItem_Click);
            // 
            // toolsMenuItem
            // 
            this.toolsMenuItem.Index = 5;
            this.toolsMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.toolsHighlightingStyleEditorMenuItem,
            this.toolsBarMenuItem,
            this.toolsSpellCheckMenuItem,
            this.toolsMacrosMenuItem,
            this.toolsBar2MenuItem,
            this.toolsTextStatisticsMenuItem});
            this.toolsMenuItem.OwnerDraw = true;
            this.toolsMenuItem.Text = "&Tools";
            // 
            // toolsHighlightingStyleEditorMenuItem
            // 
            this.toolsHighlightingStyleEditorMenuItem.Index = 0;
            this.toolsHighlightingStyleEditorMenuItem.OwnerDraw = true;
            this.toolsHighlightingStyleEditorMenuItem.Text = "&Highlighting Style Editor...";
            this.toolsHighlightingStyleEditorMenuItem.Click += new System.EventHandler(this.toolsHighlightingStyleEditorMenuItem_Click);
            // 
            // toolsBarMenuItem
            // 
            this.toolsBarMenuItem.Index = 1;
            this.toolsBarMenuItem.OwnerDraw = true;
            this.toolsBarMenuItem.Text = "-";
            // 
            // toolsSpellCheckMenuItem
            // 
            this.toolsSpellCheckMenuItem.ImageIndex = 12;
            this.toolsSpellCheckMenuItem.Index = 2;
            this.toolsSpellCheckMenuItem.OwnerDraw = true;
            this.toolsSpellCheckMenuItem.Text = "Spell Check";
            this.toolsSpellCheckMenuItem.Click += new System.EventHandler(this.toolsSpellCheckMenuItem_Click);
            // 
            // toolsMacrosMenuItem
            // 
            this.toolsMacrosMenuItem.Index = 3;
            this.toolsMacrosMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.toolsMacrosRunMenuItem,
            this.toolsMacrosRecordMenuItem,
            this.toolsMacrosPauseMenuItem,
            this.toolsMacrosCancelMenuItem});
            this.toolsMacrosMenuItem.OwnerDraw = true;
            this.toolsMacrosMenuItem.Text = "Macros";
            // 
            // toolsMacrosRunMenuItem
            // 
            this.toolsMacrosRunMenuItem.Enabled = false;
            this.toolsMacrosRunMenuItem.ImageIndex = 22;
            this.toolsMacrosRunMenuItem.Index = 0;
            this.toolsMacrosRunMenuItem.OwnerDraw = true;
            this.toolsMacrosRunMenuItem.Text = "Run Macro";
            this.toolsMacrosRunMenuItem.Click += new System.EventHandler(this.toolsMacrosRunMenuItem_Click);
            // 
            // toolsMacrosRecordMenuItem
            // 
            this.toolsMacrosRecordMenuItem.ImageIndex = 23;
            this.toolsMacrosRecordMenuItem.Index = 1;
            this.toolsMacrosRecordMenuItem.OwnerDraw = true;
            this.toolsMacrosRecordMenuItem.Text = "Record Macro";
            this.toolsMacrosRecordMenuItem.Click += new System.EventHandler(this.toolsMacrosRecordMenuItem_Click);
            // 
            // toolsMacrosPauseMenuItem
            // 
            this.toolsMacrosPauseMenuItem.Enabled = false;
            this.toolsMacrosPauseMenuItem.ImageIndex = 25;
            this.toolsMacrosPauseMenuItem.Index = 2;
            this.toolsMacrosPauseMenuItem.OwnerDraw = true;
            this.toolsMacrosPauseMenuItem.Text = "Pause Recording";
            this.toolsMacrosPauseMenuItem.Click += new System.EventHandler(this.toolsMacrosPauseMenuItem_Click);
            // 
            // toolsMacrosCancelMenuItem
            // 
            this.toolsMacrosCancelMenuItem.Enabled = false;
            this.toolsMacrosCancelMenuItem.ImageIndex = 26;
            this.toolsMacrosCancelMenuItem.Index = 3;
            this.toolsMacrosCancelMenuItem.OwnerDraw = true;
            this.toolsMacrosCancelMenuItem.Text = "Cancel Recording";
            this.toolsMacrosCancelMenuItem.Click += new System.EventHandler(this.toolsMacrosCancelMenuItem_Click);
            // 
            // toolsBar2MenuItem
            // 
            this.toolsBar2MenuItem.Index = 4;
            this.toolsBar2MenuItem.OwnerDraw = true;
            this.toolsBar2MenuItem.Text = "-";
            // 
            // toolsTextStatisticsMenuItem
            // 
            this.toolsTextStatisticsMenuItem.Index = 5;
            this.toolsTextStatisticsMenuItem.OwnerDraw = true;
            this.toolsTextStatisticsMenuItem.Text = "Text Statistics...";
            this.toolsTextStatisticsMenuItem.Click += new System.EventHandler(this.toolsTextStatisticsMenuItem_Click);
            // 
            // windowMenuItem
            // 
            this.windowMenuItem.Index = 6;
            this.windowMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.windowSplitHorizontallyMenuItem,
            this.windowSplitVerticallyMenuItem,
            this.windowSplitFourWayMenuItem,
            this.windowNoSplitsMenuItem});
            this.windowMenuItem.OwnerDraw = true;
            this.windowMenuItem.Text = "&Window";
            this.windowMenuItem.Popup += new System.EventHandler(this.windowMenuItem_Popup);
            // 
            // windowSplitHorizontallyMenuItem
            // 
            this.windowSplitHorizontallyMenuItem.Index = 0;
            this.windowSplitHorizontallyMenuItem.OwnerDraw = true;
            this.windowSplitHorizontallyMenuItem.RadioCheck = true;
            this.windowSplitHorizontallyMenuItem.Text = "Split &Horizontally";
            this.windowSplitHorizontallyMenuItem.Click += new System.EventHandler(this.windowSplitHorizontallyMenuItem_Click);
            // 
            // windowSplitVerticallyMenuItem
            // 
            this.windowSplitVerticallyMenuItem.Index = 1;
            this.windowSplitVerticallyMenuItem.OwnerDraw = true;
            this.windowSplitVerticallyMenuItem.RadioCheck = true;
            this.windowSplitVerticallyMenuItem.Text = "Split &Vertically";
            this.windowSplitVerticallyMenuItem.Click += new System.EventHandler(this.windowSplitVerticallyMenuItem_Click);
            // 
            // windowSplitFourWayMenuItem
            // 
            this.windowSplitFourWayMenuItem.Index = 2;
            this.windowSplitFourWayMenuItem.OwnerDraw = true;
            this.windowSplitFourWayMenuItem.RadioCheck = true;
            this.windowSplitFourWayMenuItem.Text = "Split &Four-Way";
            this.windowSplitFourWayMenuItem.Click += new System.EventHandler(this.windowSplitFourWayMenuItem_Click);
            // 
            // windowNoSplitsMenuItem
            // 
            this.windowNoSplitsMenuItem.Checked = true;
            this.windowNoSplitsMenuItem.Index = 3;
            this.windowNoSplitsMenuItem.OwnerDraw = true;
            this.windowNoSplitsMenuItem.RadioCheck = true;
            this.windowNoSplitsMenuItem.Text = "&No Splits";
            this.windowNoSplitsMenuItem.Click += new System.EventHandler(this.windowNoSplitsMenuItem_Click);
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.Index = 7;
            this.helpMenuItem.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.helpContentsMenuItem,
            this.helpSeparatorMenuItem,
            this.helpAboutMenuItem});
            this.helpMenuItem.OwnerDraw = true;
            this.helpMenuItem.Text = "&Help";
            // 
            // helpContentsMenuItem
            // 
            this.helpContentsMenuItem.Index = 0;
            this.helpContentsMenuItem.OwnerDraw = true;
            this.helpContentsMenuItem.Text = "&Contents...";
            this.helpContentsMenuItem.Click += new System.EventHandler(this.helpContentsMenuItem_Click);
            // 
            // helpSeparatorMenuItem
            // 
            this.helpSeparatorMenuItem.Index = 1;
            this.helpSeparatorMenuItem.OwnerDraw = true;
            this.helpSeparatorMenuItem.Text = "-";
            // 
            // helpAboutMenuItem
            // 
            this.helpAboutMenuItem.Index = 2;
            this.helpAboutMenuItem.OwnerDraw = true;
            this.helpAboutMenuItem.Text = "&About SyntaxEditor...";
            this.helpAboutMenuItem.Click += new System.EventHandler(this.helpAboutMenuItem_Click);
            // 
            // controlContainerPanel
            // 
            this.controlContainerPanel.Controls.Add(this.editor);
            this.controlContainerPanel.Controls.Add(this.horizontalSplitter);
            this.controlContainerPanel.Controls.Add(this.bottomTabControl);
            this.controlContainerPanel.Controls.Add(this.typeMemberDropDownList);
            this.controlContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlContainerPanel.Location = new System.Drawing.Point(0, 28);
            this.controlContainerPanel.Name = "controlContainerPanel";
            this.controlContainerPanel.Size = new System.Drawing.Size(541, 488);
            this.controlContainerPanel.TabIndex = 8;
            // 
            // horizontalSplitter
            // 
            this.horizontalSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.horizontalSplitter.Location = new System.Drawing.Point(0, 347);
            this.horizontalSplitter.Name = "horizontalSplitter";
            this.horizontalSplitter.Size = new System.Drawing.Size(541, 5);
            this.horizontalSplitter.TabIndex = 10;
            this.horizontalSplitter.TabStop = false;
            // 
            // bottomTabControl
            // 
            this.bottomTabControl.Controls.Add(this.eventsTabPage);
            this.bottomTabControl.Controls.Add(this.errorsTabPage);
            this.bottomTabControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomTabControl.Location = new System.Drawing.Point(0, 352);
            this.bottomTabControl.Name = "bottomTabControl";
            this.bottomTabControl.SelectedIndex = 0;
            this.bottomTabControl.Size = new System.Drawing.Size(541, 136);
            this.bottomTabControl.TabIndex = 9;
            // 
            // eventsTabPage
            // 
            this.eventsTabPage.Controls.Add(this.consoleTextBox);
            this.eventsTabPage.Location = new System.Drawing.Point(4, 22);
            this.eventsTabPage.Name = "eventsTabPage";
            this.eventsTabPage.Size = new System.Drawing.Size(533, 110);
            this.eventsTabPage.TabIndex = 0;
            this.eventsTabPage.Text = "Events";
            // 
            // consoleTextBox
            // 
            this.consoleTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.consoleTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.consoleTextBox.Font = new System.Drawing.Font("Courier New", 8F);
            this.consoleTextBox.Location = new System.Drawing.Point(0, 0);
            this.consoleTextBox.Multiline = true;
            this.consoleTextBox.Name = "consoleTextBox";
            this.consoleTextBox.ReadOnly = true;
            this.consoleTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.consoleTextBox.Size = new System.Drawing.Size(533, 110);
            this.consoleTextBox.TabIndex = 7;
            this.consoleTextBox.WordWrap = false;
            // 
            // errorsTabPage
            // 
            this.errorsTabPage.Controls.Add(this.errorsListView);
            this.errorsTabPage.Location = new System.Drawing.Point(4, 22);
            this.errorsTabPage.Name = "errorsTabPage";
            this.errorsTabPage.Size = new System.Drawing.Size(533, 110);
            this.errorsTabPage.TabIndex = 1;
            this.errorsTabPage.Text = "Errors";
            // 
            // errorsListView
            // 
            this.errorsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lineColumnHeader,
            this.columnColumnHeader,
            this.messageColumnHeader});
            this.errorsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.errorsListView.FullRowSelect = true;
            this.errorsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.errorsListView.Location = new System.Drawing.Point(0, 0);
            this.errorsListView.MultiSelect = false;
            this.errorsListView.Name = "errorsListView";
            this.errorsListView.Size = new System.Drawing.Size(533, 110);
            this.errorsListView.TabIndex = 0;
            this.errorsListView.UseCompatibleStateImageBehavior = false;
            this.errorsListView.View = System.Windows.Forms.View.Details;
            this.errorsListView.DoubleClick += new System.EventHandler(this.errorsListView_DoubleClick);
            // 
            // lineColumnHeader
            // 
            this.lineColumnHeader.Text = "Line";
            this.lineColumnHeader.Width = 40;
            // 
            // columnColumnHeader
            // 
            this.columnColumnHeader.Text = "Col";
            this.columnColumnHeader.Width = 40;
            // 
            // messageColumnHeader
            // 
            this.messageColumnHeader.Text = "Message";
            this.messageColumnHeader.Width = 430;
            // 
            // typeMemberDropDownList
            // 
            this.typeMemberDropDownList.Dock = System.Windows.Forms.DockStyle.Top;
            this.typeMemberDropDownList.Location = new System.Drawing.Point(0, 0);
            this.typeMemberDropDownList.Name = "typeMemberDropDownList";
            this.typeMemberDropDownList.Size = new System.Drawing.Size(541, 25);
            this.typeMemberDropDownList.TabIndex = 11;
            this.typeMemberDropDownList.Tag = "";
            // 
            // rightTabControl
            // 
            this.rightTabControl.Controls.Add(this.documentOutlineTabPage);
            this.rightTabControl.Controls.Add(this.propertiesTabPage);
            this.rightTabControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightTabControl.Location = new System.Drawing.Point(546, 28);
            this.rightTabControl.Multiline = true;
            this.rightTabControl.Name = "rightTabControl";
            this.rightTabControl.SelectedIndex = 0;
            this.rightTabControl.Size = new System.Drawing.Size(254, 488);
            this.rightTabControl.TabIndex = 8;
            // 
            // documentOutlineTabPage
            // 
            this.documentOutlineTabPage.Controls.Add(this.documentOutlineEnabledCheckBox);
            this.documentOutlineTabPage.Controls.Add(this.documentOutlineTreeView);
            this.documentOutlineTabPage.Location = new System.Drawing.Point(4, 22);
            this.documentOutlineTabPage.Name = "documentOutlineTabPage";
            this.documentOutlineTabPage.Size = new System.Drawing.Size(246, 462);
            this.documentOutlineTabPage.TabIndex = 1;
            this.documentOutlineTabPage.Text = "Document Outline";
            // 
            // documentOutlineEnabledCheckBox
            // 
            this.documentOutlineEnabledCheckBox.Checked = true;
            this.documentOutlineEnabledCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.documentOutlineEnabledCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.documentOutlineEnabledCheckBox.Location = new System.Drawing.Point(6, 6);
            this.documentOutlineEnabledCheckBox.Name = "documentOutlineEnabledCheckBox";
            this.documentOutlineEnabledCheckBox.Size = new System.Drawing.Size(101, 17);
            this.documentOutlineEnabledCheckBox.TabIndex = 1;
            this.documentOutlineEnabledCheckBox.Text = "Outline Enabled";
            this.documentOutlineEnabledCheckBox.CheckedChanged += new System.EventHandler(this.documentOutlineEnabledCheckBox_CheckedChanged);
            // 
            // documentOutlineTreeView
            // 
            this.documentOutlineTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.documentOutlineTreeView.HideSelection = false;
            this.documentOutlineTreeView.Location = new System.Drawing.Point(3, 29);
            this.documentOutlineTreeView.Name = "documentOutlineTreeView";
            this.documentOutlineTreeView.Size = new System.Drawing.Size(240, 430);
            this.documentOutlineTreeView.TabIndex = 0;
            this.documentOutlineTreeView.DoubleClick += new System.EventHandler(this.documentOutlineTreeView_DoubleClick);
            // 
            // propertiesTabPage
            // 
            this.propertiesTabPage.Controls.Add(this.rendererPropertiesRadioButton);
            this.propertiesTabPage.Controls.Add(this.syntaxEditorPropertiesRadioButton);
            this.propertiesTabPage.Controls.Add(this.propertyGrid);
            this.propertiesTabPage.Location = new System.Drawing.Point(4, 22);
            this.propertiesTabPage.Name = "propertiesTabPage";
            this.propertiesTabPage.Size = new System.Drawing.Size(246, 448);
            this.propertiesTabPage.TabIndex = 0;
            this.propertiesTabPage.Text = "Properties";
            // 
            // rendererPropertiesRadioButton
            // 
            this.rendererPropertiesRadioButton.Location = new System.Drawing.Point(96, 6);
            this.rendererPropertiesRadioButton.Name = "rendererPropertiesRadioButton";
            this.rendererPropertiesRadioButton.Size = new System.Drawing.Size(69, 17);
            this.rendererPropertiesRadioButton.TabIndex = 1;
            this.rendererPropertiesRadioButton.Text = "Renderer";
            this.rendererPropertiesRadioButton.CheckedChanged += new System.EventHandler(this.rendererPropertiesRadioButton_CheckedChanged);
            // 
            // syntaxEditorPropertiesRadioButton
            // 
            this.syntaxEditorPropertiesRadioButton.Checked = true;
            this.syntaxEditorPropertiesRadioButton.Location = new System.Drawing.Point(6, 6);
            this.syntaxEditorPropertiesRadioButton.Name = "syntaxEditorPropertiesRadioButton";
            this.syntaxEditorPropertiesRadioButton.Size = new System.Drawing.Size(94, 17);
            this.syntaxEditorPropertiesRadioButton.TabIndex = 0;
            this.syntaxEditorPropertiesRadioButton.TabStop = true;
            this.syntaxEditorPropertiesRadioButton.Text = "SyntaxEditor";
            this.syntaxEditorPropertiesRadioButton.CheckedChanged += new System.EventHandler(this.syntaxEditorPropertiesRadioButton_CheckedChanged);
            // 
            // propertyGrid
            // 
            this.propertyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyGrid.HelpVisible = false;
            this.propertyGrid.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGrid.Location = new System.Drawing.Point(3, 29);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.Size = new System.Drawing.Size(240, 416);
            this.propertyGrid.TabIndex = 2;
            this.propertyGrid.ToolbarVisible = false;
            // 
            // uiToolBarDockAreaPanel
            // 
            this.uiToolBarDockAreaPanel.Controls.Add(this.controlContainerPanel);
            this.uiToolBarDockAreaPanel.Controls.Add(this.verticalSplitter);
            this.uiToolBarDockAreaPanel.Controls.Add(this.rightTabControl);
            this.uiToolBarDockAreaPanel.Controls.Add(this.toolBar);
            this.uiToolBarDockAreaPanel.Controls.Add(this.statusBar);
            this.uiToolBarDockAreaPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiToolBarDockAreaPanel.Location = new System.Drawing.Point(0, 0);
            this.uiToolBarDockAreaPanel.Name = "uiToolBarDockAreaPanel";
            this.uiToolBarDockAreaPanel.Size = new System.Drawing.Size(800, 537);
            this.uiToolBarDockAreaPanel.TabIndex = 13;
            // 
            // verticalSplitter
            // 
            this.verticalSplitter.Dock = System.Windows.Forms.DockStyle.Right;
            this.verticalSplitter.Location = new System.Drawing.Point(541, 28);
            this.verticalSplitter.Name = "verticalSplitter";
            this.verticalSplitter.Size = new System.Drawing.Size(5, 488);
            this.verticalSplitter.TabIndex = 10;
            this.verticalSplitter.TabStop = false;
            // 
            // toolBar
            // 
            this.toolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.fileNewButton,
            this.fileOpenButton,
            this.fileSaveButton,
            this.separator1,
            this.filePrintButton,
            this.filePrintPreviewButton,
            this.separator2,
            this.editCutButton,
            this.editCopyButton,
            this.editPasteButton,
            this.editDeleteButton,
            this.separator3,
            this.editUndoButton,
            this.editRedoButton,
            this.separator4,
            this.searchFindReplaceButton,
            this.toolsSpellCheckButton,
            this.separator5,
            this.editOutdentButton,
            this.editIndentButton,
            this.separator6,
            this.editCommentSelectionButton,
            this.editUncommentSelectionButton,
            this.separator7,
            this.editToggleBookmarkButton,
            this.editPreviousBookmarkButton,
            this.editNextBookmarkButton,
            this.editClearBookmarksButton,
            this.separator8,
            this.toolsMacrosRunButton,
            this.toolsMacrosRecordButton,
            this.toolsMacrosPauseButton,
            this.toolsMacrosCancelButton,
            this.separator9,
            this.editListMembersButton,
            this.editParameterInfoButton,
            this.editQuickInfoButton,
            this.editCompleteWordButton});
            this.toolBar.DropDownArrows = true;
            this.toolBar.ImageList = this.imageList;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.Name = "toolBar";
            this.toolBar.ShowToolTips = true;
            this.toolBar.Size = new System.Drawing.Size(800, 28);
            this.toolBar.TabIndex = 9;
            this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
            // 
            // fileNewButton
            // 
            this.fileNewButton.ImageIndex = 0;
            this.fileNewButton.Name = "fileNewButton";
            this.fileNewButton.Tag = "FileNew";
            this.fileNewButton.ToolTipText = "New Document";
            // 
            // fileOpenButton
            // 
            this.fileOpenButton.ImageIndex = 1;
            this.fileOpenButton.Name = "fileOpenButton";
            this.fileOpenButton.Tag = "FileOpen";
            this.fileOpenButton.ToolTipText = "Open Document";
            // 
            // fileSaveButton
            // 
            this.fileSaveButton.ImageIndex = 2;
            this.fileSaveButton.Name = "fileSaveButton";
            this.fileSaveButton.Tag = "FileSave";
            this.fileSaveButton.ToolTipText = "Save Document";
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            this.separator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // filePrintButton
            // 
            this.filePrintButton.ImageIndex = 3;
            this.filePrintButton.Name = "filePrintButton";
            this.filePrintButton.Tag = "FilePrint";
            this.filePrintButton.ToolTipText = "Print";
            // 
            // filePrintPreviewButton
            // 
            this.filePrintPreviewButton.ImageIndex = 4;
            this.filePrintPreviewButton.Name = "filePrintPreviewButton";
            this.filePrintPreviewButton.Tag = "FilePrintPreview";
            this.filePrintPreviewButton.ToolTipText = "Print Preview";
            // 
            // separator2
            // 
            this.separator2.Name = "separator2";
            this.separator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // editCutButton
            // 
            this.editCutButton.ImageIndex = 5;
            this.editCutButton.Name = "editCutButton";
            this.editCutButton.Tag = "EditCut";
            this.editCutButton.ToolTipText = "Cut";
            // 
            // editCopyButton
            // 
            this.editCopyButton.ImageIndex = 6;
            this.editCopyButton.Name = "editCopyButton";
            this.editCopyButton.Tag = "EditCopy";
            this.editCopyButton.ToolTipText = "Copy";
            // 
            // editPasteButton
            // 
            this.editPasteButton.ImageIndex = 7;
            this.editPasteButton.Name = "editPasteButton";
            this.editPasteButton.Tag = "EditPaste";
            this.editPasteButton.ToolTipText = "Paste";
            // 
            // editDeleteButton
            // 
            this.editDeleteButton.ImageIndex = 8;
            this.editDeleteButton.Name = "editDeleteButton";
            this.editDeleteButton.Tag = "EditDelete";
            this.editDeleteButton.ToolTipText = "Delete";
            // 
            // separator3
            // 
            this.separator3.Name = "separator3";
            this.separator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // editUndoButton
            // 
            this.editUndoButton.DropDownMenu = this.undoNames;
            this.editUndoButton.Enabled = false;
            this.editUndoButton.ImageIndex = 9;
            this.editUndoButton.Name = "editUndoButton";
            this.editUndoButton.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
            this.editUndoButton.Tag = "EditUndo";
            this.editUndoButton.ToolTipText = "Undo";
            // 
            // editRedoButton
            // 
            this.editRedoButton.DropDownMenu = this.redoNames;
            this.editRedoButton.Enabled = false;
            this.editRedoButton.ImageIndex = 10;
            this.editRedoButton.Name = "editRedoButton";
            this.editRedoButton.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
            this.editRedoButton.Tag = "EditRedo";
            this.editRedoButton.ToolTipText = "Redo";
            // 
            // separator4
            // 
            this.separator4.Name = "separator4";
            this.separator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // searchFindReplaceButton
            // 
            this.searchFindReplaceButton.ImageIndex = 11;
            this.searchFindReplaceButton.Name = "searchFindReplaceButton";
            this.searchFindReplaceButton.Tag = "SearchFindReplace";
            this.searchFindReplaceButton.ToolTipText = "Find/Replace";
            // 
            // toolsSpellCheckButton
            // 
            this.toolsSpellCheckButton.ImageIndex = 12;
            this.toolsSpellCheckButton.Name = "toolsSpellCheckButton";
            this.toolsSpellCheckButton.Tag = "ToolsSpellCheck";
            this.toolsSpellCheckButton.ToolTipText = "Spell Check";
            // 
            // separator5
            // 
            this.separator5.Name = "separator5";
            this.separator5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // editOutdentButton
            // 
            this.editOutdentButton.ImageIndex = 13;
            this.editOutdentButton.Name = "editOutdentButton";
            this.editOutdentButton.Tag = "EditOutdent";
            this.editOutdentButton.ToolTipText = "Outdent";
            // 
            // editIndentButton
            // 
            this.editIndentButton.ImageIndex = 14;
            this.editIndentButton.Name = "editIndentButton";
            this.editIndentButton.Tag = "EditIndent";
            this.editIndentButton.ToolTipText = "Indent";
            // 
            // separator6
            // 
            this.separator6.Name = "separator6";
            this.separator6.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // editCommentSelectionButton
            // 
            this.editCommentSelectionButton.ImageIndex = 15;
            this.editCommentSelectionButton.Name = "editCommentSelectionButton";
            this.editCommentSelectionButton.Tag = "EditCommentSelection";
            this.editCommentSelectionButton.ToolTipText = "Comment Selection";
            // 
            // editUncommentSelectionButton
            // 
            this.editUncommentSelectionButton.ImageIndex = 16;
            this.editUncommentSelectionButton.Name = "editUncommentSelectionButton";
            this.editUncommentSelectionButton.Tag = "EditUncommentSelection";
            this.editUncommentSelectionButton.ToolTipText = "Uncomment Selection";
            // 
            // separator7
            // 
            this.separator7.Name = "separator7";
            this.separator7.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // editToggleBookmarkButton
            // 
            this.editToggleBookmarkButton.ImageIndex = 17;
            this.editToggleBookmarkButton.Name = "editToggleBookmarkButton";
            this.editToggleBookmarkButton.Tag = "EditToggleBookmark";
            this.editToggleBookmarkButton.ToolTipText = "Toggle Bookmark";
            // 
            // editPreviousBookmarkButton
            // 
            this.editPreviousBookmarkButton.ImageIndex = 19;
            this.editPreviousBookmarkButton.Name = "editPreviousBookmarkButton";
            this.editPreviousBookmarkButton.Tag = "EditPreviousBookmark";
            this.editPreviousBookmarkButton.ToolTipText = "Previous Bookmark";
            // 
            // editNextBookmarkButton
            // 
            this.editNextBookmarkButton.ImageIndex = 20;
            this.editNextBookmarkButton.Name = "editNextBookmarkButton";
            this.editNextBookmarkButton.Tag = "EditNextBookmark";
            this.editNextBookmarkButton.ToolTipText = "Next Bookmark";
            // 
            // editClearBookmarksButton
            // 
            this.editClearBookmarksButton.ImageIndex = 21;
            this.editClearBookmarksButton.Name = "editClearBookmarksButton";
            this.editClearBookmarksButton.Tag = "EditClearBookmarks";
            this.editClearBookmarksButton.ToolTipText = "Clear Bookmarks";
            // 
            // separator8
            // 
            this.separator8.Name = "separator8";
            this.separator8.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // toolsMacrosRunButton
            // 
            this.toolsMacrosRunButton.Enabled = false;
            this.toolsMacrosRunButton.ImageIndex = 22;
            this.toolsMacrosRunButton.Name = "toolsMacrosRunButton";
            this.toolsMacrosRunButton.Tag = "ToolsMacrosRun";
            this.toolsMacrosRunButton.ToolTipText = "Run Recorded Macro";
            // 
            // toolsMacrosRecordButton
            // 
            this.toolsMacrosRecordButton.ImageIndex = 23;
            this.toolsMacrosRecordButton.Name = "toolsMacrosRecordButton";
            this.toolsMacrosRecordButton.Tag = "ToolsMacrosRecord";
            this.toolsMacrosRecordButton.ToolTipText = "Record Macro";
            // 
            // toolsMacrosPauseButton
            // 
            this.toolsMacrosPauseButton.Enabled = false;
            this.toolsMacrosPauseButton.ImageIndex = 25;
            this.toolsMacrosPauseButton.Name = "toolsMacrosPauseButton";
            this.toolsMacrosPauseButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.toolsMacrosPauseButton.Tag = "ToolsMacrosPause";
            this.toolsMacrosPauseButton.ToolTipText = "Pause Recording";
            // 
            // toolsMacrosCancelButton
            // 
            this.toolsMacrosCancelButton.Enabled = false;
            this.toolsMacrosCancelButton.ImageIndex = 26;
            this.toolsMacrosCancelButton.Name = "toolsMacrosCancelButton";
            this.toolsMacrosCancelButton.Tag = "ToolsMacrosCancel";
            this.toolsMacrosCancelButton.ToolTipText = "Cancel Recording";
            // 
            // separator9
            // 
            this.separator9.Name = "separator9";
            this.separator9.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // editListMembersButton
            // 
            this.editListMembersButton.ImageIndex = 27;
            this.editListMembersButton.Name = "editListMembersButton";
            this.editListMembersButton.Tag = "EditListMembers";
            this.editListMembersButton.ToolTipText = "Display an Object Member List";
            // 
            // editParameterInfoButton
            // 
            this.editParameterInfoButton.ImageIndex = 28;
            this.editParameterInfoButton.Name = "editParameterInfoButton";
            this.editParameterInfoButton.Tag = "EditParameterInfo";
            this.editParameterInfoButton.ToolTipText = "Display Parameter Info";
            // 
            // editQuickInfoButton
            // 
            this.editQuickInfoButton.ImageIndex = 29;
            this.editQuickInfoButton.Name = "editQuickInfoButton";
            this.editQuickInfoButton.Tag = "EditQuickInfo";
            this.editQuickInfoButton.ToolTipText = "Display Quick Info";
            // 
            // editCompleteWordButton
            // 
            this.editCompleteWordButton.ImageIndex = 30;
            this.editCompleteWordButton.Name = "editCompleteWordButton";
            this.editCompleteWordButton.Tag = "EditCompleteWord";
            this.editCompleteWordButton.ToolTipText = "Display Word Completion";
            // 
            // MainForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(800, 537);
            this.Controls.Add(this.uiToolBarDockAreaPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.mainMenu;
            this.Name = "MainForm";
            this.Text = "SyntaxEditor SDI Editor Application";
            ((System.ComponentModel.ISupportInitialize)(this.positionPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.languagePanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statePanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tokenPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hierarchyLevelPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.messagePanel)).EndInit();
            this.controlContainerPanel.ResumeLayout(false);
            this.bottomTabControl.ResumeLayout(false);
            this.eventsTabPage.ResumeLayout(false);
            this.eventsTabPage.PerformLayout();
            this.errorsTabPage.ResumeLayout(false);
            this.rightTabControl.ResumeLayout(false);
            this.documentOutlineTabPage.ResumeLayout(false);
            this.propertiesTabPage.ResumeLayout(false);
            this.uiToolBarDockAreaPanel.ResumeLayout(false);
            this.uiToolBarDockAreaPanel.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
