using System;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
using System.Windows;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Services {

	/// <summary>
	/// Defines an interface for showing dialogs.
	/// </summary>
	public interface IDialogManagerService {

		/// <summary>
		/// Gets or sets the default message box caption.
		/// </summary>
		string DefaultMessageBoxCaption { get; set; }

		/// <summary>
		/// Shows an exception in a message box.
		/// </summary>
		/// <param name="ex">The exception.</param>
		/// <param name="caption">The caption.</param>
		void ShowExceptionBox(Exception ex, string caption = null);

		/// <summary>
		/// Shows an exception in a message box, after a message.
		/// </summary>
		/// <param name="ex">The exception.</param>
		/// <param name="message">The message.</param>
		/// <param name="caption">The caption.</param>
		void ShowExceptionBox(Exception ex, string message, string caption);

		/// <summary>
		/// Shows a message box.
		/// </summary>
		/// <param name="messageBoxText">The text to display in the message box.</param>
		/// <param name="caption">The caption.</param>
		/// <param name="button">The set of buttons to include in the dialog.</param>
		/// <param name="icon">The icon to show.</param>
		/// <param name="defaultResult">The default result.</param>
		MessageBoxResult ShowMessageBox(string messageBoxText, string caption = null, MessageBoxButton button = MessageBoxButton.OK, MessageBoxImage icon = MessageBoxImage.Information, MessageBoxResult defaultResult = MessageBoxResult.None);

		/// <summary>
		/// Shows a modal window.
		/// </summary>
		/// <param name="viewModel">The view model.</param>
		/// <param name="owner">The owner window.</param>
		bool? ShowModalWindow(IDialogWindowViewModel viewModel, Window owner);

	}

}
