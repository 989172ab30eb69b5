using Prism.Commands;

namespace QuaneniaSoftware.Tools.LanguageDesigner {

	/// <summary>
	/// Represents a set of application commands.
	/// </summary>
	public static class Commands {
		/// <summary>
		/// Every composite is created with monitoring of command activity turned on. It then
		/// executes, and asks CanExecute of, only registered child commands whose
		/// IActiveAware.IsActive is true. So a global command such as Add reaches only the handler
		/// of the active view.
		/// </summary>
		static Commands() {
			// These composites are static and live for the whole process, holding every command
			// registered with them. A view that registers child commands should unregister them
			// when it closes.
			Add = new CompositeCommand(true);
			Clear = new CompositeCommand(true);
			MoveDown = new CompositeCommand(true);
			MoveUp = new CompositeCommand(true);
			OpenLanguageProject = new CompositeCommand(true);
			Remove = new CompositeCommand(true);
			SelectAll = new CompositeCommand(true);
			
			// The debugger commands follow the same activity rule. A new command needs both an
			// assignment here and a property below, since the setters are private and this
			// constructor is the only place they are set.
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
		/// Gets the Add <see cref="CompositeCommand"/>.
		/// </summary>
		public static CompositeCommand Add { get; private set; }
		
		/// <summary>
		/// Gets the Clear <see cref="CompositeCommand"/>.
		/// </summary>
		public static CompositeCommand Clear { get; private set; }
		
		/// <summary>
		/// Gets the MoveDown <see cref="CompositeCommand"/>.
		/// </summary>
		public static CompositeCommand MoveDown { get; private set; }
		
		/// <summary>
		/// Gets the MoveUp <see cref="CompositeCommand"/>.
		/// </summary>
		public static CompositeCommand MoveUp { get; private set; }
		
		/// <summary>
		/// Gets the OpenLanguageProject <see cref="CompositeCommand"/>.
		/// </summary>
		public static CompositeCommand OpenLanguageProject { get; private set; }
		
		/// <summary>
		/// Gets the Remove <see cref="CompositeCommand"/>.
		/// </summary>
		public static CompositeCommand Remove { get; private set; }
		
		/// <summary>
		/// Gets the SelectAll <see cref="CompositeCommand"/>.
		/// </summary>
		public static CompositeCommand SelectAll { get; private set; }

		/// <summary>
		/// Gets the DebuggerCloseAssembly <see cref="CompositeCommand"/>.
		/// </summary>
		public static CompositeCommand DebuggerCloseAssembly { get; private set; }

		/// <summary>
		/// Gets the DebuggerOpenAssembly <see cref="CompositeCommand"/>.
		/// </summary>
		public static CompositeCommand DebuggerOpenAssembly { get; private set; }

		/// <summary>
		/// Gets the DebuggerRefreshAssembly <see cref="CompositeCommand"/>.
		/// </summary>
		public static CompositeCommand DebuggerRefreshAssembly { get; private set; }

		/// <summary>
		/// Gets the DebuggerShowNext <see cref="CompositeCommand"/>.
		/// </summary>
		public static CompositeCommand DebuggerShowNext { get; private set; }

		/// <summary>
		/// Gets the DebuggerStart <see cref="CompositeCommand"/>.
		/// </summary>
		public static CompositeCommand DebuggerStart { get; private set; }

		/// <summary>
		/// Gets the DebuggerStepInto <see cref="CompositeCommand"/>.
		/// </summary>
		public static CompositeCommand DebuggerStepInto { get; private set; }

		/// <summary>
		/// Gets the DebuggerStepOut <see cref="CompositeCommand"/>.
		/// </summary>
		public static CompositeCommand DebuggerStepOut { get; private set; }

		/// <summary>
		/// Gets the DebuggerStepOver <see cref="CompositeCommand"/>.
		/// </summary>
		public static CompositeCommand DebuggerStepOver { get; private set; }

		/// <summary>
		/// Gets the DebuggerStop <see cref="CompositeCommand"/>.
		/// </summary>
		public static CompositeCommand DebuggerStop { get; private set; }

		/// <summary>
		/// Gets the DebuggerToggleBreakpoint <see cref="CompositeCommand"/>.
		/// </summary>
		public static CompositeCommand DebuggerToggleBreakpoint { get; private set; }

		/// <summary>
		/// Gets the DebuggerViewMatch <see cref="CompositeCommand"/>.
		/// </summary>
		public static CompositeCommand DebuggerViewMatch { get; private set; }
	}
}
