// Stand-in for the Windows Forms syntax editor's macro commands, which this repository lacks: only the members its callers use.
using System.Collections.Generic;

namespace QuaneniaSoftware.SyntaxEditor.Commands {

	/// <summary>A recorded macro: the commands run while recording.</summary>
	public class MacroCommand : EditCommand {
		/// <summary>
		/// Commands run in list order, all with the same context. A MacroCommand in the list is
		/// itself a command, so one macro can replay another.
		/// </summary>
		public List<EditCommand> Commands { get; } = new List<EditCommand>();
		public override void Execute(EditCommandContext context) {
			foreach (EditCommand command in Commands) command.Execute(context);
		}
	}

	/// <summary>Starts recording, or stops it and keeps the recorded macro.</summary>
	public class ToggleMacroRecordingCommand : EditCommand {
		/// <summary>
		/// Any state other than Stopped, Paused included, counts as recording here. Toggling while
		/// paused therefore ends the recording and keeps what was gathered.
		/// </summary>
		public override void Execute(EditCommandContext context) {
			MacroRecording recording = context.SyntaxEditor.MacroRecording;
			if (recording.State == MacroRecordingState.Stopped) {
				// Each recording starts from an empty macro. The previous LastMacroCommand stays
				// runnable until this recording stops.
				recording.CurrentMacroCommand = new MacroCommand();
				recording.State = MacroRecordingState.Recording;
			}
			else {
				recording.LastMacroCommand = recording.CurrentMacroCommand;
				recording.CurrentMacroCommand = null;
				recording.State = MacroRecordingState.Stopped;
			}
		}
	}

	public class PauseResumeMacroRecordingCommand : EditCommand {
		/// <summary>
		/// Switches only between Recording and Paused; when Stopped it does nothing.
		/// </summary>
		public override void Execute(EditCommandContext context) {
			MacroRecording recording = context.SyntaxEditor.MacroRecording;
			if (recording.State == MacroRecordingState.Recording) recording.State = MacroRecordingState.Paused;
			else if (recording.State == MacroRecordingState.Paused) recording.State = MacroRecordingState.Recording;
		}
	}

	public class CancelMacroRecordingCommand : EditCommand {
		/// <summary>
		/// Drops the macro being recorded but leaves LastMacroCommand as it was, so the previous
		/// macro can still be run.
		/// </summary>
		public override void Execute(EditCommandContext context) {
			MacroRecording recording = context.SyntaxEditor.MacroRecording;
			recording.CurrentMacroCommand = null;
			recording.State = MacroRecordingState.Stopped;
		}
	}

	public class RunMacroCommand : EditCommand {
		public override void Execute(EditCommandContext context) {
			// Until a recording has been stopped, LastMacroCommand is null and running does
			// nothing.
			MacroCommand macro = context.SyntaxEditor.MacroRecording.LastMacroCommand;
			if (macro != null) macro.Execute(context);
		}
	}
}
