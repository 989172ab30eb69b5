using System.Windows;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels {

	/// <summary>
	/// Provides a base interface for view-model objects.
	/// </summary>
	public interface IDialogWindowViewModel {

		/// <summary>
		/// Gets or sets the result of a modal dialog.
		/// </summary>
		/// <returns>The dialog result.</returns>
		bool? DialogResult { get; set; }

		/// <summary>
		/// Gets the attached view.
		/// </summary>
		/// <returns>The attached user control.</returns>
		Window View { get; }

	}

}
