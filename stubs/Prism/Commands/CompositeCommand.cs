// Stand-in for Prism's CompositeCommand, which no registry serves: only the members its callers use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace Prism.Commands {

	/// <summary>
	/// A command that runs all its registered commands; when it monitors command activity, only the registered
	/// commands that are active (<see cref="IActiveAware"/>) take part.
	/// </summary>
	public class CompositeCommand : ICommand {

		private readonly List<ICommand> registeredCommands = new List<ICommand>();
		private readonly bool monitorCommandActivity;

		public CompositeCommand() : this(false) {
		}

		public CompositeCommand(bool monitorCommandActivity) {
			this.monitorCommandActivity = monitorCommandActivity;
		}

		public event EventHandler CanExecuteChanged;

		public virtual void RegisterCommand(ICommand command) {
			if (command == null)
				throw new ArgumentNullException(nameof(command));
			if (command == this)
				throw new ArgumentException("A composite command cannot register itself.", nameof(command));
			if (this.registeredCommands.Contains(command))
				throw new InvalidOperationException("The command is already registered.");

			this.registeredCommands.Add(command);
			command.CanExecuteChanged += this.OnRegisteredCommandCanExecuteChanged;
			if (this.monitorCommandActivity && (command is IActiveAware activeAware))
				activeAware.IsActiveChanged += this.OnRegisteredCommandCanExecuteChanged;
			this.OnCanExecuteChanged();
		}

		/// <summary>True when at least one command takes part and every command that takes part can execute.</summary>
		public virtual bool CanExecute(object parameter) {
			bool hasEnabledCommandsThatShouldBeExecuted = false;
			foreach (var command in this.registeredCommands.ToArray()) {
				if (this.ShouldExecute(command)) {
					if (!command.CanExecute(parameter))
						return false;
					hasEnabledCommandsThatShouldBeExecuted = true;
				}
			}
			return hasEnabledCommandsThatShouldBeExecuted;
		}

		public virtual void Execute(object parameter) {
			foreach (var command in this.registeredCommands.Where(this.ShouldExecute).ToArray())
				command.Execute(parameter);
		}

		protected virtual bool ShouldExecute(ICommand command) {
			if (this.monitorCommandActivity && (command is IActiveAware activeAware))
				return activeAware.IsActive;
			return true;
		}

		protected virtual void OnCanExecuteChanged() {
			this.CanExecuteChanged?.Invoke(this, EventArgs.Empty);
		}

		private void OnRegisteredCommandCanExecuteChanged(object sender, EventArgs e) {
			this.OnCanExecuteChanged();
		}
	}
}
