using System;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Win32;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Text.Parsing.LLParser.Debugging;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Debugging;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Services;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views;
using Microsoft.Practices.Unity;
using Prism.Commands;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels {

	/// <summary>
	/// The LL parser debugger document: loads the parser named by the project's LL parser settings (assembly path and
	/// parser type name), runs and steps it over the input text, and shows where it is in the EBNF and the input.
	/// Its commands join the shared debugger commands while the document is active.
	/// </summary>
	public class LLParserDebuggerViewModel : DocumentItemViewModel<LLParserDebuggerView> {

		private readonly DebuggerWrapper debugger = new DebuggerWrapper();
		private readonly DelegateCommand<object> closeAssemblyCommand;
		private readonly DelegateCommand<object> openAssemblyCommand;
		private readonly DelegateCommand<object> startCommand;
		private readonly DelegateCommand<object> stepIntoCommand;
		private readonly DelegateCommand<object> stepOutCommand;
		private readonly DelegateCommand<object> stepOverCommand;
		private readonly DelegateCommand<object> stopCommand;

		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="container">The Unity container.</param>
		public LLParserDebuggerViewModel(IUnityContainer container)
			: base(container, new LLParserDebuggerView()) {
			Title = "LL Parser Debugger";

			this.openAssemblyCommand = new DelegateCommand<object>(p => this.OpenAssembly());
			this.closeAssemblyCommand = new DelegateCommand<object>(p => this.CloseAssembly(), p => this.debugger.IsLoaded);
			this.startCommand = new DelegateCommand<object>(p => { this.SetInputText(); this.debugger.Start(); }, p => this.debugger.IsAttached && (this.debugger.Mode != DebuggerMode.Running));
			this.stopCommand = new DelegateCommand<object>(p => this.debugger.Stop(), p => this.debugger.IsAttached && (this.debugger.Mode != DebuggerMode.Design));
			this.stepIntoCommand = new DelegateCommand<object>(p => { this.SetInputText(); this.debugger.StepInto(); }, p => this.debugger.IsAttached);
			this.stepOutCommand = new DelegateCommand<object>(p => this.debugger.StepOut(), p => this.debugger.IsAttached && (this.debugger.Mode == DebuggerMode.Break));
			this.stepOverCommand = new DelegateCommand<object>(p => { this.SetInputText(); this.debugger.StepOver(); }, p => this.debugger.IsAttached);

			Commands.DebuggerOpenAssembly.RegisterCommand(this.openAssemblyCommand);
			Commands.DebuggerCloseAssembly.RegisterCommand(this.closeAssemblyCommand);
			Commands.DebuggerRefreshAssembly.RegisterCommand(this.openAssemblyCommand);
			Commands.DebuggerStart.RegisterCommand(this.startCommand);
			Commands.DebuggerStop.RegisterCommand(this.stopCommand);
			Commands.DebuggerStepInto.RegisterCommand(this.stepIntoCommand);
			Commands.DebuggerStepOut.RegisterCommand(this.stepOutCommand);
			Commands.DebuggerStepOver.RegisterCommand(this.stepOverCommand);

			this.debugger.ModeChanged += (s, e) => this.Update();
		}

		/// <summary>
		/// Shows a non-terminal of the grammar.
		/// </summary>
		public class NonTerminalViewModel {

			/// <summary>
			/// Initializes a new instance.
			/// </summary>
			/// <param name="nonTerminal">The non-terminal.</param>
			public NonTerminalViewModel(IDebuggableNonTerminal nonTerminal) {
				this.NonTerminal = nonTerminal;
			}

			/// <summary>
			/// Gets the non-terminal's key.
			/// </summary>
			public string Key {
				get { return this.NonTerminal.Key; }
			}

			/// <summary>
			/// Gets the non-terminal.
			/// </summary>
			public IDebuggableNonTerminal NonTerminal { get; private set; }
		}

		/// <summary>
		/// Shows a parse error in the input.
		/// </summary>
		public class ParseErrorViewModel {

			/// <summary>
			/// Gets or sets the description.
			/// </summary>
			public string Description { get; set; }

			/// <summary>
			/// Gets or sets where the error is in the input.
			/// </summary>
			public TextPositionRange PositionRange { get; set; }
		}

		/// <summary>
		/// Gets the non-terminals on the debugger's term stack, the innermost first.
		/// </summary>
		public ObservableCollection<NonTerminalViewModel> NonTerminalStack { get; } = new ObservableCollection<NonTerminalViewModel>();

		/// <summary>
		/// Gets the non-terminals met so far, for choosing one to show.
		/// </summary>
		public ObservableCollection<NonTerminalViewModel> NonTerminals { get; } = new ObservableCollection<NonTerminalViewModel>();

		/// <summary>
		/// Gets the parse errors of the input.
		/// </summary>
		public ObservableCollection<ParseErrorViewModel> ParseErrors { get; } = new ObservableCollection<ParseErrorViewModel>();

		/// <summary>
		/// Unloads the parser assembly.
		/// </summary>
		private void CloseAssembly() {
			this.debugger.Unload();
			this.Update();
		}

		/// <summary>
		/// Loads (or reloads) the parser named by the project's LL parser settings and attaches the debugger to it. Without
		/// an assembly path the user picks the assembly; without a parser type name the first parser found in it is used.
		/// Both are kept in the project's LL parser settings.
		/// </summary>
		private void OpenAssembly() {
			if (this.LanguageProject == null)
				return;
			var parser = this.LanguageProject.LLParser;
			if ((parser == null) || string.IsNullOrEmpty(parser.DebuggerAssemblyPath)) {
				var dialog = new OpenFileDialog() { Title = "Open Parser Assembly", Filter = "Assemblies (*.dll)|*.dll|All files (*.*)|*.*" };
				if (dialog.ShowDialog() != true)
					return;
				parser = this.LanguageProject.LLParser ?? (this.LanguageProject.LLParser = new LLParser());
				parser.DebuggerAssemblyPath = dialog.FileName;
				parser.DebuggerParserTypeName = null;
			}
			try {
				if (string.IsNullOrEmpty(parser.DebuggerParserTypeName)) {
					parser.DebuggerParserTypeName = DebuggerWrapper.ScanForParsers(parser.DebuggerAssemblyPath)?.FirstOrDefault();
					if (parser.DebuggerParserTypeName == null) {
						Container.Resolve<IDialogManagerService>().ShowMessageBox("No LL parser was found in " + parser.DebuggerAssemblyPath + ".", "Load Parser Error", icon: System.Windows.MessageBoxImage.Warning);
						return;
					}
				}
				this.debugger.Load(parser.DebuggerAssemblyPath, parser.DebuggerParserTypeName);
			}
			catch (Exception ex) {
				Container.Resolve<IDialogManagerService>().ShowExceptionBox(ex, "Load Parser Error");
			}
			this.Update();
		}

		/// <summary>
		/// Gives the debugger the input editor's text before a run starts (in design mode), so the run parses that text.
		/// </summary>
		private void SetInputText() {
			if (this.debugger.Mode == DebuggerMode.Design)
				this.debugger.SetText(this.View.inputEditor.Document.CurrentSnapshot.Text);
		}

		/// <summary>
		/// Shows the debugger's latest state and re-queries the commands.
		/// </summary>
		private void Update() {
			var state = this.debugger.State;
			this.NonTerminalStack.Clear();
			if (state != null) {
				foreach (var nonTerminal in state.TermStack) {
					this.NonTerminalStack.Add(new NonTerminalViewModel(nonTerminal));
					if (!this.NonTerminals.Any(n => n.NonTerminal == nonTerminal))
						this.NonTerminals.Add(new NonTerminalViewModel(nonTerminal));
				}
			}

			this.View.UpdateEbnfEditor(this.debugger);
			this.View.UpdateInputEditor(this.debugger);

			this.closeAssemblyCommand.RaiseCanExecuteChanged();
			this.startCommand.RaiseCanExecuteChanged();
			this.stopCommand.RaiseCanExecuteChanged();
			this.stepIntoCommand.RaiseCanExecuteChanged();
			this.stepOutCommand.RaiseCanExecuteChanged();
			this.stepOverCommand.RaiseCanExecuteChanged();
		}

		/// <summary>
		/// Called when the <see cref="DockingItemViewModelBase{T}.IsActive"/> property has changed.
		/// </summary>
		protected override void OnIsActiveChanged() {
			base.OnIsActiveChanged();

			this.openAssemblyCommand.IsActive = IsActive;
			this.closeAssemblyCommand.IsActive = IsActive;
			this.startCommand.IsActive = IsActive;
			this.stopCommand.IsActive = IsActive;
			this.stepIntoCommand.IsActive = IsActive;
			this.stepOutCommand.IsActive = IsActive;
			this.stepOverCommand.IsActive = IsActive;
		}

		/// <summary>
		/// Gets the view name.
		/// </summary>
		protected override string ViewName {
			get { return "LLParserDebugger"; }
		}
	}
}
