using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Shared.Collections;
using QuaneniaSoftware.Text.IO;
using QuaneniaSoftware.Text.LanguageGeneration;
using QuaneniaSoftware.Text.LanguageSerialization;
using QuaneniaSoftware.Text.RegularExpressions;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {
	/// <summary>
	/// Interaction logic for LanguageGeneralView.xaml
	/// </summary>
	public partial class LanguageGeneralView : UserControl {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LanguageGeneralView"/> class.
		/// </summary>
		public LanguageGeneralView() {
			// Must run before the focus call, which uses the named field it creates.
			this.InitializeComponent();
		}
		
		/// <summary>
		/// Activates for the specified error.
		/// </summary>
		/// <param name="error">An error.</param>
		public void ActivateForError(ValidationError error) {
			switch (error.Code) {
				case "GNL001":
					// Only the error code "GNL001" moves focus; any other code falls through with
					// no effect, so the view keeps its current focus.
					this.languageKeyTextBox.Focus();
					break;
			}
		}
		
		/// <summary>
		/// Gets the <see cref="LanguageGeneralViewModel"/> instance for this view.
		/// </summary>
		/// <value>The view model.</value>
		public LanguageGeneralViewModel ViewModel {
			// Returns null when the DataContext is unset or is not a LanguageGeneralViewModel,
			// since the "as" cast never throws.
			get { return this.DataContext as LanguageGeneralViewModel; }
		}

	}

}
