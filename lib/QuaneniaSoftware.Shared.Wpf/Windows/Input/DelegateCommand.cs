// Stand-in for the shared base library, which this repository lacks: only the members its callers use.
namespace QuaneniaSoftware.Windows.Input {
	using System;
	using System.Windows.Input;

	/// <summary>
	/// Represents a command that calls delegates to execute and to tell whether it can execute.
	/// </summary>
	/// <typeparam name="T">The type of the command parameter.</typeparam>
	public class DelegateCommand<T> : ICommand {

		private Func<T, bool> canExecuteFunc;
		private EventHandler canExecuteChanged;
		private Action<T> executeAction;

		/// <summary>
		/// Initializes a new instance of the <see cref="DelegateCommand{T}"/> class that can always execute.
		/// </summary>
		public DelegateCommand(Action<T> executeAction) : this(executeAction, null) {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DelegateCommand{T}"/> class.
		/// </summary>
		public DelegateCommand(Action<T> executeAction, Func<T, bool> canExecuteFunc) {
			if (executeAction == null)
				throw new ArgumentNullException("executeAction");
			this.executeAction = executeAction;
			this.canExecuteFunc = canExecuteFunc;
		}

		/// <summary>
		/// Occurs when the result of <see cref="CanExecute"/> may have changed: on <see cref="RaiseCanExecuteChanged"/>
		/// and whenever <see cref="CommandManager.RequerySuggested"/> occurs.
		/// </summary>
		public event EventHandler CanExecuteChanged {
			add {
				this.canExecuteChanged += value;
				CommandManager.RequerySuggested += value;
			}
			remove {
				this.canExecuteChanged -= value;
				CommandManager.RequerySuggested -= value;
			}
		}

		/// <summary>
		/// Returns whether the command can execute with the parameter.
		/// </summary>
		public bool CanExecute(object parameter) {
			return (canExecuteFunc == null) || canExecuteFunc((T)parameter);
		}

		/// <summary>
		/// Executes the command with the parameter.
		/// </summary>
		public void Execute(object parameter) {
			executeAction((T)parameter);
		}

		/// <summary>
		/// Raises the <see cref="CanExecuteChanged"/> event.
		/// </summary>
		public void RaiseCanExecuteChanged() {
			EventHandler handler = this.canExecuteChanged;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}
	}
}
