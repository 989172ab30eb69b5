/*
 * Code-behind for a user control that shows general language settings, exposes its data context as
 * a typed view model, and moves keyboard focus to the language key text box when asked to show a
 * validation error.
 */
namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {
  
  using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
  using QuaneniaSoftware.Text.LanguageSerialization;
  using ValidationError = QuaneniaSoftware.Text.LanguageSerialization.ValidationError;
  using System.Windows.Controls;

  /// <summary>
  /// Interaction logic for LanguageGeneralView.xaml.
  /// </summary>
  public partial class LanguageGeneralView: UserControl {
    public LanguageGeneralView() {
      this.InitializeComponent();
    }

    /// <summary>
    /// Only error code GNL001 is handled; any other code leaves focus where it is.
    /// </summary>
    public void ActivateForError(ValidationError error) {
      if (error.Code == "GNL001")
        this.languageKeyTextBox.Focus();
    }

    /// <summary>
    /// Gets the current <see cref="LanguageGeneralViewModel"/>.
    /// </summary>
    /// <value>The current <see cref="LanguageGeneralViewModel"/>.</value>
    public LanguageGeneralViewModel ViewModel {
      get {
        // Returns null when the data context is unset or of another type, because the cast uses
        // "as".
        return this.DataContext as LanguageGeneralViewModel;
      }
    }

  }

}
