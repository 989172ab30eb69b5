/*
 * Handles the events raised by the form's SyntaxEditor, keeping toolbar buttons, menu items and
 * status bar panels in step with the editor and passing a trace of many events to WriteLine. When
 * a language loads, the language data, snippet folders, comment commands, type/member drop-down
 * and side tab are all chosen from the language's type. Several handlers add behaviour on top of
 * the editor: parameter info after "Invalidate(", a reflection-based member list for a C# trigger,
 * brace-aware smart indent, snippet file drops, a post-paste smart tag, margin indicators and
 * Ctrl+click links. Every handler reads the editor's state as it is when its event fires, and none
 * stores state of its own between calls.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using QuaneniaSoftware.ComponentModel;
using QuaneniaSoftware.SyntaxEditor;
using QuaneniaSoftware.SyntaxEditor.Addons.DotNet.Dom;
using QuaneniaSoftware.SyntaxEditor.Addons.Dynamic;
using QuaneniaSoftware.SyntaxEditor.Addons.Simple;
using QuaneniaSoftware.SyntaxEditor.Addons.Xml;
using QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Demo.Document;

namespace QuaneniaSoftware.Windows.ProductSamples.SyntaxEditorSamples.Demo.SdiEditor {
	/// <summary>
	/// Implements the MainForm user interface.
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form {

		/// <summary>
		/// Snippet field events are only logged, using the string form of their event arguments.
		/// </summary>
		private void editor_CodeSnippetFieldActivated(object sender, CodeSnippetFieldEventArgs e) {
			this.WriteLine("CodeSnippetFieldActivated: " + e.ToString());
		}

		private void editor_CodeSnippetFieldDeactivating(object sender, CodeSnippetFieldEventArgs e) {
			this.WriteLine("CodeSnippetFieldDeactivating: " + e.ToString());
		}
	
		private void editor_CodeSnippetFieldModified(object sender, CodeSnippetFieldEventArgs e) {
			this.WriteLine("CodeSnippetFieldModified: " + e.ToString());
		}

		private void editor_ContextMenuRequested(object sender, QuaneniaSoftware.SyntaxEditor.ContextMenuRequestEventArgs e) {
			this.WriteLine("ContextMenuRequested: " + e.MenuLocation);
		}
		
		private void editor_CutCopyDrag(object sender, CutCopyDragEventArgs e) {
		}
		
		private void editor_DocumentIndicatorAdded(object sender, IndicatorEventArgs e) {
		}
		
		private void editor_DocumentIndicatorRemoved(object sender, IndicatorEventArgs e) {
		}
		
		private void editor_DocumentIndicatorResized(object sender, IndicatorEventArgs e) {
		}
		
		private void editor_DocumentModifiedChanged(object sender, System.EventArgs e) {
			this.WriteLine("DocumentModifiedChanged: Modified=" + editor.Document.Modified);
		}
		
		/// <summary>
		/// Sets everything that depends on the loaded language, in this order: language data,
		/// comment command states, the drop-down and side tab, a trace line and, when auto-load is
		/// checked, example text.
		/// </summary>
		private void editor_DocumentSyntaxLanguageLoaded(object sender, SyntaxLanguageEventArgs e) {
			// Handle .NET language settings
			if (e.Language is DotNetSyntaxLanguage) {
				// The shared .NET resolver's folder list is cleared first, so only one snippet
				// folder remains after switching languages. Any .NET language whose key is not
				// exactly "C#" gets the VB folder.
				dotNetProjectResolver.CodeSnippetFolders.Clear();
				if (e.Language.Key == "C#")
					dotNetProjectResolver.CodeSnippetFolders.Add(this.cSharpCodeSnippetFolder);
				else
					dotNetProjectResolver.CodeSnippetFolders.Add(this.vbCodeSnippetFolder);
				// The same resolver instance is reused on every .NET language load. The XML branch
				// builds a new resolver on each load, and every other language sets the data to
				// null.
				editor.Document.LanguageData = this.dotNetProjectResolver;
			}

			// Handle XML language settings
			else if (e.Language is XmlSyntaxLanguage)
				// Create an XML schema resolver for this document to help with validation / IntelliPrompt
				editor.Document.LanguageData = new XmlSchemaResolver();

			// Handle setting a null ProjectResolver
			else
				editor.Document.LanguageData = null;

			// Enable comment selection functionality if supported
			editCommentSelectionButton.Enabled = (e.Language.LineCommentDelimiter != null);
			// All four comment and uncomment commands follow one test, so a language whose
			// LineCommentDelimiter is null disables every one of them.
			editCommentSelectionMenuItem.Enabled = (e.Language.LineCommentDelimiter != null);
			editUncommentSelectionButton.Enabled = (e.Language.LineCommentDelimiter != null);
			editUncommentSelectionMenuItem.Enabled = (e.Language.LineCommentDelimiter != null);

			// Handle .NET language tabs visibility
			if (e.Language is DotNetSyntaxLanguage) {
				// Only .NET languages bind the type/member drop-down to the editor. Both other
				// branches detach it by setting SyntaxEditor to null before hiding it, and only
				// the last branch selects the properties tab.
				this.typeMemberDropDownList.SyntaxEditor = this.editor;
				this.typeMemberDropDownList.Visible = true;
				this.rightTabControl.SelectedTab = this.documentOutlineTabPage;
			}

			// Handle Simple or other lightweight language tabs visibility
			else if ((e.Language is SimpleSyntaxLanguage) || (e.Language is XmlSyntaxLanguage)) {
				this.typeMemberDropDownList.SyntaxEditor = null;
				this.typeMemberDropDownList.Visible = false;
				this.rightTabControl.SelectedTab = this.documentOutlineTabPage;
			}
			else {
				this.typeMemberDropDownList.SyntaxEditor = null;
				this.typeMemberDropDownList.Visible = false;
				this.rightTabControl.SelectedTab = this.propertiesTabPage;
			}

			// Debug information
			SyntaxLanguageCollection languageContainer = SyntaxLanguage.GetLanguageCollection(e.Language);
			this.WriteLine("SyntaxLanguageLoaded: " + languageContainer.ToString());

			// Load example text if enabled
			if (this.fileAutoLoadLanguageExampleTextMenuItem.Checked) {
				// The save dialog's file name is reset whenever auto-load is checked, even when
				// the language has no example text and the document stays unchanged.
				this.saveFileDialog.FileName = null;
				if (e.Language.ExampleText != null) {
					// Assigning Text replaces the whole document. The trace then reports the key
					// and length, for example "Example text for language 'XML' loaded (420
					// characters)".
					this.editor.Document.Text = e.Language.ExampleText;
					this.WriteLine(string.Format("Example text for language '{0}' loaded ({1} characters)", e.Language.Key, e.Language.ExampleText.Length));
				}
			}
		}

		private void editor_DocumentTextChanged(object sender, DocumentModificationEventArgs e) {
		}

		private void editor_DocumentUndoRedoStateChanged(object sender, UndoRedoStateChangedEventArgs e) {
			// Buttons and menu items are refreshed only when the event reports that the enabled
			// states changed. The undo pair is set from CanUndo and the redo pair from CanRedo.
			if (e.EnabledStatesChanged) {
				this.editUndoMenuItem.Enabled = editor.Document.UndoRedo.CanUndo;
				this.editUndoButton.Enabled = editor.Document.UndoRedo.CanUndo;
				this.editRedoMenuItem.Enabled = editor.Document.UndoRedo.CanRedo;
				this.editRedoButton.Enabled = editor.Document.UndoRedo.CanRedo;
			}
		}

		private void editor_IncrementalSearch(object sender, QuaneniaSoftware.SyntaxEditor.IncrementalSearchEventArgs e) {
			// Activated and Search share one path that builds the status text from the current
			// find text. Deactivated restores "Ready", and an ignored character changes nothing.
			switch (e.EventType) {
				case IncrementalSearchEventType.Activated:
				case IncrementalSearchEventType.Search:
					string statusMessage;
					// An empty find text counts as found even with no results, so "(not found)"
					// appears only once text has been typed and the result set is empty. Example:
					// searching up for "foo" with no hits gives "Reverse Incremental Search: foo
					// (not found)".
					if ((this.editor.SelectedView.FindReplace.IncrementalSearch.FindText.Length == 0) || (e.ResultSet.Count > 0)) {
						statusMessage = "Incremental Search: " + this.editor.SelectedView.FindReplace.IncrementalSearch.FindText;
						if (this.editor.SelectedView.FindReplace.IncrementalSearch.SearchUp)
							statusMessage = "Reverse " + statusMessage;

						// show normal status message
						this.SetStatusMessage(statusMessage);
					}
					else {
						statusMessage = "Incremental Search: " + this.editor.SelectedView.FindReplace.IncrementalSearch.FindText + " (not found)";
						if (this.editor.SelectedView.FindReplace.IncrementalSearch.SearchUp)
							statusMessage = "Reverse " + statusMessage;

						// show warning status message
						this.SetStatusMessage(statusMessage);
					}
					break;
				case IncrementalSearchEventType.Deactivated:
					this.SetStatusMessage("Ready");	// hide status message
					break;
				case IncrementalSearchEventType.CharacterIgnored:
					break;
			}
		}

		/// <summary>
		/// When the list closes without cancelling, the trace names the selected item's text.
		/// </summary>
		private void editor_IntelliPromptMemberListClosing(object sender, System.ComponentModel.CancelEventArgs e) {
			if (e.Cancel)
				this.WriteLine("IntelliPromptMemberListClosing: (Cancelled)");
			else
				this.WriteLine("IntelliPromptMemberListClosing: Perform auto-complete for " + editor.IntelliPrompt.MemberList.SelectedItem.Text);
		}

		private void editor_IntelliPromptMemberListSelectedItemChanged(object sender, System.EventArgs e) {
			if (editor.IntelliPrompt.MemberList.SelectedItem != null)
				this.WriteLine("IntelliPromptMemberListSelectedItemChanged: " + editor.IntelliPrompt.MemberList.SelectedItem.Text);
			else
				this.WriteLine("IntelliPromptMemberListSelectedItemChanged: (None)");
		}

		private void editor_IntelliPromptSmartTagClicked(object sender, EventArgs e) {
			this.WriteLine("IntelliPromptSmartTagClicked: " + editor.IntelliPrompt.SmartTag.ActiveSmartTag.Key);
			// Only the "Paste" smart tag builds a menu. The tag is hidden after the switch for
			// every key.
			switch (editor.IntelliPrompt.SmartTag.ActiveSmartTag.Key) {
				case "Paste":
					QuaneniaSoftware.WinUICore.OwnerDrawContextMenu contextMenu = new QuaneniaSoftware.WinUICore.OwnerDrawContextMenu();
					contextMenu.ImageList = this.imageList;

					// Add actions
					contextMenu.MenuItems.Add(new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem("Undo the Paste Operation", this.editUndoButton.ImageIndex, new System.EventHandler(this.smartTagContextMenuItem_Click), Shortcut.CtrlZ, editor.IntelliPrompt.SmartTag.ActiveSmartTag));
					contextMenu.MenuItems.Add(new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem("-"));
					contextMenu.MenuItems.Add(new QuaneniaSoftware.WinUICore.OwnerDrawMenuItem("Cancel"));
					// The menu opens at the smart tag's lower-left corner. The bounds go through
					// PointToClient because Show takes a point relative to the editor.
					contextMenu.Show(editor, editor.PointToClient(new Point(editor.IntelliPrompt.SmartTag.Bounds.Left, editor.IntelliPrompt.SmartTag.Bounds.Bottom)));

					break;
			}
			// Hiding runs after the switch, so the tag is removed for any clicked key, including
			// Paste once its menu has been shown.
			editor.IntelliPrompt.SmartTag.Hide();
		}

		private void editor_KeyTyped(object sender, KeyTypedEventArgs e) {
		}

		/// <summary>
		/// Only a typed "(" is examined, and only when the token at the selection end belongs to
		/// the dynamic C# language.
		/// </summary>
		private void editor_KeyTyping(object sender, KeyTypingEventArgs e) {
			// Show Param Info if a ( is typed
			if (e.KeyChar == '(') {
				// The language comes from the token at that offset rather than from the document,
				// so the test follows the token's own language, which may differ from the
				// document's language.
				int offset = editor.SelectedView.Selection.EndOffset;
				TextStream stream = editor.Document.GetTextStream(offset);
				SyntaxLanguage language = stream.Token.Language;

				if ((language is DynamicSyntaxLanguage) && (language.Key == "C#")) {
					// Test for method
					if ((offset >= 10) && (editor.Document.GetSubstring(offset - 10, 10) == "Invalidate")) {
						// The offset >= 10 guard keeps GetSubstring from starting before the
						// document start. "Invalidate" is exactly ten characters, so a selection
						// end at 35 checks offsets 25 to 34. The info list is cleared first so
						// entries from an earlier call don't pile up.
						editor.IntelliPrompt.ParameterInfo.Info.Clear();
						editor.IntelliPrompt.ParameterInfo.Info.Add("void <b>Control.Invalidate</b>()<br/>" + 
							"Invalidates the entire surface of the control and causes the control to be redrawn.");
						editor.IntelliPrompt.ParameterInfo.Info.Add("void Control.Invalidate(<b>System.Drawing.Rectangle rc</b>, bool invalidateChildren)<br/>" + 
							"<b>rc:</b> A System.Drawing.Rectangle object that represents the region to invalidate.");
						// The parameter info is anchored at offset - 10, the first character of
						// the word Invalidate.
						editor.IntelliPrompt.ParameterInfo.Show(offset - 10);
					}
				}
			}
		}

		private void editor_MacroRecordingStateChanged(object sender, EventArgs e) {
			this.WriteLine(string.Format("MacroRecordingStateChanged: {0}", editor.MacroRecording.State));

			// Recording sets the full recording look. Paused changes only the status text and the
			// pause button, so the other buttons keep what Recording set. Any other state restores
			// the idle look and enables Run only when a last macro command exists.
			switch (editor.MacroRecording.State) {
				case MacroRecordingState.Recording:
					this.messagePanel.Text = "Macro recording is active";
					this.toolsMacrosRunButton.Enabled = false;
					// The record button and its menu item switch to image 24 while recording, and
					// the default case switches them back to 23.
					this.toolsMacrosRecordButton.ImageIndex = 24;
					this.toolsMacrosRecordMenuItem.ImageIndex = 24;
					this.toolsMacrosRecordButton.ToolTipText = "Stop Recording";
					this.toolsMacrosPauseButton.Enabled = true;
					this.toolsMacrosPauseButton.Pushed = false;
					this.toolsMacrosPauseButton.ToolTipText = "Pause Recording";
					this.toolsMacrosCancelButton.Enabled = true;
					break;
				case MacroRecordingState.Paused:
					this.messagePanel.Text = "Macro recording is paused";
					this.toolsMacrosPauseButton.Pushed = true;
					this.toolsMacrosPauseButton.ToolTipText = "Resume Recording";
					break;
				default:
					this.messagePanel.Text = null;
					this.toolsMacrosRunButton.Enabled = (editor.MacroRecording.LastMacroCommand != null);
					this.toolsMacrosRecordButton.ImageIndex = 23;
					this.toolsMacrosRecordMenuItem.ImageIndex = 23;
					this.toolsMacrosRecordButton.ToolTipText = "Record Macro";
					this.toolsMacrosPauseButton.Enabled = false;
					this.toolsMacrosPauseButton.Pushed = false;
					this.toolsMacrosPauseButton.ToolTipText = "Pause Recording";
					this.toolsMacrosCancelButton.Enabled = false;
					break;
			}

			// Menu items are copied from the buttons after the switch, so the buttons must be set
			// first. In the Paused case the copies pick up the pause button's new text, so the
			// Pause menu item reads "Resume Recording".
			this.toolsMacrosRunMenuItem.Enabled = this.toolsMacrosRunButton.Enabled;
			this.toolsMacrosRecordMenuItem.Text = this.toolsMacrosRecordButton.ToolTipText;
			this.toolsMacrosPauseMenuItem.Enabled = this.toolsMacrosPauseButton.Enabled;
			this.toolsMacrosPauseMenuItem.Text = this.toolsMacrosPauseButton.ToolTipText;
			this.toolsMacrosCancelMenuItem.Enabled = this.toolsMacrosCancelButton.Enabled;
		}

		private void editor_OverwriteModeChanged(object sender, System.EventArgs e) {
			this.WriteLine("OverwriteModeChanged: " + (editor.OverwriteMode ? "Overwrite" : "Insert") + " mode");
		}

		/// <summary>
		/// Paste and drag-drop share this handler, and setting e.Text here changes the text that is
		/// inserted.
		/// </summary>
		private void editor_PasteDragDrop(object sender, PasteDragDropEventArgs e) {
			if (e.Text == null)
				this.WriteLine("PasteDragDrop: " + e.Source.ToString());

			// For a file drop only the first path is used and any further files are ignored. An
			// empty array, or data that is not a string array, leaves e.Text as it was.
			if (e.DataObject.GetDataPresent(DataFormats.FileDrop)) {
				object dropObject = e.DataObject.GetData(DataFormats.FileDrop);
				if ((dropObject is string[]) && (((string[])dropObject).Length > 0)) {
					string filePath = ((string[])dropObject)[0];

					// Check for a code snippet importation
					if ((e.Source == PasteDragDropSource.Drag) && (System.IO.Path.GetExtension(filePath).ToLower() == ".snippet")) {
						// Snippets load only for a drag, not a paste, of a file whose extension is
						// ".snippet" in any letter case. If the file yields no snippets, control
						// falls through and the path itself becomes the text.
						CodeSnippet[] snippets = CodeSnippet.LoadFromXml(filePath);
						if (snippets.Length > 0) {
							// Make sure the .snippet file itself isn't inserted
							e.Text = string.Empty;
							
							// Move the caret to the appropriate drop offset
							Point clientLocation = editor.PointToClient(new Point(e.DragEventArgs.X, e.DragEventArgs.Y));
							// The drag coordinates are screen coordinates. They are converted to a
							// client point and then to a document offset for the caret before the
							// first snippet is activated.
							editor.Caret.Offset = editor.SelectedView.LocationToOffset(clientLocation, LocationToPositionAlgorithm.BestEffort);

							// Activate the snippet
							editor.IntelliPrompt.CodeSnippets.Activate(snippets[0]);
							// Returning here skips both the path fallback and the paste smart tag.
							return;
						}
					}

					// Default to just the file path
					e.Text = filePath;
				}
			}

			// A smart tag is added only for a paste that has text while the caret is past offset
			// 0. Its range ends at the caret and reaches back by the text's length, clamped at 0.
			// Example: caret 50 after pasting 12 characters gives 38 to 50.
			if ((e.Source == PasteDragDropSource.Paste) && (editor.Caret.Offset > 0) && (e.Text != null)) {
				editor.IntelliPrompt.SmartTag.Add(
					new SmartTag("Paste", imageList.Images[editPasteButton.ImageIndex], "Options for <b>post-paste</b> operations."),
					new QuaneniaSoftware.SyntaxEditor.TextRange(Math.Max(0, editor.Caret.Offset - e.Text.Length), editor.Caret.Offset)
				);
			}
		}

		private void editor_SelectedViewChanged(object sender, System.EventArgs e) {
			this.WriteLine("SelectedViewChanged");
		}

		private void editor_SelectionChanged(object sender, SelectionEventArgs e) {
			// The position fields are tab-separated, for example "Ln 3\tCol 7\tCh 5", and the
			// column comes from the display character column rather than the position's character.
			positionPanel.Text = "Ln " + e.DisplayCaretDocumentPosition.Line + "\tCol " + e.DisplayCaretCharacterColumn + "\tCh " + e.DisplayCaretDocumentPosition.Character;

			// Retrieve token at caret position
			IToken caretToken = editor.Document.Tokens.GetTokenAtOffset(editor.Caret.Offset);

			// Update status bar
			this.languagePanel.Text = caretToken.Language != null ? caretToken.Language.Key : editor.Document.Language.Key;
			// The language falls back to the document's language when the caret token has none.
			// The state shows the keyed state's name or, when there is no state object, "State ID:
			// " plus the numeric ID.
			this.statePanel.Text = caretToken.LexicalState != null ? ((IKeyedLogicalTreeNode)caretToken.LexicalState).Key : "State ID: " + caretToken.LexicalStateID;
			// " (*)" marks a caret sitting on the token's first character. The nesting panel then
			// shows the depth followed by ">" for increment tokens, "<" before the depth for
			// decrement tokens and "!" at the document end. For example, depth 2 on an opening
			// token shows "2>".
			this.tokenPanel.Text = caretToken.Key + (editor.Caret.Offset == caretToken.StartOffset ? " (*)" : string.Empty);

			// Show nesting info
			if (caretToken.HasFlag(LexicalParseFlags.HierarchyIncrement))
				hierarchyLevelPanel.Text = caretToken.NestingDepth + ">";
			else if (caretToken.HasFlag(LexicalParseFlags.HierarchyDecrement))
				hierarchyLevelPanel.Text = "<" + caretToken.NestingDepth;
			else if (caretToken.IsDocumentEnd)
				hierarchyLevelPanel.Text = "!" + caretToken.NestingDepth;
			else
				hierarchyLevelPanel.Text = caretToken.NestingDepth.ToString();
		}

		private void editor_SmartIndent(object sender, SmartIndentEventArgs e) {
			// Only dynamic languages whose key is one of the five listed get this handling. Every
			// other language leaves the indent as the event supplied it.
			if (editor.Document.Language is DynamicSyntaxLanguage) {
				switch (editor.Document.Language.Key) {

					// These are all C style cautious indenters
					case "C#":
					case "Java":
					case "JScript":
					case "JSON":
					case "PHP":
						// The stream walks backward from the selection's first offset. Whitespace
						// tokens are skipped, and the first other token stops the walk, adding a
						// tab size only if it is OpenCurlyBraceToken. Example: pressing Enter
						// after "if (x) {" with TabSize 4 raises the indent by 4, while after "x =
						// 1;" it is unchanged. At offset 0 the loop never runs.
						TextStream stream = editor.Document.GetTextStream(editor.SelectedView.Selection.FirstOffset);
						bool foundStatement = false;
						while (stream.Offset > 0) {
							stream.GoToPreviousToken();
							switch (stream.Token.Key) {
								case "WhitespaceToken":
									break;
								case "OpenCurlyBraceToken":
									// += keeps the indent the event already carries and adds one
									// tab stop on top of it.
									e.IndentAmount += editor.Document.TabSize;
									foundStatement = true;
									break;
								default:
									foundStatement = true;
									break;
							}
							if (foundStatement)
								break;
						}
						break;
				}
			}
		}

		private void editor_TokenMouseEnter(object sender, EditorViewMouseEventArgs e) {
		}
		
		private void editor_TokenMouseLeave(object sender, EditorViewMouseEventArgs e) {
		}

		private void editor_UserInterfaceUpdate(object sender, System.EventArgs e) {
			// Hands every user interface update from the editor to UpdateSemanticUI.
			UpdateSemanticUI();
		}
		
		private void editor_TriggerActivated(object sender, TriggerEventArgs e) {
			this.WriteLine("TriggerActivated: " + e.ToString());
			// Only the C# language's MemberListTrigger builds a member list. Any other trigger is
			// only logged.
			switch (editor.Document.Language.Key) {

				// C# trigger
				case "C#":
					switch (e.Trigger.Key) {
						case "MemberListTrigger":
							// The stream is positioned at the token index for the offset just
							// before the selection end, and tokens are then read backward from
							// there.
							TokenStream stream = editor.Document.GetTokenStream(editor.Document.Tokens.IndexOf(editor.SelectedView.Selection.EndOffset - 1));
							string typeName = string.Empty;
							int typeDepth = 0;

							// Reading backward, each identifier, native type or single "." is
							// prepended to typeName, and each dot adds one to typeDepth. Any other
							// token sets Position to 0, which ends the loop. Example: reading
							// "Console", ".", "System" builds "System.Console" with typeDepth 1,
							// and a space before "System" stops the walk.
							while (stream.Position > 0) {
								IToken token = stream.ReadReverse();
								switch (token.Key) {
									case "IdentifierToken":
									case "NativeTypeToken":
										typeName = editor.Document.GetTokenText(token) + typeName;
										break;
									case "PunctuationToken":
										if ((token.Length == 1) && (editor.Document.GetTokenText(token) == ".")) {
											typeName = editor.Document.GetTokenText(token) + typeName;
											typeDepth++;
										}
										else
											stream.Position = 0;
										break;
									default:
										stream.Position = 0;
										break;
								}
							}

							// Normalize native types
							if ((typeName.Length > 0) && (typeDepth == 0)) {
								// Only a lone keyword with no dots is mapped, so "int" becomes
								// "System.Int32". A dotted name, or a name not in the list, stays
								// as written.
								switch (typeName) {
									case "bool":
										typeName = "System.Boolean"; break;
									case "byte":
										typeName = "System.Byte"; break;
									case "char":
										typeName = "System.Char"; break;
									case "decimal":
										typeName = "System.Decimal"; break;
									case "double":
										typeName = "System.Double"; break;
									case "short":
										typeName = "System.Int16"; break;
									case "int":
										typeName = "System.Int32"; break;
									case "long":
										typeName = "System.Int64"; break;
									case "object":
										typeName = "System.Object"; break;
									case "sbyte":
										typeName = "System.SByte"; break;
									case "float":
										typeName = "System.Single"; break;
									case "string":
										typeName = "System.String"; break;
									case "ushort":
										typeName = "System.UInt16"; break;
									case "uint":
										typeName = "System.UInt32"; break;
									case "ulong":
										typeName = "System.UInt64"; break;
									case "void":
										typeName = "System.Void"; break;
								}
							}

							// Get type of object behind member list
							if (typeName.Length > 0) {
								// The shared member list is reset, given the outline tree's image
								// list and cleared before filling, so no items from an earlier
								// display remain.
								IntelliPromptMemberList memberList = editor.IntelliPrompt.MemberList;
								memberList.ResetAllowedCharacters();
								memberList.ImageList = documentOutlineTreeView.ImageList;
								memberList.Clear();

								System.Reflection.Assembly[] assemblies = System.AppDomain.CurrentDomain.GetAssemblies();
								foreach (System.Reflection.Assembly assembly in assemblies) {
									// The loaded assemblies are searched in order. With
									// throwOnError and ignoreCase both false, GetType returns null
									// instead of throwing and needs exact case. The first match
									// fills the list with its members, static ones included, and
									// stops the search.
									Type type = assembly.GetType(typeName, false, false);
									if (type != null) {
										memberList.AddReflectionForTypeMembers(type, IntelliPromptTypeMemberFlags.AllMemberTypes | IntelliPromptTypeMemberFlags.AllAccessTypes | IntelliPromptTypeMemberFlags.Static);
										break;
									}
								}

								// Couldn't find the specified type, so show namespaces and types
								if (memberList.Count == 0) {
									// When no type matched, typeName is treated as a namespace
									// name. The flag array is sized to match the assemblies array
									// one-to-one, and every entry asks for public namespaces and
									// types. The list is shown only if either step added items.
									StringCollection namespaceNames = new StringCollection();
									namespaceNames.Add(typeName);
									IntelliPromptNamespaceAndTypeFlags[] assemblyNamespaceAndTypeFlags = new IntelliPromptNamespaceAndTypeFlags[assemblies.Length];
									for (int i = 0; i < assemblyNamespaceAndTypeFlags.Length; i++)
										assemblyNamespaceAndTypeFlags[i] = IntelliPromptNamespaceAndTypeFlags.NamespacesAndTypes | IntelliPromptNamespaceAndTypeFlags.Public;

									memberList.AddReflectionForAssemblyNamespacesAndTypes(assemblies, assemblyNamespaceAndTypeFlags, namespaceNames, null, false);
									foreach (IntelliPromptMemberListItem item in memberList) {
										if (item.ImageIndex == 22)	// namespace
											item.Description = string.Format("namespace <b>{0}</b>", item.Tag.ToString());
										else if (item.Tag is Type) {
											// The order of the checks matters: an enum is also a
											// value type and would otherwise be described as a
											// struct. Delegates are tested after value types, and
											// anything left over is described as a class.
											Type type = (Type)item.Tag;
											if (type.IsEnum)
												item.Description = string.Format("enum <b>{0}</b>", type.FullName);
											else if (type.IsInterface)
												item.Description = string.Format("interface <b>{0}</b>", type.FullName);
											else if (type.IsValueType)
												item.Description = string.Format("struct <b>{0}</b>", type.FullName);
											else if (type.IsSubclassOf(typeof(Delegate)))
												item.Description = string.Format("delegate <b>{0}</b>", type.FullName);
											else
												item.Description = string.Format("class <b>{0}</b>", type.FullName);
										}
									}
								}

								// Show member list
								if (memberList.Count > 0)
									memberList.Show();
							}

							break;
					}
					break;
			}
		}

		private void editor_ViewMouseDown(object sender, EditorViewMouseEventArgs e) {

			// Handle adding text boundary indicators
			SyntaxEditorHitTestTarget hitTestTarget = e.HitTestResult.Target;
			// Clicks in the indicator margin always return early, so the link check and the trace
			// line below run only for other targets.
			if (hitTestTarget == SyntaxEditorHitTestTarget.MarginIndicator) {

				// Handle deletion of all indicators for display line if holding down shift
				if (Control.ModifierKeys == Keys.Shift) {
					// ModifierKeys must equal Shift exactly. Ctrl+Shift is neither Shift nor
					// Control, so it falls through to the normal breakpoint path.
					editor.SelectedView.CurrentDocumentLine.SpanIndicators.Clear();
					return;
				}

				// Ensure some text is selected
				if (editor.SelectedView.Selection.Length == 0) {
					MessageBox.Show("Please select some text and re-click within the indicator margin to set a breakpoint over the selected text.");
					return;
				}

				// Track number of clicks
				this.WriteLine(string.Format("ViewMouseDown: {0} indicator margin clicks on display line {1} at ({2}, {3})", e.Clicks, e.HitTestResult.DisplayLineIndex + 1, e.X, e.Y));

				// Handle Control + Click
				if (Control.ModifierKeys == Keys.Control) {

					// Get the current statement layer
					SpanIndicatorLayer layer = editor.Document.SpanIndicatorLayers["Current statement"];
					// The layer is looked up by name and created on first use, so later clicks
					// reuse it. An indicator is added only when nothing in that layer overlaps the
					// selection, so repeating the click on the same text adds nothing.
					if (layer == null) {
						layer = new SpanIndicatorLayer("Current statement", 300);
						editor.Document.SpanIndicatorLayers.Add(layer);
					}

					// Add an indicator at the selected position if none overlaps it
					if (!layer.OverlapsWith(editor.SelectedView.Selection.TextRange))
						layer.Add(new CurrentStatementSpanIndicator(), editor.SelectedView.Selection.TextRange);

				}

				// Handle Normal Click
				else {
					// Get the breakpoint layer
					SpanIndicatorLayer layer = editor.Document.SpanIndicatorLayers["Breakpoint"];
					if (layer == null) {
						// The breakpoint layer follows the same create-once pattern under its own
						// name, and it has its own overlap test.
						layer = new SpanIndicatorLayer("Breakpoint", 200);
						editor.Document.SpanIndicatorLayers.Add(layer);
					}

					// Add an indicator at the selected position if none overlaps it
					if (!layer.OverlapsWith(editor.SelectedView.Selection.TextRange))
						layer.Add(new BreakpointSpanIndicator(), editor.SelectedView.Selection.TextRange);

				}
				return;
			}

			// Handle CTRL + Click
			if (e.HitTestResult.Token != null) {
				switch (e.HitTestResult.Token.Key) {
					case "CommentURLToken":
					case "MultiLineCommentURLToken":
					case "XMLCommentURLToken":
						// Following a link needs the left button with Control alone. e.Cancel is
						// set before the token's text is passed to Process.Start.
						if ((e.Button == MouseButtons.Left) && (Control.ModifierKeys == Keys.Control)) {
							e.Cancel = true;
							Process.Start(editor.Document.GetTokenText(e.HitTestResult.Token));
						}
						break;
				}
			}

			// Debug information
			this.WriteLine("ViewMouseDown: " + e.ToString());
		}

		private void editor_ViewMouseHover(object sender, EditorViewMouseEventArgs e) {
			// Show tooltips for C# tokens
			if (e.HitTestResult.Token != null) {
				SyntaxLanguage language = e.HitTestResult.Token.Language;
				// Tooltips are set only for tokens whose own language is the dynamic C# language.
				// URL tokens get their text plus a Ctrl+click hint, and an identifier whose text
				// is exactly "System" gets a namespace tip.
				if ((language is DynamicSyntaxLanguage) && (language.Key == "C#")) {
					switch (e.HitTestResult.Token.Key) {
						case "CommentURLToken":
						case "MultiLineCommentURLToken":
						case "XMLCommentURLToken":
							e.ToolTipText = editor.Document.GetTokenText(e.HitTestResult.Token) + "<br/>" + 
								"<b>CTRL + click to follow link</b>";
							break;
						case "IdentifierToken":
							if (editor.Document.GetTokenText(e.HitTestResult.Token) == "System")
								e.ToolTipText = "namespace <b>System</b>";
							break;
					}
				}
			}
		}
		
		private void editor_ViewSplitAdded(object sender, SyntaxEditorSplitEventArgs e) {
			this.WriteLine("ViewSplitAdded: " + e.ToString());
		}
		
		private void editor_ViewSplitMoved(object sender, SyntaxEditorSplitEventArgs e) {
		}
		
		private void editor_ViewSplitRemoved(object sender, SyntaxEditorSplitEventArgs e) {
			this.WriteLine("ViewSplitRemoved: " + e.ToString());
		}

		/// <summary>
		/// Demos creating a language definition on the fly.
		/// </summary>
		private void DynamicallyCreateLanguageDefinition() {
			// Uncheck all standard languages
			foreach (MenuItem item in this.languageMenuItem.MenuItems)
				item.Checked = false;

			// Reset auto load language flag
			this.fileAutoLoadLanguageExampleTextMenuItem.Checked = true;

			// The language menu is unchecked and auto-load is forced on before the dialog opens.
			// This way DocumentSyntaxLanguageLoaded, when raised for the new language, replaces
			// the text with that language's example text if it has any. If the dialog returns no
			// language, the document keeps its current language while every language menu item
			// stays unchecked.
			DynamicallyCreateForm testForm = new DynamicallyCreateForm();
			testForm.ShowDialog(this);
			if (testForm.Language != null)
				editor.Document.Language = testForm.Language;	// DYNAMIC-LANGUAGE: This will load the language on the fly
		}
	}
}
