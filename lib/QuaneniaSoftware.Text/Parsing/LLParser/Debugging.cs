// Stand-in for the text framework's LL parser debugger, which this repository lacks: only the members its callers use.
using System;
using System.Collections.Generic;

namespace QuaneniaSoftware.Text.Parsing.LLParser.Debugging {

	/// <summary>The mode of a debugger.</summary>
	public enum DebuggerMode {
		/// <summary>Not attached or not running.</summary>
		Stopped,
		/// <summary>Attached; the input can be edited before a run.</summary>
		Design,
		/// <summary>Parsing.</summary>
		Running,
		/// <summary>Paused at a break.</summary>
		Break,
	}

	/// <summary>A breakpoint on a grammar symbol.</summary>
	public interface IBreakpoint {

		object Symbol { get; }
	}

	/// <summary>A non-terminal that knows where its rule is in the EBNF text of its grammar.</summary>
	public interface IDebuggableNonTerminal {

		string Key { get; }

		TextPositionRange EbnfPositionRange { get; }
	}

	/// <summary>What a debugger knows at a break.</summary>
	public interface IDebuggerState {

		IList<IBreakpoint> Breakpoints { get; }

		bool IsBreakForCanMatch { get; }

		Stack<IDebuggableNonTerminal> TermStack { get; }

		ITokenReader TokenReader { get; }
	}

	/// <summary>Debugs the LL parser of a document's language.</summary>
	public interface IDebugger {

		event EventHandler ModeChanged;

		bool IsAttached { get; }

		DebuggerMode Mode { get; }

		IDebuggerState State { get; }

		bool Attach(ICodeDocument document);

		void Detach();

		void NotifyBreak();

		void Pause();

		bool Start();

		void StepInto();

		void StepOut();

		void StepOver();

		void Stop();
	}

	namespace Implementation {

		/// <summary>
		/// A debugger of the LL parser of a document's language. It keeps its mode (design when attached, running
		/// when started, break when paused or stepping, stopped) and tells when it changes; it holds no parsing
		/// engine, so it reaches no break on its own and has no state.
		/// </summary>
		public class Debugger : IDebugger {

			private ICodeDocument document;
			private DebuggerMode mode = DebuggerMode.Stopped;

			public event EventHandler ModeChanged;

			public bool IsAttached {
				get { return this.document != null; }
			}

			public DebuggerMode Mode {
				get { return this.mode; }
			}

			public IDebuggerState State {
				get { return null; }
			}

			public bool Attach(ICodeDocument document) {
				if (document == null)
					return false;
				this.document = document;
				this.SetMode(DebuggerMode.Design);
				return true;
			}

			public void Detach() {
				this.document = null;
				this.SetMode(DebuggerMode.Stopped);
			}

			public void NotifyBreak() {
				if (this.mode == DebuggerMode.Running)
					this.SetMode(DebuggerMode.Break);
			}

			public void Pause() {
				this.NotifyBreak();
			}

			public bool Start() {
				if (!this.IsAttached)
					return false;
				this.SetMode(DebuggerMode.Running);
				return true;
			}

			public void StepInto() {
				this.Step();
			}

			public void StepOut() {
				this.Step();
			}

			public void StepOver() {
				this.Step();
			}

			public void Stop() {
				if (this.IsAttached)
					this.SetMode(DebuggerMode.Design);
			}

			private void Step() {
				if (this.IsAttached)
					this.SetMode(DebuggerMode.Break);
			}

			private void SetMode(DebuggerMode value) {
				if (this.mode != value) {
					this.mode = value;
					this.ModeChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}
	}
}
