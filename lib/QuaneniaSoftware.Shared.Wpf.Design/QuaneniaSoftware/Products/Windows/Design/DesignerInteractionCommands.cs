using System;
using System.Windows.Input;

namespace QuaneniaSoftware.Products.Windows.Design {

	/// <summary>
	/// Provides commands for designer interaction.
	/// </summary>
	public static class DesignerInteractionCommands {

		private static readonly ICommand toggleTaskPane = new ToggleTaskPaneCommand();

		/// <summary>
		/// Gets the command that opens or closes the task pane of the active adorner provider.
		/// </summary>
		public static ICommand ToggleTaskPane {
			get { return toggleTaskPane; }
		}

		private sealed class ToggleTaskPaneCommand : ICommand {
			public event EventHandler CanExecuteChanged { add { } remove { } }

			public bool CanExecute(object parameter) {
				return PrimarySelectionAdornerProviderBase.Active != null;
			}

			public void Execute(object parameter) {
				PrimarySelectionAdornerProviderBase active = PrimarySelectionAdornerProviderBase.Active;
				if (active != null) active.ToggleTaskPane();
			}
		}

	}

}
