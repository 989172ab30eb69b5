using Microsoft.Practices.Unity;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Services;
using QuaneniaSoftware.Tools.LanguageDesigner.Views;
using System.Windows;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels
{
	/// <summary>
	/// Provides an abstract base class for dialog window view models.
	/// </summary>
	public abstract class DialogWindowViewModelBase<TView> : ViewModelBase<TView>, IDialogWindowViewModel where TView : Window {

		// Property storage
		private bool? dialogResult;

		/// <summary>
		/// Initializes a new instance of the <see cref="DialogWindowViewModelBase{TView}"/> class.
		/// </summary>
		/// <param name="container">The <see cref="IUnityContainer"/> for the instance.</param>
		/// <param name="view">The view bound to the view model.</param>
		protected DialogWindowViewModelBase(IUnityContainer container, TView view)
			: base(container, view) {
		}

		#region IDialogWindowViewModel
		/// <summary>
		/// Gets the dialog window view bound to the view model.
		/// </summary>
		Window IDialogWindowViewModel.View {
			get { return View; }
		}

		/// <summary>
		/// Gets or sets the result of the operation that occurred in the view.
		/// </summary>
		public bool? DialogResult {
			get { return this.dialogResult; }
			set {
				// An unchanged value raises no notification.
				if (value == dialogResult) return;
				this.dialogResult = value;
				this.OnPropertyChanged("DialogResult");
			}
		}

		/// <summary>
		/// Shows the view bound to the view model using <see cref="IDialogManagerService.ShowModalWindow"/>(this, Shell).  
		/// </summary>
		public bool? ShowModal() {
			IDialogManagerService dialogManagerService = Container.Resolve<IDialogManagerService>();
			// The Shell is used as the owner, so the dialog is modal to the main window.
			Window parentWindow = Container.Resolve<Shell>();
			// Returns whatever the dialog manager reports as the dialog's result.
			return dialogManagerService.ShowModalWindow(this, parentWindow);
		}
		#endregion

	}
}
