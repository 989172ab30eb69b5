/*
 * Shows WPF message boxes, error boxes built from exceptions, and modal windows taken from dialog
 * view models. ShowExceptionBox builds its text and passes it to ShowMessageBox, which fills in a
 * caption when none is given.
 */
namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Services.Implementation;

using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
using System;
using System.Text;
using System.Windows;

public class DialogManagerService : IDialogManagerService {

	public string DefaultMesageBoxCaption {
		get;
		set;
	}


	public void ShowExceptionBox(Exception ex, string caption = null) {
		if (ex == null)
			return;

		// Only the innermost exception's message is shown, so the messages of any wrapping
		// exceptions are dropped.
		while (ex.InnerException != null)
			ex = ex.InnerException;

		StringBuilder exDescription = new StringBuilder();
		exDescription.AppendLine("An unexpected error occurred:");
		exDescription.AppendLine(ex.Message);
		exDescription.AppendLine();
		exDescription.Append("If you think this is a problem with the application, please report the issue to support@vendor.example with steps to repro the problem.");
		ShowMessageBox(exDescription.ToString(), caption, MessageBoxButton.OK, MessageBoxImage.Asterisk);
	}


	public MessageBoxResult ShowMessageBox(string messageBoxText, string caption = null, MessageBoxButton button = MessageBoxButton.OK, MessageBoxImage icon = MessageBoxImage.Asterisk, MessageBoxResult defaultResult = MessageBoxResult.None) {
		// A null caption falls back to DefaultMesageBoxCaption, but an empty string is kept as
		// given.
		string solvedCaption = caption ?? DefaultMesageBoxCaption;
		return MessageBox.Show(messageBoxText, solvedCaption, button, icon, defaultResult);
	}


	public bool? ShowModalWindow(IDialogWindowViewModel viewModel, Window owner) {
		if (viewModel == null)
			throw new ArgumentNullException("viewModel");

		var window = viewModel.View;
		if (window == null)
			throw new InvalidOperationException("The provided view model does not have an associated view.");

		// Owner is set before ShowDialog, which blocks until the window closes and then returns
		// its DialogResult.
		window.Owner = owner;
		return window.ShowDialog();
	}

}
