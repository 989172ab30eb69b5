using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Debugging;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {

	/// <summary>
	/// A view of a StatusBar.
	/// </summary>
	public partial class StatusBarView : StatusBar {

		/// <summary>
		/// Initializes a new instance of the <see cref="StatusBarView"/> class.
		/// </summary>
		public StatusBarView() {
			// Creates the editorPosition element used by UpdateEditorIsActive.
			this.InitializeComponent();
		}

		/// <summary>
		/// Updates the status bar information based on the specified state.
		/// </summary>
		/// <param name="isEditorActive"><b>true</b> if a Language Designer editor is active; otherwise, <b>false</b>.</param>
		public void UpdateEditorIsActive(bool isEditorActive) {
			// Hidden rather than Collapsed keeps the space reserved, so the other status bar items
			// do not shift when editors switch.
			this.editorPosition.Visibility = (isEditorActive ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden);
		}

		/// <summary>
		/// Gets the view model.
		/// </summary>
		/// <value>The view model.</value>
		public StatusBarViewModel ViewModel {
			// Null when the DataContext is unset or is not a StatusBarViewModel.
			get { return this.DataContext as StatusBarViewModel; }
		}

	}
}
