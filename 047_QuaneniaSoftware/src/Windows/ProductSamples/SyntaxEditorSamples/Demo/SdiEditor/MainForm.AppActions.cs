using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Reflection;
using QuaneniaSoftware.Products.SyntaxEditor;
using QuaneniaSoftware.Products;
using QuaneniaSoftware.SyntaxEditor;
using QuaneniaSoftware.SyntaxEditor.Addons.Simple;
using QuaneniaSoftware.SyntaxEditor.Addons.VB;
using QuaneniaSoftware.SyntaxEditor.Addons.Xml;
using QuaneniaSoftware.SyntaxEditor.Addons.Dynamic;
using QuaneniaSoftware.SyntaxEditor.Commands;
using QuaneniaSoftware.Windows.SampleBrowser;
using QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Common;

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Demo.SdiEditor
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public partial class MainForm : Form
	{
		private void ExecuteAppAction(AppAction action)
		{
			switch (action)
			{
				case AppAction.EditCapitalize:
					// Raise the edit command
					this.editor.SelectedView.ChangeCharacterCasing(CharacterCasing.Normal);
					break;
				case AppAction.EditClearBookmarks:
					// Clear all bookmarks
					this.editor.Document.LineIndicators.Clear(BookmarkLineIndicator.DefaultName);
					break;
				case AppAction.EditCommentSelection:
					// Comment the selection
					this.editor.SelectedView.CommentLines();
					break;
				case AppAction.EditCompleteWord:
					// Trigger auto complete
					if (this.editor.SelectedView.GetCurrentLanguageForContext().IntelliPromptMemberListSupported)
						this.editor.SelectedView.GetCurrentLanguageForContext().IntelliPromptCompleteWord(this.editor);
					break;
				case AppAction.EditConvertSpacesToTabs:
					// Convert spaces to tabs
					this.editor.SelectedView.ConvertSpacesToTabs();
					break;
				case AppAction.EditConvertTabsToSpaces:
					// Convert tabs to spaces
					this.editor.SelectedView.ConvertTabsToSpaces();
					break;
				case AppAction.EditCopy:
					// Raise the edit command
					this.editor.SelectedView.CopyToClipboard();
					break;
				case AppAction.EditCopyAndAppend:
					// Raise the edit command
					this.editor.SelectedView.CopyAndAppendToClipboard();
					break;
				case AppAction.EditCut:
					// Raise the edit command
					this.editor.SelectedView.CutToClipboard();
					break;
				case AppAction.EditCutAndAppend:
					// Raise the edit command
					this.editor.SelectedView.CutAndAppendToClipboard();
					break;
				case AppAction.EditDelete:
					// Raise the edit command
					this.editor.SelectedView.Delete();
					break;
				case AppAction.EditDeleteBlankLines:
					// Delete blank lines
					this.editor.SelectedView.DeleteBlankLines();
					break;
				case AppAction.EditDeleteHorizontalWhitespace:
					// Delete unnecessary whitespace
					this.editor.SelectedView.DeleteHorizontalWhitespace();
					break;
				case AppAction.EditDeleteLine:
					// Raise the edit command
					this.editor.SelectedView.DeleteLine();
					break;
				case AppAction.EditDuplicateLine:
					// Raise the edit command
					this.editor.SelectedView.DuplicateLine();
					break;
				case AppAction.EditEnableBookmark:
					// Toggle the enabled state of the bookmark on this line
					int index = this.editor.SelectedView.CurrentDocumentLine.LineIndicators.IndexOf(BookmarkLineIndicator.DefaultName);
					if (index != -1)
					{
						(this.editor.SelectedView.CurrentDocumentLine.LineIndicators[index] as BookmarkLineIndicator).CanNavigateTo = !(this.editor.SelectedView.CurrentDocumentLine.LineIndicators[index] as BookmarkLineIndicator).CanNavigateTo;
						// Flipping CanNavigateTo does not redraw the editor by itself, so it is
						// invalidated to repaint the bookmark glyph.
						this.editor.Invalidate();
					}
					break;
				case AppAction.EditIndent:
					// Raise the edit command
					this.editor.SelectedView.Indent();
					break;
				case AppAction.EditInsertFile:
					// Show the open file dialog
					this.openFileDialog.Filter = "Text Documents (*.txt)|*.txt|All Documents (*.*)|*.*";
					if (this.openFileDialog.ShowDialog() == DialogResult.Cancel)
						break;

					// Insert the file text
					this.editor.SelectedView.InsertFile(this.openFileDialog.FileName);
					break;
				case AppAction.EditListMembers:
					// Trigger member list
					if (this.editor.SelectedView.GetCurrentLanguageForContext().IntelliPromptMemberListSupported)
						this.editor.SelectedView.GetCurrentLanguageForContext().ShowIntelliPromptMemberList(this.editor);
					break;
				case AppAction.EditMakeLowercase:
					// Raise the edit command
					this.editor.SelectedView.ChangeCharacterCasing(CharacterCasing.Lower);
					break;
				case AppAction.EditMakeUppercase:
					// Raise the edit command
					this.editor.SelectedView.ChangeCharacterCasing(CharacterCasing.Upper);
					break;
				case AppAction.EditNextBookmark:
					// Raise the edit command
					this.editor.SelectedView.GotoNextLineIndicator(BookmarkLineIndicator.DefaultName);
					break;
				case AppAction.EditOutdent:
					// Raise the edit command
					this.editor.SelectedView.Outdent();
					break;
				case AppAction.EditParameterInfo:
					// Trigger parameter info
					if (this.editor.SelectedView.GetCurrentLanguageForContext().IntelliPromptParameterInfoSupported)
						this.editor.SelectedView.GetCurrentLanguageForContext().ShowIntelliPromptParameterInfo(this.editor);
					break;
				case AppAction.EditPaste:
					// Raise the edit command
					this.editor.SelectedView.PasteFromClipboard();
					break;
				case AppAction.EditPreviousBookmark:
					// Raise the edit command
					this.editor.SelectedView.GotoPreviousLineIndicator(BookmarkLineIndicator.DefaultName);
					break;
				case AppAction.EditQuickInfo:
					// Trigger quick info
					if (this.editor.SelectedView.GetCurrentLanguageForContext().IntelliPromptQuickInfoSupported)
						this.editor.SelectedView.GetCurrentLanguageForContext().ShowIntelliPromptQuickInfo(this.editor);
					break;
				case AppAction.EditRedo:
					// Redo the last undone edit
					this.editor.Document.UndoRedo.Redo();
					break;
				case AppAction.EditTabifySelectedLines:
					// Tabify selected lines
					this.editor.SelectedView.TabifySelectedLines();
					break;
				case AppAction.EditToggleBookmark:
					// Toggle the current line's bookmark state
					if (this.editor.SelectedView.CurrentDocumentLine.LineIndicators.Contains(BookmarkLineIndicator.DefaultName))
					{
						// Removal works on the current line's own indicators, while adding below
						// goes through the document at the caret line.
						this.editor.SelectedView.CurrentDocumentLine.LineIndicators.Clear(BookmarkLineIndicator.DefaultName);
					}
					else
					{
						this.editor.Document.LineIndicators.Add(new BookmarkLineIndicator(), this.editor.Caret.DocumentPosition.Line);
					}
					break;
				case AppAction.EditToggleCase:
					// Toggle the character casing of any selected text
					this.editor.SelectedView.ToggleCharacterCasing();
					break;
				case AppAction.EditTransposeCharacters:
					// Transpose the character under the caret with the one preceding it
					this.editor.SelectedView.TransposeCharacters();
					break;
				case AppAction.EditTransposeLines:
					// Transpose the line at the caret with the one preceding it
					this.editor.SelectedView.TransposeLines();
					break;
				case AppAction.EditTransposeWords:
					// Transpose the word at or preceding the caret with the one preceding it
					this.editor.SelectedView.TransposeWords();
					break;
				case AppAction.EditTrimTrailingWhitespace:
					// Trim trailing whitespace
					this.editor.SelectedView.TrimTrailingWhitespace();
					break;
				case AppAction.EditUncommentSelection:
					// Uncomment the selection
					this.editor.SelectedView.UncommentLines();
					break;
				case AppAction.EditUndo:
					// Undo the last edit
					this.editor.Document.UndoRedo.Undo();
					break;
				case AppAction.EditUntabifySelectedLines:
					// Untabify selected lines
					this.editor.SelectedView.UntabifySelectedLines();
					break;
				case AppAction.FileNew:
					// Reset the document text
					this.editor.Text = "";
					this.fileAutoLoadLanguageExampleTextMenuItem.Checked = false;
					break;
				case AppAction.FileOpen:
					// Show the open dialog
					this.openFileDialog.Filter = "All Documents (*.*)|*.*|C# Documents (*.cs)|*.cs|SQL Documents (*.sql)|*.sql|XML Documents (*.xml)|*.xml";
					if (this.openFileDialog.ShowDialog() == DialogResult.Cancel)
						break;

					// Update the save file dialog to use the current file
					this.saveFileDialog.FileName = this.openFileDialog.FileName;

					// Open the file
					this.editor.Document.LoadFile(this.openFileDialog.FileName);
					this.fileAutoLoadLanguageExampleTextMenuItem.Checked = false;
					break;
				case AppAction.FilePageSetup:
					// Show the page setup form
					this.editor.ShowPageSetupForm(this);
					break;
				case AppAction.FilePrint:
					// Print the document
					this.editor.Print(true, true);
					break;
				case AppAction.FilePrintPreview:
					// Show a print preview of the document
					this.editor.PrintPreview();
					break;
				case AppAction.FileSave:
					// Show the save dialog
					this.saveFileDialog.Filter = "All Documents (*.*)|*.*|C# Documents (*.cs)|*.cs|SQL Documents (*.sql)|*.sql|XML Documents (*.xml)|*.xml";
					if (this.saveFileDialog.ShowDialog() == DialogResult.Cancel)
						break;

					// Save the file
					this.editor.Document.SaveFile(this.saveFileDialog.FileName, LineTerminator.Environment);
					
					// Update the document state
					this.editor.Document.Modified = false;
					break;
				case AppAction.FileSaveAsHtml:
					// Save the file as HTML and navigate to it
					string filePath = Path.GetDirectoryName(Application.ExecutablePath) + @"\export.html";
					this.editor.Document.SaveFileAsHtml(filePath, HtmlExportType.ClassStyles, LineTerminator.Environment);
					System.Diagnostics.Process.Start(filePath);
					break;
				case AppAction.FileSaveAsRtf:
					// Save the file as RTF and launch it
					filePath = Path.GetDirectoryName(Application.ExecutablePath) + @"\export.rtf";
					this.editor.Document.SaveFileAsRtf(filePath, this.editor.Font, LineTerminator.Environment);
					System.Diagnostics.Process.Start(filePath);
					break;
				case AppAction.OutliningHideSelection:
					// Create the outlining node
					OutliningNode node = this.editor.SelectedView.CreateOutliningNodeFromSelection(null);
					// A null node means no outlining node was made from the selection, so nothing
					// is moved or collapsed.
					if (node != null)
					{
						// Move the selection beyond the node
						this.editor.SelectedView.Selection.StartOffset = node.EndOffset;
						
						// Collapse the node
						node.Expanded = false;
					}
					break;
				case AppAction.OutliningStartAutomaticOutlining:
					// Switch to automatic outlining
					this.editor.Document.Outlining.Mode = OutliningMode.Automatic;
					break;
				case AppAction.OutliningStopOutlining:
					// Clear the outlining nodes
					this.editor.Document.Outlining.Clear();
					
					// Switch to manual outlining
					this.editor.Document.Outlining.Mode = OutliningMode.Manual;
					
					// Refresh the view
					this.editor.RefreshOutlining();
					break;
				case AppAction.OutliningStopHidingCurrent:
					// Remove the node that the caret is within
					node = this.editor.Document.Outlining.RootNode.FindNodeRecursive(this.editor.Caret.Offset);
					if (node != null)
					{
						// The range is captured before the node is removed, because the refresh
						// afterwards needs the span the node used to cover.
						TextRange textRange = new TextRange(node.StartOffset, node.EndOffset);
						this.editor.Document.Outlining.Remove(node, false);
						this.editor.RefreshOutlining(textRange);
					}
					break;
				case AppAction.OutliningToggleAllOutlining:
					// Toggle all outlining by looking at the state of the node associated to the first root node
					bool semanticAction = true;
					if (this.editor.Document.Outlining.RootNode.Count > 0)
						semanticAction = this.editor.Document.Outlining.RootNode[0].Expanded;

					// Look at node with caret
					node = this.editor.Document.Outlining.RootNode.FindNodeRecursive(this.editor.Caret.Offset);
					if (node != null)
						semanticAction = node.Expanded;
					else
					{
						// When the caret sits just past a node's end, no node contains its offset,
						// so the character before it is tried; the check keeps the offset from
						// going to -1 at the start of the document.
						if (this.editor.Caret.Offset > 0)
						{
							// look at node before caret
							node = this.editor.Document.Outlining.RootNode.FindNodeRecursive(this.editor.Caret.Offset - 1);
							if (node != null)
								semanticAction = node.Expanded;
						}
					}
					if (semanticAction)
						this.editor.Document.Outlining.RootNode.CollapseDescendants();
					else
						this.editor.Document.Outlining.RootNode.ExpandDescendants();
					break;
				case AppAction.OutliningToggleOutliningExpansion:
					// Toggle outlining expansion on whichever node we find
					node = this.editor.Document.Outlining.RootNode.FindNodeRecursive(this.editor.Caret.Offset);
					if (node != null)
						node.ToggleExpansion();
					else
					{
						// Same fallback as in the toggle-all case: look one character back, but
						// only when the caret is past offset 0.
						if (this.editor.Caret.Offset > 0)
						{
							// look at node before caret
							node = this.editor.Document.Outlining.RootNode.FindNodeRecursive(this.editor.Caret.Offset - 1);
							if (node != null)
								node.ToggleExpansion();
						}
					}
					break;
				case AppAction.SearchFindReplace:
					// The find/replace form is created once and then reused, so its StatusChanged
					// handler is attached a single time.
					if (this.findReplaceForm == null)
					{
						this.findReplaceForm = new FindReplaceForm(this.editor, this.findReplaceOptions);
						this.findReplaceForm.StatusChanged += new FindReplaceStatusChangeEventHandler(this.findReplaceForm_StatusChanged);
					}

					// Show the form
					this.findReplaceForm.Owner = this;
					if (this.findReplaceForm.Visible) 
						this.findReplaceForm.Activate();
					else 
						this.findReplaceForm.Show();
					break;
				case AppAction.ToolsHighlightingStyleEditor:
					StyleEditorForm form = new StyleEditorForm(this.editor);
					form.ShowDialog(this);
					break;
				case AppAction.ToolsMacrosCancel:
					// Raise the edit command
					this.editor.SelectedView.RaiseEditCommand(new CancelMacroRecordingCommand());
					break;
				case AppAction.ToolsMacrosPause:
					// Raise the edit command
					this.editor.SelectedView.RaiseEditCommand(new PauseResumeMacroRecordingCommand());
					break;
				case AppAction.ToolsMacrosRecord:
					// Raise the edit command
					this.editor.SelectedView.RaiseEditCommand(new ToggleMacroRecordingCommand());
					break;
				case AppAction.ToolsMacrosRun:
					// Raise the edit command
					this.editor.SelectedView.RaiseEditCommand(new RunMacroCommand());
					break;
				case AppAction.ToolsTextStatistics:
					// Statistics cover the selection when one exists, otherwise the whole
					// document.
					if (this.editor.SelectedView.Selection.Length > 0)
						this.editor.SelectedView.GetTextStatisticsForSelectedText().Show(this, "Selected Text Statistics");
					else
						this.editor.Document.GetTextStatistics().Show(this, "Document Statistics");
					break;
				case AppAction.ToolsSpellCheck:
					// Create the spell checker and call CheckSpelling
					// Note: In a real application, you'll want to create and show the spellcheck form in-line in the code because you'll have to hook up events for it accordingly
					SpellCheckForm spellCheckForm = new SpellCheckForm(this.editor);
					spellCheckForm.CheckSpelling();
					break;
				case AppAction.WindowNoSplits:
					// Set properties
					this.editor.SplitType = SyntaxEditorSplitType.FourWay;
					this.editor.HasHorizontalSplit = false;
					this.editor.HasVerticalSplit = false;
					break;
				case AppAction.WindowSplitFourWay:
					// Set properties
					this.editor.SplitType = SyntaxEditorSplitType.FourWay;
					this.editor.HasHorizontalSplit = true;
					this.editor.HasVerticalSplit = true;
					break;
				case AppAction.WindowSplitHorizontally:
					// Set properties
					this.editor.SplitType = SyntaxEditorSplitType.FourWay;
					this.editor.HasHorizontalSplit = true;
					this.editor.HasVerticalSplit = false;
					break;
				case AppAction.WindowSplitVertically:
					// Set properties
					this.editor.SplitType = SyntaxEditorSplitType.FourWay;
					this.editor.HasHorizontalSplit = false;
					this.editor.HasVerticalSplit = true;
					break;
			}
		}

		/// <summary>
		/// Loads an encrypted XML language definition.
		/// </summary>
		private void LoadEncryptedXmlLanguageDefinition()
		{
			// Reset menu
			foreach (MenuItem menuItem in this.languageMenuItem.MenuItems)
				menuItem.Checked = false;

			try
			{
				// Show the open dialog
				this.openFileDialog.Filter = "Encrypted XML Language Definitions (*.*)|*.*";
				if (this.openFileDialog.ShowDialog() == DialogResult.Cancel) 
					return;

				// Open the file
				this.editor.Document.LoadLanguageFromXml(this.openFileDialog.FileName, EncryptionKey);
			}
			catch (Exception ex)
			{
				// On any failure the language is reset; only unexpected exception types are
				// written to the debug output.
				if (!(ex is InvalidLanguageDefinitionException)) 
					Debug.WriteLine("Unexpected exception type: " + ex.GetType().FullName);
				this.editor.Document.ResetLanguage();
			}
		}

		/// <summary>
		/// Loads a highlighting language definition.
		/// </summary>
		/// <param name="language">The <see cref="Language" /> to be loaded.</param>
		private void LoadLanguageDefinition(Language language)
		{
			// Update the check marks
			this.languageCSharpAddonMenuItem.Checked = (language == Language.CSharpAddon);
			this.languageSimpleAddonMenuItem.Checked = (language == Language.SimpleAddon);
			this.languageVBAddonMenuItem.Checked = (language == Language.VBAddon);
			this.languageXMLAddonMenuItem.Checked = (language == Language.XMLAddon);
			this.languageCustomAddonMenuItem.Checked = (language == Language.CustomAddon);
			this.languageNoneMenuItem.Checked = (language == Language.None);
			this.languageAssemblyMenuItem.Checked = (language == Language.Assembly);
			this.languageBatchFileMenuItem.Checked = (language == Language.BatchFile);
			this.languageCMenuItem.Checked = (language == Language.C);
			this.languageCSharpMenuItem.Checked = (language == Language.CSharp);
			this.languageCppMenuItem.Checked = (language == Language.Cpp);
			this.languageCSSMenuItem.Checked = (language == Language.CSS);
			this.languageHTMLMenuItem.Checked = (language == Language.HTML);
			this.languageINIFileMenuItem.Checked = (language == Language.INIFile);
			this.languageJavaMenuItem.Checked = (language == Language.Java);
			this.languageJScriptMenuItem.Checked = (language == Language.JScript);
			this.languageJsonMenuItem.Checked = (language == Language.Json);
			this.languageLuaMenuItem.Checked = (language == Language.Lua);
			this.languageMsilMenuItem.Checked = (language == Language.MSIL);
			this.languagePascalMenuItem.Checked = (language == Language.Pascal);
			this.languagePerlMenuItem.Checked = (language == Language.Perl);
			this.languagePHPMenuItem.Checked = (language == Language.PHP);
			this.languagePowerShellMenuItem.Checked = (language == Language.PowerShell);
			this.languagePythonMenuItem.Checked = (language == Language.Python);
			this.languageRtfMenuItem.Checked = (language == Language.Rtf);
			this.languageRubyMenuItem.Checked = (language == Language.Ruby);
			this.languageSQLMenuItem.Checked = (language == Language.SQL);
			this.languageVBDotNetMenuItem.Checked = (language == Language.VBDotNet);
			this.languageVBScriptMenuItem.Checked = (language == Language.VBScript);
			this.languageXAMLMenuItem.Checked = (language == Language.XAML);
			this.languageXMLMenuItem.Checked = (language == Language.XML);
			this.languageCustomDynamicMenuItem.Checked = (language == Language.CustomDynamic);
			
			// The VB add-on turns on auto-case correction, so restore the previous state when leaving it;
			//  otherwise store the current state so it can be restored later.
			if (this.editor.Document.Language is VBSyntaxLanguage)
				this.editor.Document.AutoCaseCorrectEnabled = this.lastLanguageUsedAutoCaseCorrection;
			else
				this.lastLanguageUsedAutoCaseCorrection = this.editor.Document.AutoCaseCorrectEnabled;

			try
			{
				switch (language)
				{
					case Language.CSharpAddon:
						// Switch to the respective language
						this.editor.Document.Language = new QuaneniaSoftware.SyntaxEditor.Addons.CSharp.CSharpSyntaxLanguage();
						break;
					
                    case Language.SimpleAddon:
						// Switch to the respective language
						this.editor.Document.Language = new SimpleSyntaxLanguage();
						break;

					case Language.VBAddon:
						// Switch to the respective language
						this.editor.Document.Language = new VBSyntaxLanguage();
						
						// Auto-case correction works well for VB.NET
						this.editor.Document.AutoCaseCorrectEnabled = true;
						break;

					case Language.XMLAddon:
						// Switch to the respective language
						this.editor.Document.Language = new XmlSyntaxLanguage();
						break;

					case Language.CustomAddon:
						// Show the open dialog
						this.openFileDialog.Filter = "Assembly Containing Language Definitions (*.dll)|*.dll";
						if (this.openFileDialog.ShowDialog() == DialogResult.Cancel)
							break;
					
						// Load the assembly
						Assembly assembly = Assembly.LoadFrom(this.openFileDialog.FileName);
						if (assembly != null)
						{
							// Find all exported types that descend from SyntaxLanguage
							Type[] exportedTypes = assembly.GetExportedTypes();
							ArrayList availableTypes = new ArrayList();
							foreach (Type exportedType in exportedTypes)
							{
								// Abstract types are skipped because Activator.CreateInstance
								// cannot create them; the chosen type must also have a public
								// parameterless constructor or the call below throws into the
								// catch.
								if (!exportedType.IsAbstract && exportedType.IsSubclassOf(typeof(SyntaxLanguage)))
									availableTypes.Add(exportedType);
							}
							if (availableTypes.Count == 1)
							{
								// There is only one SyntaxLanguage, so load it
								this.editor.Document.Language = (SyntaxLanguage)Activator.CreateInstance(availableTypes[0] as Type);
							}
							else
							{
								// Load the first one the user asks for (in reality, we'd show a selection form)
								foreach (Type availableType in availableTypes)
								{
									if (MessageBox.Show(String.Format("Would you like to load the '{0}' language add-on?", availableType.FullName), "Load Language Add-on", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
									{
										this.editor.Document.Language = (SyntaxLanguage)Activator.CreateInstance(availableType);
										break;
									}
								}
							}
						}
						break;

					// Dynamic Language Definition
					case Language.Assembly:
					case Language.BatchFile:
					case Language.C:
					case Language.Cpp:
					case Language.CSharp:
					case Language.CSS:
					case Language.HTML:
					case Language.INIFile:
					case Language.Java:
					case Language.JScript:
					case Language.Json:
					case Language.Lua:
					case Language.MSIL:
					case Language.Pascal:
					case Language.Perl:
					case Language.PHP:
					case Language.PowerShell:
					case Language.Python:
					case Language.Rtf:
					case Language.Ruby:
					case Language.SQL:
					case Language.VBDotNet:
					case Language.VBScript:
					case Language.XAML:
					case Language.XML:
					case Language.CustomDynamic:
						String filePath;
						// Cancelling the dialog leaves the switch here, so the document keeps its
						// current language.
						if (language == Language.CustomDynamic)
						{
							// Show the open dialog
							this.openFileDialog.Filter = "XML Language Definitions (*.xml)|*.xml";
							if (this.openFileDialog.ShowDialog() == DialogResult.Cancel)
								break;

							// Use the full path minus the .xml extension
							filePath = this.openFileDialog.FileName.Substring(0, this.openFileDialog.FileName.Length - 4);
						}
						else
						{
							// Use the built-in file name pattern
							filePath = Program.DynamicLexersPath + "QuaneniaSoftware." + language.ToString();
						}
						
						// Open the file
						this.editor.Document.LoadLanguageFromXml(filePath + ".xml", 0);
						break;

					// Language.None and any value not listed above return to the document's
					// default language.
					default:
						this.editor.Document.ResetLanguage();
						break;
				}

				// Check for language-specific functionality
				if (language == Language.None)
				{
					// No outlining
					this.editor.Document.Outlining.Mode = OutliningMode.None;
				}
				else
				{
					// Going from plain text to a language turns on automatic outlining
					if (lastLanguageWasPlainText)
					{
						// Auto outlining
						this.editor.Document.Outlining.Mode = OutliningMode.Automatic;
					}
				}
				
				// Enable or disable the parsing
				this.editor.Document.SemanticParsingEnabled = (language != Language.None);
				this.editor.Document.LexicalParsingEnabled = (language != Language.None);
				
				// Track if this was plain text because going from plain text to a language should turn on automatic outlining
				this.lastLanguageWasPlainText = (language == Language.None);
			}
			catch (Exception ex)
			{
				if (!(ex is InvalidLanguageDefinitionException)) 
					Debug.WriteLine("Unexpected exception type: " + ex.GetType().FullName);
				this.editor.Document.ResetLanguage();
			}
		}

		/// <summary>
		/// Saves an encrypted XML language definition.
		/// </summary>
		private void SaveEncryptedXmlLanguageDefinition()
		{
			try
			{
				// Show the save dialog
				this.saveFileDialog.Filter = "Encrypted XML Language Definitions (*.*)|*.*";
				if (this.saveFileDialog.ShowDialog() == DialogResult.Cancel)
					return;

				// Save the file
				this.editor.Document.SaveLanguageToXml(this.saveFileDialog.FileName, EncryptionKey);
                
			}
			catch (Exception)
			{
            }
		}

		/// <summary>
		/// Sets the status bar text.
		/// </summary>
		/// <param name="text">The status text.</param>
		public void SetStatusMessage(string text)
		{
			this.messagePanel.Text = text;
		}

		/// <summary>
		/// Updates the document outline.
		/// </summary>
		public void UpdateDocumentOutline()
		{
			if (this.documentOutlineEnabledCheckBox.Checked)
			{
				// The outline is rebuilt only when it is switched on and the parse data is an
				// ICompilationUnit; every other case leaves the tree empty.
				if (this.editor.Document.SemanticParseData is ICompilationUnit)
				{
					// Update
					ICompilationUnit compilationUnit = (ICompilationUnit)this.editor.Document.SemanticParseData;
					// The document Guid is handed to the updater together with the tree view it
					// fills.
					DocumentOutlineUpdater updater = new DocumentOutlineUpdater(this.editor.Document.Guid, this.documentOutlineTreeView);
					updater.Process(compilationUnit);
					return;
				}
			}
			
			// Nothing to display
			this.documentOutlineTreeView.Nodes.Clear();
		}

		/// <summary>
		/// Updates the errors list.
		/// </summary>
		public void UpdateErrorsList()
		{
			// Validate that we can grab syntax errors
			IList syntaxErrors = null;
			// SyntaxErrors is read only when the parse data is an ICompilationUnit; otherwise the
			// list is simply cleared.
			if (this.editor.Document.SemanticParseData is ICompilationUnit)
				syntaxErrors = ((ICompilationUnit)this.editor.Document.SemanticParseData).SyntaxErrors;
			if (syntaxErrors != null)
			{
				// Update the view
				this.errorsListView.BeginUpdate();
				this.errorsListView.Items.Clear();
				// At most the first 100 errors are listed. Line and character are converted from
				// zero-based to one-based for display; the Tag keeps the TextRange so a selected
				// item can be mapped back to the text.
				for (int i = 0; i < 100 && i < syntaxErrors.Count; i++)
				{
					// Get the syntax error
					SyntaxError syntaxError = (SyntaxError)syntaxErrors[i];
					
					// Get the syntax error range
					DocumentPosition position = this.editor.Document.OffsetToPosition(syntaxError.TextRange.StartOffset);
					
					// Create the item
					ListViewItem listViewItem = new ListViewItem(new string[] { (position.Line + 1).ToString(), (position.Character + 1).ToString(), syntaxError.Message });
					listViewItem.Tag = syntaxError.TextRange;
					this.errorsListView.Items.Add(listViewItem);
				}
				this.errorsListView.EndUpdate();
			}
			else
			{
				// No errors
				this.errorsListView.Items.Clear();
			}
		}
		
		/// <summary>
		/// Updates both the document outline and errors list views.
		/// </summary>
		public void UpdateSemanticUI()
		{
			this.UpdateDocumentOutline();
			this.UpdateErrorsList();
		}
		
		/// <summary>
		/// Writes the line.
		/// </summary>
		/// <param name="text">The string form of the text.</param>
		public void WriteLine(string text)
		{
			// Write the text
			this.consoleTextBox.Text += text + "\r\n";
			
			// Scroll to the bottom
			this.consoleTextBox.SelectionStart = this.consoleTextBox.Text.Length - 2;
			this.consoleTextBox.ScrollToCaret();
		}

		/// <summary>
		/// Example of dynamically creating a language and highlighting, merging multiple semantic 
		/// parsers, and overriding IsContextLanguage.
		/// </summary>
		private void LoadTestLanguageWithMergedSemanticParsing()
		{
			// Create the XML language
			XmlSyntaxLanguage xmlLanguage = new XmlSyntaxLanguage();
			// IsUpdating brackets the batch of style, state and scope changes; it must be set back
			// to false before the language is assigned to the document.
			xmlLanguage.IsUpdating = true;

			// Create the C# language that is embedded in the XML language
			SyntaxLanguage csharpLanguage = new QuaneniaSoftware.SyntaxEditor.Addons.CSharp.CSharpSyntaxLanguage();

			// Create the delimiter highlighting style
			HighlightingStyle delimiterStyle = new HighlightingStyle("ASPDirectiveDelimiterStyle", null, Color.Black, Color.Yellow);
			xmlLanguage.HighlightingStyles.Add(delimiterStyle);
			
			// Example of using a dynamic lexical state
			ILexicalState lexicalState = new DynamicLexicalState(99, "ASPDirectiveState");
			lexicalState.DefaultTokenKey = "ASPDirectiveDefaultToken";
			lexicalState.DefaultHighlightingStyle = delimiterStyle;
			lexicalState.LexicalStateTransitionLexicalState = csharpLanguage.LexicalStates["DefaultState"];
			xmlLanguage.LexicalStates.Add(lexicalState);

			// Transition from the DefaultState of the XML language
			xmlLanguage.LexicalStates["DefaultState"].ChildLexicalStates.Insert(0, lexicalState);

			// Add a scope
			DynamicLexicalScope lexicalScope = new DynamicLexicalScope();
			lexicalState.LexicalScopes.Add(lexicalScope);

			// Both pattern groups look the style up by the name given to the HighlightingStyle
			// above, so that name and this lookup must stay in step.
			lexicalScope.StartLexicalPatternGroup = new LexicalPatternGroup(LexicalPatternType.Regex, "ASPDirectiveStartToken", xmlLanguage.HighlightingStyles["ASPDirectiveDelimiterStyle"], 
				"<%");
			lexicalScope.EndLexicalPatternGroup = new LexicalPatternGroup(LexicalPatternType.Regex, "ASPDirectiveEndToken", xmlLanguage.HighlightingStyles["ASPDirectiveDelimiterStyle"], 
				"%>");

			// Ends the batch started above; assigning the language while IsUpdating is still true
			// would leave the added state and scope outside normal processing.
			xmlLanguage.IsUpdating = false;

			// Assign the language
			this.editor.Document.Language = xmlLanguage;

			// Set the contents
			this.editor.Document.Text = "<xml>\n<%\n class c {}\n%>\n</xml>";
		}
	}
}
