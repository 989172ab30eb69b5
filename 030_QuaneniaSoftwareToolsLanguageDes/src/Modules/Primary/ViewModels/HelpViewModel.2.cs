using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views;
using LanguageDesigner.Properties;
using Microsoft.Practices.Unity;
using System;
using System.Windows.Media.Imaging;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels {
	/// <summary>Represents the Help <see cref="DocumentItemViewModel{T}"/>.</summary>
	public class HelpViewModel : DocumentItemViewModel<HelpView> {

		/// <summary>
		/// Initializes a new instance of the <see cref="HelpViewModel"/> class.
		/// </summary>
		/// <param name="container">The <see cref="IUnityContainer"/> that is the container for the view model.</param>
		public HelpViewModel(IUnityContainer container)
			:base(container, new HelpView())
		{
			// Initialize
			this.Title="Help";
			// Relative pack URI; the image must be a resource in this assembly.
			this.ImageSource = new BitmapImage( new Uri("/Resources/Images/Help16.png", UriKind.Relative) );
		}

		/// <summary>Gets the name of the view.</summary>
		protected override string ViewName {
			// Name used to identify this view; it has to stay the same for existing lookups by
			// name.
			get { return "Help"; }
		}

	}

}
