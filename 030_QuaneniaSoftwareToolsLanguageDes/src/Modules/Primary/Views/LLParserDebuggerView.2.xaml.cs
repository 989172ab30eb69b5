using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Implementation;
using QuaneniaSoftware.Text.Parsing.LLParser.Debugging;
using QuaneniaSoftware.Text.Tagging.Implementation;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Debugging;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Outlining;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Outlining.Implementation;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {
	/// <summary>
	/// A view of the LL parser editors.
	/// </summary>
	public partial class LLParserDebuggerView : UserControl {

		/// <summary>
		/// Set while the caret handler picks the combo box item, so the programmatic selection it
		/// causes does not jump the EBNF editor back to the rule start and move the caret under the
		/// user.
		/// </summary>
		private bool ignoreNonTerminalSelectionChange = false;

		/// <summary>
		/// Initializes a new instance of the class.
		/// </summary>
		public LLParserDebuggerView() {
			// Must run before the editor setup below, because it creates the ebnfEditor and
			// inputEditor fields.
			this.InitializeComponent();

			// Initialize EBNF editor
			this.InitializeEbnfEditor();

			// Initialize input editor
			this.InitializeInputEditor();
		}

		/// <summary>
		/// Initializes the EBNF editor.
		/// </summary>
		private void InitializeEbnfEditor() {
			const string languageResourceName = "QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Debugging.Ebnf.langdef";
			// If the resource is missing, the stream is null and the EBNF editor keeps its default
			// language with no debugging highlights or outlining.
			using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(languageResourceName)) {
				if (stream != null) {
					ISyntaxLanguage language = new SyntaxLanguageDefinitionSerializer().LoadFromStream(stream);
					
					// The tagger is keyed by its type, which is the key UpdateEbnfEditor later
					// uses to find it in the document properties.
					language.RegisterService(new CodeDocumentTaggerProvider<EbnfDebuggingTagger>(typeof(EbnfDebuggingTagger)));
					language.RegisterService<IOutliner>(new TokenOutliner<EbnfOutliningSource>());
					language.RegisterService(new CollapsedRegionQuickInfoProvider());
					
					// Assigned last so the document only gets the language once all services are
					// registered on it.
					ebnfEditor.Document.Language = language;
				}
			}
		}

		/// <summary>
		/// Initializes the input editor.
		/// </summary>
		private void InitializeInputEditor() {
			// A plain language with no lexer, used only to carry the debugging tagger over the
			// sample input.
			SyntaxLanguage language = new SyntaxLanguage("Input");
			
			language.RegisterService(new CodeDocumentTaggerProvider<SourceDebuggingTagger>(typeof(SourceDebuggingTagger)));

			inputEditor.Document.Language = language;
		}

		/// <summary>
		/// Fires when the EBNF editor selection changes.
		/// </summary>
		/// <param name="sender">The event sender.</param>
		/// <param name="e">An <see cref="EditorViewSelectionEventArgs"/> that contains the event data.</param>
		private void OnEbnfEditorViewSelectionChanged(object sender, EditorViewSelectionEventArgs e) {
			// Only process when the EBNF editor view is active
			if (e.View.IsActive == false) return;

			// Find the selected item in the combo box
			this.ignoreNonTerminalSelectionChange = true;
			// The finally block clears the flag even if a selection change throws, so the combo
			// box never stays muted.
			try {
				TextPosition textPosition = this.ebnfEditor.Caret.Position;
				// The first rule whose EBNF range holds the caret wins; if none holds it, the
				// combo box keeps its current selection.
				foreach (LLParserDebuggerViewModel.NonTerminalViewModel item in this.nonTerminalComboBox.Items) {
					TextPositionRange? ebnfPositionRange = item.NonTerminal.EbnfPositionRange;
					if ((ebnfPositionRange.HasValue) && (ebnfPositionRange.Value.Contains(textPosition))) {
						this.nonTerminalComboBox.SelectedItem = item;
						break;
					}
				}
			}
			finally {
				this.ignoreNonTerminalSelectionChange = false;
			}
		}

		/// <summary>
		/// Fires when the non-terminals combo box selection changes.
		/// </summary>
		/// <param name="sender">The event sender.</param>
		/// <param name="e">A <see cref="SelectionChangedEventArgs"/> that contains the event data.</param>
		private void OnNonTerminalComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e) {
			// Use the flag to ignore while changing to select an item in the combo box programmatically
			if (this.ignoreNonTerminalSelectionChange) return;

			// The item can be null once the selection is cleared, and the null check skips it.
			LLParserDebuggerViewModel.NonTerminalViewModel nonTerminalViewModel = this.nonTerminalComboBox.SelectedItem as LLParserDebuggerViewModel.NonTerminalViewModel;
			if (nonTerminalViewModel != null) this.ShowNonTerminal(nonTerminalViewModel.NonTerminal);
		}

		/// <summary>
		/// Occurs when the non-terminal stack list box is double clicked.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">A <see cref="MouseButtonEventArgs"/> that contains the event data.</param>
		private void OnNonTerminalStackListBoxMouseDoubleClick(object sender, MouseButtonEventArgs e) {
			LLParserDebuggerViewModel.NonTerminalViewModel nonTerminalViewModel = this.nonTerminalStackListBox.SelectedItem as LLParserDebuggerViewModel.NonTerminalViewModel;
			if (nonTerminalViewModel != null) this.ShowNonTerminal(nonTerminalViewModel.NonTerminal);
		}

		/// <summary>
		/// Occurs when the parse error list view is double clicked.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">A <see cref="MouseButtonEventArgs"/> that contains the event data.</param>
		private void OnParseErrorListViewDoubleClick(object sender, MouseButtonEventArgs e) {
			// Reads the sender rather than a named field, so this handler can serve any list box
			// bound to parse errors.
			LLParserDebuggerViewModel.ParseErrorViewModel parseErrorViewModel = ((ListBox)sender).SelectedItem as LLParserDebuggerViewModel.ParseErrorViewModel;
			if (parseErrorViewModel != null) {
				// Select the error in the input editor
				this.inputEditor.ActiveView.Selection.StartPosition = parseErrorViewModel.PositionRange.StartPosition;

				// Show the input editor
				this.inputTabItem.IsSelected = true;

				// Give the input editor focus once when the UI is loaded
				this.Dispatcher.BeginInvoke(
					DispatcherPriority.Loaded,
					new DispatcherOperationCallback(
						delegate(object arg) {
							// Deferred to Loaded priority because the tab that was just selected
							// is not yet laid out, and focusing it now would fail.
							this.inputEditor.Focus();
							return null;
						}
					),
					null
				);
			}
		}

		/// <summary>
		/// Shows the specified non-terminal.
		/// </summary>
		/// <param name="nonTerminal">The non-terminal about which to display information.</param>
		private void ShowNonTerminal(IDebuggableNonTerminal nonTerminal) {
			// Rules with no EBNF position are ignored, leaving the editor unchanged.
			if (nonTerminal != null) {
				// Get the EBNF position range
				TextPositionRange? ebnfPositionRange = nonTerminal.EbnfPositionRange;
				if (ebnfPositionRange.HasValue) {
					// Only the rule's first line is selected, from its start to the end of that
					// line, not its whole range.
					TextPositionRange positionRange = new TextPositionRange(
						ebnfPositionRange.Value.StartPosition,
						new TextPosition(ebnfPositionRange.Value.StartPosition.Line, this.ebnfEditor.ActiveView.CurrentSnapshot.Lines[ebnfPositionRange.Value.StartPosition.Line].Length)
					);

					// Update the first visible toke in the editor
					this.ebnfEditor.ActiveView.FirstVisiblePosition = new TextPosition(
						Math.Max(0, positionRange.StartPosition.Line - Math.Max(0, this.ebnfEditor.ActiveView.VisibleViewLines.Count - ebnfPositionRange.Value.Lines) / 2), 
						0
					);
					// Scrolls fully left so the selected line start is visible.
					this.ebnfEditor.ActiveView.FirstVisibleX = 0;

					// Select the entire range
					this.ebnfEditor.ActiveView.Selection.SelectRange(positionRange);

					// Give the view focus
					this.ebnfEditor.Focus();
				}
			}
		}

		/// <summary>
		/// Selects a range in the EBNF editor.
		/// </summary>
		/// <param name="positionRange">The <see cref="TextPositionRange"/> to select.</param>
		/// <param name="focus">A value indicating whether to give the editor focus.</param>
		public void SelectEbnfEditor(TextPositionRange positionRange, bool focus = false) {
			// Move the first visible position to center the selected item
			this.ebnfEditor.ActiveView.FirstVisiblePosition = new TextPosition(Math.Max(0, positionRange.StartPosition.Line - this.ebnfEditor.ActiveView.VisibleViewLines.Count / 2), 0);

			// Update the position
			this.ebnfEditor.ActiveView.Selection.StartPosition = positionRange.StartPosition;

			// Focus is given only on request, so callers that are updating the view can leave
			// focus where it is.
			if (focus) this.ebnfEditor.Focus();
		}

		/// <summary>
		/// Selects a range in the input editor.
		/// </summary>
		/// <param name="textRange">The <see cref="TextRange"/> to select.</param>
		/// <param name="focus">A value indicating whether to give the editor focus.</param>
		public void SelectInputEditor(TextRange textRange, bool focus = false) {
			// The selection is always applied; the focus flag only decides whether the tab is
			// switched and the editor focused.
			this.inputEditor.ActiveView.Selection.SelectRange(textRange);
			if (focus) {
				// Show the input editor
				this.inputTabItem.IsSelected = true;

				// Give the input editor focus once when the UI is loaded
				this.Dispatcher.BeginInvoke(
					DispatcherPriority.Loaded,
					new DispatcherOperationCallback(
						delegate(object arg) {
							this.inputEditor.Focus();
							return null;
						}
					),
					null
				);
			}
		}

		/// <summary>
		/// Gets the view model.
		/// </summary>
		/// <value>The view model.</value>
		public LLParserDebuggerViewModel ViewModel {
			// Null when the DataContext is unset or is not this view model type.
			get { return this.DataContext as LLParserDebuggerViewModel; }
		}

		/// <summary>
		/// Updates the EBNF editor based on the specified debugger.
		/// </summary>
		/// <param name="debugger">The debugger to use to update the editor.</param>
		public void UpdateEbnfEditor(IDebugger debugger) {
			EbnfDebuggingTagger tagger;
			// Nothing happens if the tagger has not been created yet, for example before the
			// document has been tagged.
			if (this.ebnfEditor.Document.Properties.TryGetValue<EbnfDebuggingTagger>(typeof(EbnfDebuggingTagger), out tagger)) {
				tagger.Update(debugger, this.ebnfEditor.Document.CurrentSnapshot);
			}
		}

		/// <summary>
		/// Updates the input editor based on the specified debugger.
		/// </summary>
		/// <param name="debugger">The debugger to use to update the editor.</param>
		public void UpdateInputEditor(IDebugger debugger) {
			SourceDebuggingTagger tagger;
			if (this.inputEditor.Document.Properties.TryGetValue<SourceDebuggingTagger>(typeof(SourceDebuggingTagger), out tagger)) {
				tagger.Update(debugger);
			}
			// Input is editable only in Edit mode, so the text cannot change under a running debug
			// session.
			this.inputEditor.Document.IsReadOnly = (debugger.Mode != DebugMode.Edit);
		}

	}
}
