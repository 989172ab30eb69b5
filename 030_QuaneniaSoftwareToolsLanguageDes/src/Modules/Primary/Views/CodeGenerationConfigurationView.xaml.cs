namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {

  using QuaneniaSoftware.Text.LanguageSerialization;
  using ValidationError = QuaneniaSoftware.Text.LanguageSerialization.ValidationError;
  using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
  using QuaneniaSoftware.Windows.Controls;
  using Microsoft.Practices.ObjectBuilder2;
  using Microsoft.Practices.Unity;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Input;

  /// <summary>
  /// Interaction logic for CodeGenerationConfigurationView.xaml.
  /// </summary>
  public partial class CodeGenerationConfigurationView: UserControl {
    public CodeGenerationConfigurationView() {
      this.InitializeComponent();
    }

    /// <summary>
    /// Returns the selected <see cref="CodeFile"/> instances.
    /// </summary>
    /// <returns>The selected <see cref="CodeFile"/> instances.</returns>
    private IEnumerable<CodeFile> GetSelectedCodeFiles() {
      List<CodeFile> result = new List<CodeFile>();
      foreach (CodeFile fileItem in this.itemListBox.SelectedItems)
        result.Add(fileItem);
      // Returns null rather than an empty list when nothing is selected, so callers must test for
      // null before generating or previewing.
      return (result.Count > 0) ? result : null;
    }

    /// <summary>
    /// Occurs when the <see cref="CodeGenerationConfigurationView.generateAllButton"/> button is clicked.
    /// </summary>
    /// <param name="sender">The object that raised the event.</param>
    /// <param name="e">A <see cref="RoutedEventArgs"/> that contains the event data.</param>
    private void OnGenerateAllButtonClick(object sender, RoutedEventArgs e) {
      if (this.ValidateCodeGeneration(false)) {
        // An empty code file list shows no message at all, even after the user has confirmed the
        // overwrite prompt.
        if (this.ViewModel.CodeFiles.Count > 0) {
          // Any exception thrown while generating is caught here and shown to the user instead of
          // being propagated.
          try {
            ThemedMessageBox.Show(
              string.Concat(this.ViewModel.GenerateCodeFiles(this.ViewModel.CodeFiles).ToString(), " file(s) generated successfully."),
              "Code Generated",
              MessageBoxButton.OK,
              MessageBoxImage.Asterisk
            );
          }
          catch (System.Exception ex) {
            ThemedMessageBox.Show(
              string.Concat("An error occurred while generating code files:\r\n", ex.Message),
              "Code Generation Error",
              MessageBoxButton.OK,
              MessageBoxImage.Exclamation
            );
          }
        }
      }
    }

    /// <summary>
    /// Occurs when the <see cref="CodeGenerationConfigurationView.generateSelectedButton"/> button is clicked.
    /// </summary>
    /// <param name="sender">The object that raised the event.</param>
    /// <param name="e">A <see cref="RoutedEventArgs"/> that contains the event data.</param>
    private void OnGenerateSelectedButtonClick(object sender, RoutedEventArgs e) {
      if (this.ValidateCodeGeneration(false)) {
        var codeFiles = this.GetSelectedCodeFiles();
        // A null result means no list item is selected, and the click then does nothing.
        if (codeFiles != null) {
          try {
            ThemedMessageBox.Show(
              string.Concat(this.ViewModel.GenerateCodeFiles(codeFiles).ToString(), " file(s) generated successfully."),
              "Code Generated",
              MessageBoxButton.OK,
              MessageBoxImage.Asterisk
            );
          }
          catch (System.Exception ex) {
            ThemedMessageBox.Show(
              string.Concat("An error occurred while generating code files:\r\n", ex.Message),
              "Code Generation Error",
              MessageBoxButton.OK,
              MessageBoxImage.Exclamation
            );
          }
        }
      }
    }

    /// <summary>
    /// Occurs when the <see cref="CodeGenerationConfigurationView.itemListBox"/> list
    /// has a left double mouse click.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A <see cref="MouseButtonEventArgs"/> that contains
    /// the event data.</param>
    private void OnListBoxMouseDoubleClick(object sender, MouseButtonEventArgs e) {
      // Double-clicking reuses the preview path, so it runs a build and previews the current
      // selection. With nothing selected, nothing opens.
      this.OnPreviewSelectedButtonClick(sender, e);
    }

    /// <summary>
    /// Occurs when the <see cref="CodeGenerationConfigurationView.itemListBox"/> list
    /// selection has changed.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A <see cref="SelectionChangedEventArgs"/> that contains
    /// the event data.</param>
    private void OnListBoxSelectionChanged(object sender, SelectionChangedEventArgs e) {
      this.UpdateButtonEnabledStates();
    }

    /// <summary>
    /// Occurs when the output language definition option is checked or unchecked.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A <see cref="RoutedEventArgs"/> that contains
    /// the event data.</param>
    private void OnOutputLanguageDefinitionCheckedChanged(object sender, RoutedEventArgs e) {
      // The code file list is rebuilt each time this option is checked or unchecked.
      this.ViewModel.RefreshCodeFiles();
    }

    /// <summary>
    /// Occurs when the <see cref="CodeGenerationConfigurationView.previewSelectedButton"/> button is clicked.
    /// </summary>
    /// <param name="sender">The object that raised the event.</param>
    /// <param name="e">A <see cref="RoutedEventArgs"/> that contains the event data.</param>
    private void OnPreviewSelectedButtonClick(object sender, RoutedEventArgs e) {
      if (this.ValidateCodeGeneration(true)) {
        var codeFiles = this.GetSelectedCodeFiles();
        if (codeFiles != null)
          this.ViewModel.PreviewCodeFiles(codeFiles);
      }
    }
    
    /// <summary>
    /// Invokes the SelectAll functionality.
    /// </summary>
    internal void OnSelectAllExecute() {
      // SelectAll raises SelectionChanged, which in turn enables the selection buttons.
      itemListBox.SelectAll();
    }

    /// <summary>
    /// Updates the enabled states on the buttons.
    /// </summary>
    private void UpdateButtonEnabledStates() {
      // Both selection buttons follow the list selection. The XAML starts them disabled.
      this.previewSelectedButton.IsEnabled = 
        this.generateSelectedButton.IsEnabled = 
          (this.itemListBox.SelectedItems.Count > 0);
    }

    /// <summary>
    /// Gets the current <see cref="CodeGenerationConfigurationViewModel"/>.
    /// </summary>
    /// <value>The current <see cref="CodeGenerationConfigurationViewModel"/>.</value>
    public CodeGenerationConfigurationViewModel ViewModel {
      get {
        // This is null when DataContext is not a CodeGenerationConfigurationViewModel. The
        // handlers use it without a null check.
        return this.DataContext as CodeGenerationConfigurationViewModel;
      }
    }

    /// <summary>
    /// Validates that code generation can take place.
    /// </summary>
    /// <param name="isPreview">Whether the method was called as a result of a preview operation.</param>
    /// <returns><see langword="true"/> if validation succeeds; otherwise, <see langword="false"/>.</returns>
    private bool ValidateCodeGeneration(bool isPreview) {
      // Every preview or generate request triggers a build through the RibbonViewModel, which is
      // resolved from the container on each call.
      if (!ViewModel.Container.Resolve<RibbonViewModel>().BuildProject(false)) {

        // Always allow preview when the GEN003 validation warning is present
        if (isPreview) {
          // Only errors at Error level are counted. A preview is allowed when GEN003 is the only
          // such error; any other error, or more than one, blocks it.
          var errors = this.ViewModel.LanguageProject.ValidationErrors.Where(error => (error.Level == QuaneniaSoftware.Text.Parsing.ParseErrorLevel.Error));
          if ((errors.Count() == 1) && (errors.First().Code == "GEN003"))
            return true;
        }

        ThemedMessageBox.Show(
          "The project currently has build errors.  Please fix the problems before performing code generation.",
          "Build Errors",
          MessageBoxButton.OK,
          MessageBoxImage.Exclamation
        );
        return false;
      }

      // Only real generation asks before overwriting; preview skips the prompt.
      if (!isPreview) {
        // Any answer other than No continues, which with YesNo buttons means Yes.
        if (ThemedMessageBox.Show(
          string.Format("Performing code generation will overwrite any existing matching files in the output location:\r\n{0}\r\n\r\nDo you wish to continue?", this.ViewModel.LanguageProject.OutputPathAbsolute),
          "Code Generation",
          MessageBoxButton.YesNo,
          MessageBoxImage.Question
        ) == MessageBoxResult.No) {
          return false;
        }
      }
      
      return true;
    }

    public void ActivateForError(ValidationError error) {
      // Codes not listed here leave the focus where it is.
      switch (error.Code) {
        case "GEN002":
          this.outputNamespaceNameTextBox.Focus();
          break;
        case "GEN003":
          this.outputPathTextBox.Focus();
          break;
      }
    }
  }

}
