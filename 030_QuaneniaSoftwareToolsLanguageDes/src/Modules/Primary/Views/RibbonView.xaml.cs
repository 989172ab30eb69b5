/*
 * Code-behind for the ribbon: it routes the Open command to the view-model's project-opening
 * command and lets outside code bring the debugger tab to the front.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.ViewModels;
using QuaneniaSoftware.Windows.Controls.Bars;
using QuaneniaSoftware.Windows.DocumentManagement;

namespace QuaneniaSoftware.Tools.LanguageDesigner.Modules.Primary.Views {
	/// <summary>
	/// Interaction logic for RibbonView.xaml
	/// </summary>
	public partial class RibbonView : QuaneniaSoftware.Windows.Controls.Bars.Ribbon {
		public RibbonView() {
			InitializeComponent();

			// Open commands raised inside the ribbon bubble up to this binding.
			CommandBindings.Add(new CommandBinding(ApplicationCommands.Open, OnOpenExecute));
		}
		private void OnOpenExecute(object sender, ExecutedRoutedEventArgs e) {
			// Parameters that are not an IDocumentReference are ignored.
			var documentReference = e.Parameter as IDocumentReference;
			if (documentReference != null) {
				// The reference's URI is turned into a local file-system path before it is handed
				// on.
				ViewModel.OpenLanguageProjectCommand.Execute(documentReference.Location.LocalPath);
			}
		}
		public void NotifyDebuggerActive() {
			this.debuggerTab.IsSelected = true;
		}

		public RibbonViewModel ViewModel {
			get { return DataContext as RibbonViewModel; }
		}
	}
}
