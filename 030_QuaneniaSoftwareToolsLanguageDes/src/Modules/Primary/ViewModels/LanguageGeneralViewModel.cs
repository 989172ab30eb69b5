using System;
using System.Windows.Media.Imaging;
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views;
using Microsoft.Practices.Unity;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels
{
    /// <summary>
    /// Document page for the general language settings. The Error List opens it for code GNL001.
    /// </summary>
    public class LanguageGeneralViewModel : DocumentItemViewModel<LanguageGeneralView>
    {
        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public LanguageGeneralViewModel(IUnityContainer container)
            : base(container, new LanguageGeneralView())
        {
            // Configure view
            Title = @"General";
            ImageSource = new BitmapImage(new Uri(@"/Resources/Images/LanguageGeneral16.png", UriKind.Relative));
        }

        /// <summary>
        /// Activates this module for the specified error.
        /// </summary>
        /// <param name="error">The error to active the module for.</param>
        public void ActivateForError(ValidationError error)
        {
            // Ensure opened
            if (!IsOpen)
            {
                // Show the window
                IsOpen = true;
            }

            // The window is opened if needed and then selected. Only after that does the view
            // locate the error.
            IsSelected = true;

            View.ActivateForError(error);
        }

        /// <summary>
        /// Gets the view name.
        /// </summary>
        protected override string ViewName
        {
            get { return @"LanguageGeneral"; }
        }
    }
}
