namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {
  
  using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
  using System.Windows.Controls;
  using QuaneniaSoftware.Text.LanguageSerialization;
  using ValidationError = QuaneniaSoftware.Text.LanguageSerialization.ValidationError;
  using System.Windows.Input;

  /// <summary>
  /// Interaction logic for ErrorListView.xaml.
  /// </summary>
  public partial class ErrorListView: UserControl {
    public ErrorListView() {
      this.InitializeComponent();
    }
    
    /// <summary>
    /// Occurs when the <see cref="ErrorListView.itemListBox"/> list
    /// has a left double mouse click.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A <see cref="MouseButtonEventArgs"/> that contains
    /// the event data.</param>
    private void OnListBoxMouseDoubleClick(object sender, MouseButtonEventArgs e) {
      // This is null when nothing is selected or the item is not a ValidationError. It is passed
      // on to ShowErrorSource unchanged.
      ValidationError error = itemListBox.SelectedItem as ValidationError;
      this.ViewModel.ShowErrorSource(error);
    }

    /// <summary>
    /// Gets the current <see cref="ErrorListViewModel"/>.
    /// </summary>
    /// <value>The current <see cref="ErrorListViewModel"/>.</value>
    public ErrorListViewModel ViewModel {
      get {
        // This is null until DataContext holds an ErrorListViewModel.
        return this.DataContext as ErrorListViewModel;
      }
    }

  }

}
