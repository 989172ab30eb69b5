/*
 * Code-behind for the status bar: it lets callers show or hide the editor position element and
 * exposes the data context as a typed view-model.
 */
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
using QuaneniaSoftware.Windows.Controls.Bars;
using QuaneniaSoftware.Windows.DocumentManagement;
using Microsoft.Practices.Unity;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {
	/// <summary>
	/// Interaction logic for StatusBarView.xaml
	/// </summary>
	public partial class StatusBarView : System.Windows.Controls.Primitives.StatusBar {

		public StatusBarView() {
			InitializeComponent();
		}

		public void UpdateEditorIsActive(bool isEditorActive) {
			// Hidden rather than Collapsed keeps the element's space reserved, so the other items
			// do not shift when the editor is turned on or off.
			this.editorPosition.Visibility = isEditorActive ? Visibility.Visible : Visibility.Hidden;
		}

		public StatusBarViewModel ViewModel {
			// Null when DataContext is not a StatusBarViewModel.
			get { return DataContext as StatusBarViewModel; }
		}

	}
}
