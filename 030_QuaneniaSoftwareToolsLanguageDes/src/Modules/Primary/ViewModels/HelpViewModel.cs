/*
 * Sets up a Help document page with its title and small icon; as a document item it is not a tool
 * and inherits a file name and read-only flag.
 */
using System;
using System.Windows.Media.Imaging;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views;
using Microsoft.Practices.Unity;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels
{
    public class HelpViewModel : DocumentItemViewModel<HelpView>
    {
        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        public HelpViewModel(IUnityContainer container)
            : base(container, new HelpView())
        {
            // Configure view
            Title = @"Help";
            ImageSource = new BitmapImage(new Uri(@"/Resources/Images/Help16.png", UriKind.Relative));
        }

        /// <summary>
        /// Gets the view name.
        /// </summary>
        protected override string ViewName
        {
            // This fixed name is what the base class gets as this view's name.
            get { return @"Help"; }
        }
    }
}
