using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.Implementation;
using QuaneniaSoftware.Text.Lexing;
using QuaneniaSoftware.Text.LanguageGeneration.Implementation;
using QuaneniaSoftware.Text.Parsing.LLParser.Debugging;
using QuaneniaSoftware.Text.SyntaxHighlighting.Implementation;
using QuaneniaSoftware.Text.Tagging.Implementation;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Debugging;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Outlining;
using QuaneniaSoftware.Windows.Controls.SyntaxEditor.Outlining.Implementation;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {

	/// <summary>
	/// Interaction logic for LLParserDebuggerView.xaml
	/// </summary>
	public partial class LLParserDebuggerView : UserControl {

		/// <summary>
		/// Set while an EBNF caret move updates the combo box, so that selection change does not
		/// call ShowNonTerminal and move the EBNF selection and focus back.
		/// </summary>
		private bool ignoreNonTerminalSelectionChange = false;

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		public LLParserDebuggerView() {
			InitializeComponent();
			this.InitializeEbnfEditor();
			this.InitializeInputEditor();
		}

		/// <summary>
		/// Returns the text range for showing a breakpoint.
		/// </summary>
		/// <param name="debugger">The <see cref="LLParserDebugger"/>.</param>
		/// <param name="snapshot">The current document snapshot.</param>
		/// <param name="breakpoint">The <see cref="IBreakpoint"/>.</param>
		/// <returns>The <see cref="TextRange"/> on success; otherwise, <c>null</c>.</returns>
		private static TextRange? GetBreakpointTextRange(IDebugger debugger, ITextSnapshot snapshot, IBreakpoint breakpoint) {
			// Only nonterminal breakpoints with a known EBNF range get a range; all others return
			// null and get no indicator.
			var nonTerminal = breakpoint.Symbol as IDebuggableNonTerminal;
			if (nonTerminal != null) {
				var positionRange = nonTerminal.EbnfPositionRange;
				if (positionRange != null) {
					// The range is clipped to the rule's first line, from its start to that line's
					// end, e.g. a rule starting at (4, 2) on a 30-character line gives (4, 2)-(4,
					// 30).
					var singleLinePositionRange = new TextPositionRange(positionRange.StartPosition, new TextPosition(positionRange.StartPosition.Line, snapshot.Lines[positionRange.StartPosition.Line].Length));
					return snapshot.PositionRangeToTextRange(singleLinePositionRange);
				}
			}

			return null;
		}

		/// <summary>
		/// Initializes the EBNF editor.
		/// </summary>
		private void InitializeEbnfEditor() {
			var language = QuaneniaSoftware.Resources.SyntaxEditor.SyntaxEditorHelper.LoadEbnfSyntaxLanguage();
			if (language != null) {
				// Register an outlining service that uses mock tokens for the outlining sources
				language.RegisterService<IOutliner>(new TokenOutliner<EbnfOutliningSource>());
				language.RegisterService<CollapsedRegionQuickInfoProvider>(new CollapsedRegionQuickInfoProvider());

				this.ebnfEditor.Document.Language = language;
			}
		}

		/// <summary>
		/// Initializes the input editor.
		/// </summary>
		private void InitializeInputEditor() {
			var language = new SyntaxLanguage("Input");
			// UpdateInputEditor looks for the SourceDebuggingTagger in the document properties
			// under its type.
			language.RegisterService<CodeDocumentTaggerProvider<SourceDebuggingTagger>>(new CodeDocumentTaggerProvider<SourceDebuggingTagger>(typeof(SourceDebuggingTagger)));

			this.inputEditor.Document.Language = language;
		}

		/// <summary>
		/// Handles when a view of the EBNF editor's selection changes.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An <see cref="EditorViewSelectionEventArgs"/> that contains the event data.</param>
		private void OnEbnfEditorViewSelectionChanged(object sender, EditorViewSelectionEventArgs e) {
			// Selection changes from views that are not active are ignored.
			if (e.View.IsActive) {
				ignoreNonTerminalSelectionChange = true;
				try {
					// Select the nonterminal based on the selection in the EBNF editor
					var caretPosition = ebnfEditor.ActiveView.Selection.CaretPosition;
					// The first nonterminal whose EBNF range contains the caret is selected; if
					// none does, the combo box keeps its selection.
					foreach (LLParserDebuggerViewModel.NonTerminalViewModel nonterminalViewModel in this.nonTerminalComboBox.Items) {
						TextPositionRange? nonTerminalPositionRange = nonterminalViewModel.NonTerminal.EbnfPositionRange;
						if (nonTerminalPositionRange != null) {
							if (nonTerminalPositionRange.Value.Contains(caretPosition)) {
								this.nonTerminalComboBox.SelectedItem = nonterminalViewModel;
								// Returning from inside the try still runs the finally block,
								// which clears the flag.
								return;
							}
						}
					}
				}
				finally {
					ignoreNonTerminalSelectionChange = false;
				}
			}
		}

		/// <summary>
		/// Occurs when the selection in the nonterminal combo box has changed.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">An <see cref="SelectionChangedEventArgs"/> that contains the event data.</param>
		private void OnNonTerminalComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e) {
			if (ignoreNonTerminalSelectionChange)
				return;

			var viewModel = this.nonTerminalComboBox.SelectedItem as LLParserDebuggerViewModel.NonTerminalViewModel;
			if (viewModel != null)
				this.ShowNonTerminal(viewModel.NonTerminal);
		}

		/// <summary>
		/// Occurs when the nonterminal stack list box is double-clicked.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">A <see cref="MouseButtonEventArgs"/> that contains the event data.</param>
		private void OnNonTerminalStackListBoxMouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e) {
			var viewModel = this.nonTerminalStackListBox.SelectedItem as LLParserDebuggerViewModel.NonTerminalViewModel;
			if (viewModel != null)
				this.ShowNonTerminal(viewModel.NonTerminal);
		}

		private void OnParseErrorListViewDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e) {
			var viewModel = (sender as ListBox).SelectedItem as LLParserDebuggerViewModel.ParseErrorViewModel;
			if (viewModel != null) {
				// Only the caret is moved to the error start; no range is selected.
				inputEditor.ActiveView.Selection.StartPosition = viewModel.PositionRange.StartPosition;
				inputTabItem.IsSelected = true;
				// Focus is deferred to Loaded priority so it runs after the tab switch has been
				// processed.
				this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, new System.Windows.Threading.DispatcherOperationCallback((arg) => {
					this.inputEditor.Focus();
					return null;
				}), null);
			}
		}

		/// <summary>
		/// Shows the specified <see cref="IDebuggableNonTerminal"/> in the EBNF editor.
		/// </summary>
		/// <param name="nonTerminal">The <see cref="IDebuggableNonTerminal"/>.</param>
		private void ShowNonTerminal(IDebuggableNonTerminal nonTerminal) {
			if (nonTerminal != null) {
				// Select the single line the LHS of the EBNF rule exists on
				var positionRange = nonTerminal.EbnfPositionRange;
				if (positionRange != null) {
					// The selection covers only the line the rule's left-hand side starts on.
					var singleLinePositionRange = new TextPositionRange(positionRange.StartPosition, new TextPosition(positionRange.StartPosition.Line, ebnfEditor.ActiveView.CurrentSnapshot.Lines[positionRange.StartPosition.Line].Length));

					ebnfEditor.ActiveView.Scroller.ScrollTo(new TextViewScrollState(singleLinePositionRange.StartPosition));
					ebnfEditor.ActiveView.Selection.SelectRange(singleLinePositionRange);
					ebnfEditor.Focus();
				}
			}
		}

		/// <summary>
		/// Selects the specified range in the EBNF editor.
		/// </summary>
		/// <param name="positionRange">The <see cref="TextPositionRange"/> to select.</param>
		/// <param name="focus">Whether to grab focus.</param>
		public void SelectEbnfEditor(TextPositionRange positionRange, bool focus = false) {
			ebnfEditor.ActiveView.Scroller.ScrollTo(new TextViewScrollState(positionRange.StartPosition));
			// Only the start position is applied, so the caret moves there without selecting the
			// range.
			ebnfEditor.ActiveView.Selection.StartPosition = positionRange.StartPosition;

			if (focus)
				ebnfEditor.Focus();
		}

		/// <summary>
		/// Selects the specified range in the input editor.
		/// </summary>
		/// <param name="textRange">The <see cref="TextRange"/> to select.</param>
		/// <param name="focus">Whether to grab focus.</param>
		public void SelectInputEditor(TextRange textRange, bool focus = false) {
			inputEditor.ActiveView.Selection.SelectRange(textRange);

			if (focus) {
				inputTabItem.IsSelected = true;
				this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, new System.Windows.Threading.DispatcherOperationCallback((arg) => {
					this.inputEditor.Focus();
					return null;
				}), null);
			}
		}

		/// <summary>
		/// Gets the data context.
		/// </summary>
		public LLParserDebuggerViewModel ViewModel {
			get { return this.DataContext as LLParserDebuggerViewModel; }
		}

		/// <summary>
		/// Updates the view based on the latest <see cref="IDebugger.State"/>.
		/// </summary>
		/// <param name="debugger">The <see cref="LLParserDebugger"/>.</param>
		public void UpdateEbnfEditor(IDebugger debugger) {
			// With a null state, the breakpoint and current-statement indicators are left as they
			// are.
			var state = debugger.State;
			if (state != null) {
				var snapshot = this.ebnfEditor.Document.CurrentSnapshot;

				// Manage breakpoint indicators
				try {
					foreach (var breakpoint in state.Breakpoints) {
						// Breakpoints that already have an indicator, matched by tag, are skipped
						// so repeated updates add no duplicates.
						if (this.ebnfEditor.Document.IndicatorManager.Breakpoints.GetInstances().Any((t) => t.Tag.Tag == breakpoint))
							continue;

						var textRange = GetBreakpointTextRange(debugger, snapshot, breakpoint);
						if (textRange != null) {
							this.ebnfEditor.Document.IndicatorManager.Breakpoints.Add(new TextSnapshotRange(snapshot, textRange.Value), new BreakpointIndicatorTag() { Tag = breakpoint });
						}
					}
				}
				catch (AppDomainUnloadedException) {
					// Exception is raised when importing a language under the debugger
				}
				// This runs outside the try block, so stale indicators are still removed when
				// adding was cut short; a tag that is not an IBreakpoint is treated as null.
				this.ebnfEditor.Document.IndicatorManager.Breakpoints.RemoveAll((r) => !state.Breakpoints.Contains(r.Tag.Tag as IBreakpoint));

				// Update view
				TextRange? textRange2 = null;
				// The current statement marks the whole EBNF range of the rule on top of the term
				// stack, and only outside design mode.
				if (state.TermStack.Count > 0) {
					if (debugger.Mode != DebuggerMode.Design) {
						var nonTerminal = state.TermStack.Peek();
						var positionRange = nonTerminal.EbnfPositionRange;
						textRange2 = snapshot.PositionRangeToTextRange(positionRange);
					}
				}

				// With no range, the indicator is cleared instead of left on an old rule.
				if (textRange2 != null)
					this.ebnfEditor.Document.IndicatorManager.CurrentStatement.SetInstance(new TextSnapshotRange(snapshot, textRange2.Value));
				else
					this.ebnfEditor.Document.IndicatorManager.CurrentStatement.Clear();
			}
		}

		/// <summary>
		/// Updates the input editor view based on the latest <see cref="IDebugger.State"/>.
		/// </summary>
		/// <param name="debugger">The <see cref="LLParserDebugger"/>.</param>
		public void UpdateInputEditor(IDebugger debugger) {
			SourceDebuggingTagger debuggingTagger;
			// A missing tagger skips the update, but the read-only state is still set.
			this.inputEditor.Document.Properties.TryGetValue<SourceDebuggingTagger>(typeof(SourceDebuggingTagger), out debuggingTagger);
			if (debuggingTagger != null)
				debuggingTagger.Update(debugger);

			// The input text can be edited only in design mode.
			this.inputEditor.Document.IsReadOnly = (debugger.Mode != DebuggerMode.Design);
		}

	}

}
