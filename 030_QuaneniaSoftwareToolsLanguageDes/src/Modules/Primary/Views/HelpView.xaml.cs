namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {
  
  using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
  using System.Windows.Controls;

  /// <summary>
  /// Interaction logic for HelpView.xaml.
  /// </summary>
  public partial class HelpView: UserControl {
    public HelpView() {
      this.InitializeComponent();
    }
    
    /// <summary>
    /// Gets the current <see cref="HelpViewModel"/>.
    /// </summary>
    /// <value>The current <see cref="HelpViewModel"/>.</value>
    public HelpViewModel ViewModel {
      get {
        // This is null whenever DataContext is not a HelpViewModel.
        return this.DataContext as HelpViewModel;
      }
    }

  }

}
