using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using QuaneniaSoftware.SyntaxEditor;
using QuaneniaSoftware.WinUICore;

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Demo.SdiEditor {

	/// <summary>
	/// Represents the sample's main form.
	/// </summary>
	public partial class MainForm : Form {

		/// <summary>
		/// Occurs when the check state of the CheckBox is changed.
		/// </summary>
		private void documentOutlineEnabledCheckBox_CheckedChanged(object sender, EventArgs e) {
			UpdateDocumentOutline();
		}

		/// <summary>
		/// Occurs when a node in the TreeView is double-clicked.
		/// </summary>
		private void documentOutlineTreeView_DoubleClick(object sender, EventArgs e) {
			// Double-clicking with no node selected does nothing. Each node's Tag must hold an
			// IAstNode, because the cast and the caret move depend on it.
			if (documentOutlineTreeView.SelectedNode != null) {
				// The node is expanded before the caret moves, and focus returns to the editor so
				// typing resumes at the navigation offset.
				documentOutlineTreeView.SelectedNode.Expand();
				IAstNode astNode = (IAstNode)documentOutlineTreeView.SelectedNode.Tag;
				editor.Caret.Offset = astNode.NavigationOffset;
				editor.Focus();
			}
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editCapitalizeMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditCapitalize);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editClearBookmarksMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditClearBookmarks);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editCommentSelectionMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditCommentSelection);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editConvertSpacesToTabsMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditConvertSpacesToTabs);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editConvertTabsToSpacesMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditConvertTabsToSpaces);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editCopyAndAppendMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditCopyAndAppend);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editCopyMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditCopy);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editCutAndAppendMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditCutAndAppend);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editCutMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditCut);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editDeleteBlankLinesMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditDeleteBlankLines);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editDeleteHorizontalWhitespaceMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditDeleteHorizontalWhitespace);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editDeleteLineMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditDeleteLine);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editDeleteMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditDelete);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editDuplicateLineMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditDuplicateLine);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editEnableBookmarkMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditEnableBookmark);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editHighlightCurrentLineMenuItem_Click(object sender, System.EventArgs e) {
			// The menu check mark is not set here. The edit menu popup syncs it from the editor
			// each time the menu opens.
			editor.CurrentLineHighlightingVisible = !editor.CurrentLineHighlightingVisible;
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editIndentMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditIndent);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editInsertCodeSnippetMenuItem_Click(object sender, System.EventArgs e) {
			// The snippet popup is tried only when the current language supports code snippets.
			// The message box appears when support is missing or when the popup returns false.
			if ((editor.SelectedView.GetCurrentLanguageForContext().IntelliPromptCodeSnippetsSupported) && (editor.SelectedView.GetCurrentLanguageForContext().ShowIntelliPromptInsertSnippetPopup(editor, "Insert Snippet:", CodeSnippetTypes.Expansion)))
				return;

			MessageBox.Show(this, "There are no snippets currently loaded for the current language.", "Insert Snippet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editInsertFileAsTextMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditInsertFile);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editMakeLowercaseMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditMakeLowercase);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editMakeUppercaseMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditMakeUppercase);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editMarkLineModificationsMenuItem_Click(object sender, System.EventArgs e) {
			// As with line highlighting, the matching check mark is refreshed when the edit menu
			// pops up.
			editor.Document.LineModificationMarkingEnabled = !editor.Document.LineModificationMarkingEnabled;
		}

		/// <summary>
		/// Occurs when the menu being popped up.
		/// </summary>
		private void editMenuItem_Popup(object sender, System.EventArgs e) {
			// Check marks are read from the editor each time the menu opens, because the toggle
			// handlers change the editor's state, not the menu items.
			editHighlightCurrentLineMenuItem.Checked = editor.CurrentLineHighlightingVisible;
			editMarkLineModificationsMenuItem.Checked = editor.Document.LineModificationMarkingEnabled;
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editNextBookmarkMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditNextBookmark);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editOutdentMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditOutdent);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editPasteMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditPaste);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editPreviousBookmarkMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditPreviousBookmark);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editRedoMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditRedo);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editShowColumnGuideMenuItem_Click(object sender, System.EventArgs e) {
			// The check state is the source of truth for the guide, so it is flipped first. The
			// guides are then rebuilt from that state.
			editShowColumnGuideMenuItem.Checked = !editShowColumnGuideMenuItem.Checked;
			// Clearing first means repeated toggles never stack duplicate guides. It also removes
			// any other column guides set elsewhere.
			editor.ColumnGuides.Clear();

			if (editShowColumnGuideMenuItem.Checked) 
				editor.ColumnGuides.Add(new ColumnGuide(ColumnGuideValueType.Column, 80, SystemColors.ControlDark));

			// Invalidate forces a repaint so the added or removed guide shows at once.
			editor.Invalidate();
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editTabifySelectedLinesMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditTabifySelectedLines);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editToggleBookmarkMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditToggleBookmark);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editToggleCaseMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditToggleCase);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editTransposeCharactersMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditTransposeCharacters);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editTransposeLinesMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditTransposeLines);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editTransposeWordsMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditTransposeWords);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editTrimTrailingWhitespaceMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditTrimTrailingWhitespace);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editUncommentSelectionMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditUncommentSelection);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editUndoMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditUndo);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void editUntabifySelectedLinesMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.EditUntabifySelectedLines);
		}

		/// <summary>
		/// Occurs when an item is double-clicked.
		/// </summary>
		private void errorsListView_DoubleClick(object sender, EventArgs e) {
			// Nothing happens when no row is selected. Only the first selected row is used, and
			// its Tag must hold the TextRange of the error.
			if (errorsListView.SelectedItems.Count == 0)
				return;
			TextRange sourceRange = (TextRange)errorsListView.SelectedItems[0].Tag;
			editor.SelectedView.Selection.SelectRange(sourceRange);
			editor.Focus();
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void fileExitMenuItem_Click(object sender, System.EventArgs e) {
			Close();
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void fileAutoLoadLanguageExampleTextMenuItem_Click(object sender, System.EventArgs e) {
			// This only flips the check mark. Whatever reads the flag decides whether example text
			// is loaded.
			fileAutoLoadLanguageExampleTextMenuItem.Checked = !fileAutoLoadLanguageExampleTextMenuItem.Checked;
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void fileNewMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.FileNew);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void fileOpenMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.FileOpen);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void filePageSetupMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.FilePageSetup);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void filePrintMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.FilePrint);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void filePrintPreviewMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.FilePrintPreview);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void fileSaveMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.FileSave);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void fileSaveAsHtmlMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.FileSaveAsHtml);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void fileSaveAsRtfMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.FileSaveAsRtf);
		}

		/// <summary>
		/// Occurs when the find and replace status changes.
		/// </summary>
		private void findReplaceForm_StatusChanged(object sender, FindReplaceStatusChangeEventArgs e) {
			// Change types not listed in this switch leave the status message unchanged.
			switch (e.ChangeType) {
				case FindReplaceStatusChangeType.Find:
					SetStatusMessage("Find: \"" + e.Options.FindText + "\"");
					break;
				case FindReplaceStatusChangeType.PastDocumentEnd:
					SetStatusMessage("Past the end of the document");
					break;
				case FindReplaceStatusChangeType.Ready:
					SetStatusMessage("Ready");
					break;
				case FindReplaceStatusChangeType.Replace:
					// The find and replace texts are placed between quotes as they are. Quotes
					// inside them are not escaped.
					SetStatusMessage("Replace: \"" + e.Options.FindText + "\", with: \"" + e.Options.ReplaceText + "\"");
					break;
			}
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void helpAboutMenuItem_Click(object sender, System.EventArgs e) {
			Process.Start("http://www.vendor.example");
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void helpContentsMenuItem_Click(object sender, System.EventArgs e) {
			Process.Start("http://www.vendor.example");
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageAssemblyMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.Assembly);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageBatchFileMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.BatchFile);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageCMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.C);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageCppMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.Cpp);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageCSharpAddonMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.CSharpAddon);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageCSharpMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.CSharp);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageCSSMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.CSS);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageCustomAddonMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.CustomAddon);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageCustomDynamicMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.CustomDynamic);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageDynamicallyCreateMenuItem_Click(object sender, System.EventArgs e) {
			DynamicallyCreateLanguageDefinition();
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageHTMLMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.HTML);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageINIFileMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.INIFile);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageJavaMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.Java);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageJScriptMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.JScript);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageJsonMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.Json);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageLuaMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.Lua);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageLoadFromEncryptedXmlMenuItem_Click(object sender, System.EventArgs e) {
			LoadEncryptedXmlLanguageDefinition();
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageMsilMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.MSIL);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageNoneMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.None);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languagePascalMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.Pascal);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languagePerlMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.Perl);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languagePHPMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.PHP);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languagePowerShellMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.PowerShell);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languagePythonMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.Python);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageRtfMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.Rtf);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageReparseDocumentMenuItem_Click(object sender, System.EventArgs e) {
			editor.Document.Reparse();
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageRubyMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.Ruby);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageSaveToEncryptedXmlMenuItem_Click(object sender, System.EventArgs e) {
			SaveEncryptedXmlLanguageDefinition();
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageSimpleAddonMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.SimpleAddon);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageSQLMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.SQL);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageVBAddonMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.VBAddon);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageVBDotNetMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.VBDotNet);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageVBScriptMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.VBScript);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageXAMLMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.XAML);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageXMLMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.XML);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void languageXMLAddonMenuItem_Click(object sender, System.EventArgs e) {
			LoadLanguageDefinition(Language.XMLAddon);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void outliningHideSelectionMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.OutliningHideSelection);
		}

		/// <summary>
		/// Occurs when the menu being popped up.
		/// </summary>
		private void outliningMenuItem_Popup(object sender, System.EventArgs e) {
			// Which items are visible depends only on the current outlining mode, recalculated on
			// every popup. Hide Selection and Stop Hiding Current apply only in manual mode, and
			// Stop Outlining is always offered.
			outliningHideSelectionMenuItem.Visible = (editor.Document.Outlining.Mode == OutliningMode.Manual);
			outliningStartAutomaticOutliningMenuItem.Visible = (editor.Document.Outlining.Mode != OutliningMode.Automatic);
			outliningStopHidingCurrentMenuItem.Visible = (editor.Document.Outlining.Mode == OutliningMode.Manual);
			outliningStopOutliningMenuItem.Visible = true;
			outliningToggleAllOutliningMenuItem.Visible = (editor.Document.Outlining.Mode != OutliningMode.None);
			outliningToggleOutliningExpansionMenuItem.Visible = (editor.Document.Outlining.Mode != OutliningMode.None);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void outliningStartAutomaticOutliningMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.OutliningStartAutomaticOutlining);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void outliningStopHidingCurrentMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.OutliningStopHidingCurrent);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void outliningStopOutliningMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.OutliningStopOutlining);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void outliningToggleAllOutliningMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.OutliningToggleAllOutlining);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void outliningToggleOutliningExpansionMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.OutliningToggleOutliningExpansion);
		}

		/// <summary>
		/// Occurs when the menu being popped up.
		/// </summary>
		private void redoNamesMenuItem_Popup(object sender, System.EventArgs e) {
			// The undo/redo stack keeps its newest entry at index count - 1. Slot 1 therefore
			// names the most recent redo, and slot N names the entry N steps back. For example,
			// with count = 7, slot 3 reads index 4.
			int count = editor.Document.UndoRedo.RedoStack.Count;

			// An empty stack still leaves slot 1 visible, disabled and labelled, so the dropdown
			// never opens empty. Slots 2 to 5 are hidden and the method returns before GetName
			// could be called with a negative index.
			if (count == 0) {
				// No redos available
				redoName1MenuItem.Visible = true;
				redoName1MenuItem.Enabled = false;
				redoName1MenuItem.Text = @"(No Actions)";
				redoName2MenuItem.Visible = 
				redoName3MenuItem.Visible = 
				redoName4MenuItem.Visible = 
				redoName5MenuItem.Visible = false;
				return;
			}

			// Set visibility and enabled state
			redoName1MenuItem.Visible = (count >= 1);
			redoName1MenuItem.Enabled = true;
			redoName2MenuItem.Visible = (count >= 2);
			redoName3MenuItem.Visible = (count >= 3);
			redoName4MenuItem.Visible = (count >= 4);
			redoName5MenuItem.Visible = (count >= 5);

			// Set texts
			if (count >= 1) redoName1MenuItem.Text = editor.Document.UndoRedo.RedoStack.GetName(count - 1);
			if (count >= 2) redoName2MenuItem.Text = editor.Document.UndoRedo.RedoStack.GetName(count - 2);
			if (count >= 3) redoName3MenuItem.Text = editor.Document.UndoRedo.RedoStack.GetName(count - 3);
			if (count >= 4) redoName4MenuItem.Text = editor.Document.UndoRedo.RedoStack.GetName(count - 4);
			if (count >= 5) redoName5MenuItem.Text = editor.Document.UndoRedo.RedoStack.GetName(count - 5);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void redoName1MenuItem_Click(object sender, System.EventArgs e) {
			// Clicking slot N redoes N steps in a row, so every action above the chosen one in the
			// list is redone with it. The loop count must match the slot number, or the list and
			// the result disagree.
			for (int index = 0; index < 1; index++) editor.Document.UndoRedo.Redo();
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void redoName2MenuItem_Click(object sender, System.EventArgs e) {
			for (int index = 0; index < 2; index++) editor.Document.UndoRedo.Redo();
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void redoName3MenuItem_Click(object sender, System.EventArgs e) {
			for (int index = 0; index < 3; index++) editor.Document.UndoRedo.Redo();
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void redoName4MenuItem_Click(object sender, System.EventArgs e) {
			for (int index = 0; index < 4; index++) editor.Document.UndoRedo.Redo();
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void redoName5MenuItem_Click(object sender, System.EventArgs e) {
			for (int index = 0; index < 5; index++) editor.Document.UndoRedo.Redo();
		}

		/// <summary>
		/// Occurs when the check state of the RadioButton is changed.
		/// </summary>
		private void rendererPropertiesRadioButton_CheckedChanged(object sender, System.EventArgs e) {
			// CheckedChanged also fires when the button is being unchecked, so only the newly
			// checked button updates the grid. Otherwise both radio handlers would fight over
			// SelectedObject.
			if (rendererPropertiesRadioButton.Checked)
				propertyGrid.SelectedObject = editor.RendererResolved;
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void searchFindMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.SearchFindReplace);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void searchGoToLineMenuItem_Click(object sender, System.EventArgs e) {
			// The dialog is modal and owned by this form, and it receives the editor to act on.
			GoToLineForm goToLineForm = new GoToLineForm(editor);
			goToLineForm.ShowDialog(this);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void searchIncrementalSearchMenuItem_Click(object sender, System.EventArgs e) {
			// The argument selects the search direction: false searches forward, and the reverse
			// handler passes true.
			editor.SelectedView.FindReplace.IncrementalSearch.PerformSearch(false);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void searchReverseIncrementalSearchMenuItem_Click(object sender, System.EventArgs e) {
			editor.SelectedView.FindReplace.IncrementalSearch.PerformSearch(true);
		}

		/// <summary>
		/// Occurs when the smart tag context item is clicked.
		/// </summary>
		private void smartTagContextMenuItem_Click(object sender, System.EventArgs e) {
			// Only Undo-prefixed smart tag items do anything here. Any other item text is ignored,
			// and the cast requires the sender to be an OwnerDrawMenuItem.
			OwnerDrawMenuItem menuItem = (OwnerDrawMenuItem)sender;
			if (menuItem.Text.StartsWith("Undo"))
				editor.Document.UndoRedo.Undo();
		}

		/// <summary>
		/// Occurs when the check state of the RadioButton is changed.
		/// </summary>
		private void syntaxEditorPropertiesRadioButton_CheckedChanged(object sender, System.EventArgs e) {
			// The property grid switches to the editor itself only when this radio button becomes
			// checked.
			if (syntaxEditorPropertiesRadioButton.Checked)
				propertyGrid.SelectedObject = editor;
		}

		/// <summary>
		/// Occurs when a ToolBarButton is clicked.
		/// </summary>
		private void toolBar_ButtonClick(object sender, ToolBarButtonClickEventArgs e) {
			// Each toolbar button's Tag must hold text equal to an AppAction member name.
			// Enum.Parse throws on a null Tag or on text that names no member, and the match is
			// case-sensitive.
			AppAction appAction = (AppAction)Enum.Parse(typeof(AppAction), e.Button.Tag.ToString());
			ExecuteAppAction(appAction);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void toolsMacrosCancelMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.ToolsMacrosCancel);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void toolsMacrosPauseMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.ToolsMacrosPause);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void toolsMacrosRecordMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.ToolsMacrosRecord);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void toolsMacrosRunMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.ToolsMacrosRun);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void toolsHighlightingStyleEditorMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.ToolsHighlightingStyleEditor);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void toolsSpellCheckMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.ToolsSpellCheck);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void toolsTextStatisticsMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.ToolsTextStatistics);
		}

		/// <summary>
		/// Occurs when the menu being popped up.
		/// </summary>
		private void undoNamesMenuItem_Popup(object sender, System.EventArgs e) {
			// The undo list mirrors the redo list: the newest entry sits at index count - 1 and
			// shows in slot 1. With count = 3, slots 1 to 3 read indexes 2, 1 and 0, and slots 4
			// and 5 stay hidden.
			int count = editor.Document.UndoRedo.UndoStack.Count;

			// Slot 1 stays visible but disabled on an empty stack so the dropdown still shows
			// something. Returning here keeps GetName from running with count - 1 = -1.
			if (count == 0) {
				// No undos available
				undoName1MenuItem.Visible = true;
				undoName1MenuItem.Enabled = false;
				undoName1MenuItem.Text = @"(No Actions)";
				undoName2MenuItem.Visible = 
				undoName3MenuItem.Visible = 
				undoName4MenuItem.Visible = 
				undoName5MenuItem.Visible = false;
				return;
			}

			// Set visibility and enabled state
			undoName1MenuItem.Visible = (count >= 1);
			undoName1MenuItem.Enabled = true;
			undoName2MenuItem.Visible = (count >= 2);
			undoName3MenuItem.Visible = (count >= 3);
			undoName4MenuItem.Visible = (count >= 4);
			undoName5MenuItem.Visible = (count >= 5);

			// Set texts
			if (count >= 1) undoName1MenuItem.Text = editor.Document.UndoRedo.UndoStack.GetName(count - 1);
			if (count >= 2) undoName2MenuItem.Text = editor.Document.UndoRedo.UndoStack.GetName(count - 2);
			if (count >= 3) undoName3MenuItem.Text = editor.Document.UndoRedo.UndoStack.GetName(count - 3);
			if (count >= 4) undoName4MenuItem.Text = editor.Document.UndoRedo.UndoStack.GetName(count - 4);
			if (count >= 5) undoName5MenuItem.Text = editor.Document.UndoRedo.UndoStack.GetName(count - 5);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void undoName1MenuItem_Click(object sender, System.EventArgs e) {
			// Clicking slot N undoes N steps, so everything newer than the chosen action is rolled
			// back along with it.
			for (int index = 0; index < 1; index++) editor.Document.UndoRedo.Undo();
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void undoName2MenuItem_Click(object sender, System.EventArgs e) {
			for (int index = 0; index < 2; index++) editor.Document.UndoRedo.Undo();
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void undoName3MenuItem_Click(object sender, System.EventArgs e) {
			for (int index = 0; index < 3; index++) editor.Document.UndoRedo.Undo();
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void undoName4MenuItem_Click(object sender, System.EventArgs e) {
			for (int index = 0; index < 4; index++) editor.Document.UndoRedo.Undo();
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void undoName5MenuItem_Click(object sender, System.EventArgs e) {
			for (int index = 0; index < 5; index++) editor.Document.UndoRedo.Undo();
		}

		/// <summary>
		/// Occurs when the menu being popped up.
		/// </summary>
		private void windowMenuItem_Popup(object sender, System.EventArgs e) {
			windowNoSplitsMenuItem.Checked = ((editor.HorizontalSplitPosition == 0) && (editor.VerticalSplitPosition == 0));
			windowSplitFourWayMenuItem.Checked = ((editor.HorizontalSplitPosition > 0) && (editor.VerticalSplitPosition > 0));
			windowSplitHorizontallyMenuItem.Checked = ((editor.HorizontalSplitPosition > 0) && (editor.VerticalSplitPosition == 0));
			windowSplitVerticallyMenuItem.Checked = ((editor.HorizontalSplitPosition == 0) && (editor.VerticalSplitPosition > 0));
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void windowNoSplitsMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.WindowNoSplits);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void windowSplitFourWayMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.WindowSplitFourWay);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void windowSplitHorizontallyMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.WindowSplitHorizontally);
		}

		/// <summary>
		/// Occurs when the item is clicked.
		/// </summary>
		private void windowSplitVerticallyMenuItem_Click(object sender, System.EventArgs e) {
			ExecuteAppAction(AppAction.WindowSplitVertically);
		}

		/// <summary>
		/// Occurs when auto replace has been performed.
		/// </summary>
		private void editor_AutoReplacePerformed(object sender, AutoReplaceEventArgs e) {
			WriteLine("AutoReplacePerformed: " + e.ToString());
		}
	
		/// <summary>
		/// Occurs before a snippet is inserted and activated.
		/// </summary>
		private void editor_CodeSnippetActivating(object sender, CodeSnippetEventArgs e) {
			WriteLine("CodeSnippetActivating: " + e.ToString());
		}

		/// <summary>
		/// Occurs when a snippet is deactivated.
		/// </summary>
		private void editor_CodeSnippetDeactivated(object sender, CodeSnippetEventArgs e) {
			WriteLine("CodeSnippetDeactivated: " + e.ToString());
		}
	}

}
