using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views;
using LanguageDesigner.Properties;
using Microsoft.Practices.Unity;
using System;
using System.Windows.Media.Imaging;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels {
	/// <summary>Represents the language general <see cref="DocumentItemViewModel{T}"/>.</summary>
	public class LanguageGeneralViewModel : DocumentItemViewModel<LanguageGeneralView> {

		/// <summary>
		/// Initializes a new instance of the <see cref="LanguageGeneralViewModel"/> class.
		/// </summary>
		/// <param name="container">The <see cref="IUnityContainer"/> that is the container for the view model.</param>
		public LanguageGeneralViewModel(IUnityContainer container)
			:base(container, new LanguageGeneralView())
		{
			// Initialize members
			this.Title = "General";
			// Relative pack URI; the image must be a resource in this assembly.
			this.ImageSource = new BitmapImage(new Uri("/Resources/Images/LanguageGeneral16.png", UriKind.Relative));
		}

		/// <summary>
		/// Activates the error.
		/// </summary>
		/// <param name="error">The error to focus on when activated.</param>
		public void ActivateForError(ValidationError error) {
			// Opens the pane if it is closed, then selects it, so the view exists before it is
			// asked to focus the error.
			if (!IsOpen)
				IsOpen = true;
			IsSelected = true;
			View.ActivateForError(error);
		}

		/// <summary>Gets the name of the view.</summary>
		protected override string ViewName {
			// Name used to identify this view; it has to stay the same for existing lookups by
			// name.
			get { return "LanguageGeneral"; }
		}

	}

}
