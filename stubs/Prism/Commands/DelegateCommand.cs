// Stand-in for Prism's delegate commands, which no registry serves: only the members their callers use.
using System;
using System.Windows.Input;

namespace Prism.Commands {

	/// <summary>A command that runs delegates and knows whether it is active.</summary>
	public abstract class DelegateCommandBase : ICommand, IActiveAware {

		private readonly Action<object> executeMethod;
		private readonly Func<object, bool> canExecuteMethod;
		private bool isActive;

		protected DelegateCommandBase(Action<object> executeMethod, Func<object, bool> canExecuteMethod) {
			if (executeMethod == null)
				throw new ArgumentNullException(nameof(executeMethod));
			this.executeMethod = executeMethod;
			this.canExecuteMethod = canExecuteMethod ?? (o => true);
		}

		public event EventHandler CanExecuteChanged;

		public event EventHandler IsActiveChanged;

		public bool IsActive {
			get { return this.isActive; }
			set {
				if (this.isActive != value) {
					this.isActive = value;
					this.IsActiveChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public bool CanExecute(object parameter) {
			return this.canExecuteMethod(parameter);
		}

		public void Execute(object parameter) {
			this.executeMethod(parameter);
		}

		/// <summary>Tells the command's users to ask <see cref="CanExecute"/> again.</summary>
		public void RaiseCanExecuteChanged() {
			this.CanExecuteChanged?.Invoke(this, EventArgs.Empty);
		}
	}

	/// <summary>A command whose parameter is of type <typeparamref name="T"/>.</summary>
	public class DelegateCommand<T> : DelegateCommandBase {

		public DelegateCommand(Action<T> executeMethod)
			: this(executeMethod, o => true) {
		}

		public DelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod)
			: base(o => executeMethod((T)o), o => (canExecuteMethod == null) || canExecuteMethod((T)o)) {
			if (executeMethod == null)
				throw new ArgumentNullException(nameof(executeMethod));
		}

		public bool CanExecute(T parameter) {
			return base.CanExecute(parameter);
		}

		public void Execute(T parameter) {
			base.Execute(parameter);
		}
	}
}
