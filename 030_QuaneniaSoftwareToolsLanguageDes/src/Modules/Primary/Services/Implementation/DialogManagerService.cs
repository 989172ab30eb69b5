using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
using QuaneniaSoftware.Windows.Controls;
using System;
using System.Text;
using System.Windows;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Services.Implementation
{
  /// <summary>
  /// Provides a service for creating dialogs.
  /// </summary>
  public class DialogManagerService : IDialogManagerService
  {
    /// <summary>
    /// Gets or sets the default caption to use when calling <see cref="ShowMessageBox"/> (although that method still provides a means for overriding the caption for a single call).
    /// </summary>
    public string DefaultMessageBoxCaption { get; set; }

    /// <summary>
    /// Shows a message box for the exception.
    /// </summary>
    public void ShowExceptionBox(Exception ex, string caption = null)
    {
      // A null message selects the default lead-in text.
      this.ShowExceptionBox(ex, null, caption);
    }

    /// <summary>
    /// Shows a message box for the exception.
    /// </summary>
    public void ShowExceptionBox(Exception ex, string message, string caption)
    {
      // A null exception shows no box at all.
      if (ex == null)
        return;

      // Only the innermost exception's message is shown, and the outer messages are dropped.
      while (ex.InnerException != null)
        ex = ex.InnerException;

      var sb = new StringBuilder()
        .AppendLine(message ?? "An unexpected error occurred:")
        .AppendLine(ex.Message)
        .AppendLine().Append("If you think this is a problem with the application, please report the issue to support@vendor.example with steps to repro the problem.");

      this.ShowMessageBox(sb.ToString(), caption, MessageBoxButton.OK, MessageBoxImage.Hand);
    }

    /// <summary>
    /// Shows the currently-configured message box.
    /// </summary>
    public MessageBoxResult ShowMessageBox(string messageBoxText, string caption = null, MessageBoxButton button = MessageBoxButton.OK, MessageBoxImage icon = MessageBoxImage.Asterisk, MessageBoxResult defaultResult = MessageBoxResult.None)
    {
      // A null caption falls back to DefaultMessageBoxCaption, which may itself be null.
      var finalCaption = caption ?? this.DefaultMessageBoxCaption;
      return ThemedMessageBox.Show(messageBoxText, finalCaption, button, icon, defaultResult);
    }

    /// <summary>
    /// Shows a modal window.
    /// </summary>
    /// <param name="viewModel">The view model for the window to show.</param>
    /// <param name="owner">The window that owns the modal window.</param>
    public bool? ShowModalWindow(IDialogWindowViewModel viewModel, Window owner)
    {
      if (viewModel == null)
        throw new ArgumentNullException(nameof(viewModel));

      var view = viewModel.View;
      if (view == null)
        throw new InvalidOperationException("The provided view model does not have an associated view.");

      // The owner is assigned as given, including null.
      view.Owner = owner;
      // This blocks until the window closes and returns its DialogResult.
      return view.ShowDialog();
    }
  }
}
