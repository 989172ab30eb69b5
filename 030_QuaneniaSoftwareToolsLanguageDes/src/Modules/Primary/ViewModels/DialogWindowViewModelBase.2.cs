using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Services;
using Microsoft.Practices.Unity;
using System.Windows;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels {

  /// <summary>
  /// Provides a base class for view models that represent dialog windows.
  /// </summary>
  /// <typeparam name="TView">The type of view associated with the view model.</typeparam>
  public abstract class DialogWindowViewModelBase<TView> : ViewModelBase<TView>, IDialogWindowViewModel where TView : Window {

    /// <summary>
    /// Null means the dialog has not closed with a result yet.
    /// </summary>
    private bool? dialogResult;

    /// <summary>
    /// Initializes a new instance of the <see cref="DialogWindowViewModelBase{TView}"/> class.
    /// </summary>
    protected DialogWindowViewModelBase(IUnityContainer container, TView view) : base(container, view) {
    }
      
    /// <summary>
    /// Gets the dialog window.
    /// </summary>
    Window IDialogWindowViewModel.View {
      get { return (Window)this.View; }
    }

    /// <summary>
    /// Gets or sets the result of the dialog window.
    /// </summary>
    public bool? DialogResult {
      get { return this.dialogResult; }
      set {
        if (this.dialogResult == value)
          return;
        this.dialogResult = value;
        this.OnPropertyChanged("DialogResult");
      }
    }

    /// <summary>
    /// Shows the window as a modal window.
    /// </summary>
    /// <returns>
    /// A <see cref="Nullable{Boolean}"/> value that indicates the result of the dialog.
    /// </returns>
    public bool? ShowModal() {
      IDialogManagerService dialogManager = this.Container.Resolve<IDialogManagerService>();
      Shell shell = this.Container.Resolve<Shell>();
      return dialogManager.ShowModalWindow(this, shell);
    }
  }
}
