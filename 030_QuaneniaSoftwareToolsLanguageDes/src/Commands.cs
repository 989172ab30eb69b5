using QuaneniaSoftware.Text.LanguageSerialization;
using Prism.Commands;

namespace QuaneniaSoftware.Tools.LanguageDesigner {
	/// <summary>
	/// Exposes global application commands.
	/// </summary>
	public static class Commands {
		
		/// <summary>
		/// Each command is created once here and can't be reassigned afterwards. The true argument
		/// makes a composite command monitor activity, so only registered commands that are
		/// currently active (IActiveAware) take part in CanExecute and Execute. That lets many
		/// views register their own handler while only the active one runs.
		/// </summary>
		static Commands() {

			// General editing commands, shared by every view that registers a handler for them.
			Add = new CompositeCommand(true);
			Clear = new CompositeCommand(true);
			MoveDown = new CompositeCommand(true);
			MoveUp = new CompositeCommand(true);
			OpenLanguageProject = new CompositeCommand(true);
			Remove = new CompositeCommand(true);

			SelectAll = new CompositeCommand(true);

			// Debugger commands, registered by the debugger views; with none registered they can't
			// execute.
			DebuggerCloseAssembly = new CompositeCommand(true);
			DebuggerOpenAssembly = new CompositeCommand(true);
			DebuggerRefreshAssembly = new CompositeCommand(true);
			DebuggerShowNext = new CompositeCommand(true);
			DebuggerStart = new CompositeCommand(true);
			DebuggerStepInto = new CompositeCommand(true);
			DebuggerStepOut = new CompositeCommand(true);
			DebuggerStepOver = new CompositeCommand(true);
			DebuggerStop = new CompositeCommand(true);
			DebuggerToggleBreakpoint = new CompositeCommand(true);
			DebuggerViewMatch = new CompositeCommand(true);
		}

		/// <summary>
		/// Add a new resource.
		/// </summary>
		public static CompositeCommand Add { get; private set; }

		/// <summary>
		/// Clear.
		/// </summary>
		public static CompositeCommand Clear { get; private set; }

		/// <summary>
		/// Move selection downwards.
		/// </summary>
		public static CompositeCommand MoveDown { get; private set; }

		/// <summary>
		/// Move selection upwards.
		/// </summary>
		public static CompositeCommand MoveUp { get; private set; }

		/// <summary>
		/// Open either the <see cref="LanguageProject"/>, regular expression, or project settings.
		/// </summary>
		public static CompositeCommand OpenLanguageProject { get; private set; }

		/// <summary>
		/// Remove a resource.
		/// </summary>
		public static CompositeCommand Remove { get; private set; }

		/// <summary>
		/// Select all elements within the context.
		/// </summary>
		public static CompositeCommand SelectAll { get; private set; }

		// Debugger related

		/// <summary>
		/// Close the assembly.
		/// </summary>
		public static CompositeCommand DebuggerCloseAssembly { get; private set; }

		/// <summary>
		/// Open an assembly.
		/// </summary>		
		public static CompositeCommand DebuggerOpenAssembly { get; private set; }
		
		/// <summary>
		/// Refresh the assembly.
		/// </summary>
		public static CompositeCommand DebuggerRefreshAssembly { get; private set; }

		/// <summary>
		/// Show the next token in the test text area.
		/// </summary>				
		public static CompositeCommand DebuggerShowNext { get; private set; }

		/// <summary>
		/// Start parsing resources.
		/// </summary>
		public static CompositeCommand DebuggerStart { get; private set; }

		/// <summary>
		/// Step into the next token where the breakpoint rule matches.
		/// </summary>
		public static CompositeCommand DebuggerStepInto { get; private set; }

		/// <summary>
		/// Step out the current state to the next token where the breakpoint rule matches.
		/// </summary>
		public static CompositeCommand DebuggerStepOut { get; private set; }

		/// <summary>
		/// Step over the next token where the breakpoint rule matches.
		/// </summary>
		public static CompositeCommand DebuggerStepOver { get; private set; }

		/// <summary>
		/// Stop parsing resources.
		/// </summary>
		public static CompositeCommand DebuggerStop { get; private set; }

		/// <summary>
		/// Toggle the breakpoint at the current location.
		/// </summary>
		public static CompositeCommand DebuggerToggleBreakpoint { get; private set; }

		/// <summary>
		/// Views the breakpoint matched at the current parser state location.
		/// </summary>
		public static CompositeCommand DebuggerViewMatch { get; private set; }
	}
}
