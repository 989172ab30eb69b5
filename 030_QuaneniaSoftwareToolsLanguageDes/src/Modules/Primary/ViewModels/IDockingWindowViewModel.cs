using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views;
using System.Windows.Controls;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels {

	/// <summary>
	/// Provides an interface for view-model objects used on a docking site.
	/// </summary>
	public interface IDockingWindowViewModel : IViewModel {

		/// <summary>
		/// Gets or sets a value indicating whether this window is the active dockable window.
		/// </summary>
		bool IsActive { get; set; }

		/// <summary>
		/// Gets a value indicating whether this instance is a tool window.
		/// </summary>
		/// <returns><c>true</c> if this instance is a tool window; otherwise, <c>false</c>.</returns>
		bool IsTool { get; }

		/// <summary>
		/// Gets the associated view.
		/// </summary>
		/// <returns>The associated view.</returns>
		UserControl View { get; }

	}

}
