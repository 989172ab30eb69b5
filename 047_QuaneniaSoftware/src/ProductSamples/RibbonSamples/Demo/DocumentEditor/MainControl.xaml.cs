using System.Windows.Input;
using QuaneniaSoftware.Windows.Controls.Ribbon.UI;

namespace QuaneniaSoftware.ProductSamples.RibbonSamples.Demo.DocumentEditor {

	/// <summary>
	/// The document editor demo: a ribbon over a rich text editor.
	/// </summary>
	public partial class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {

		public MainControl() {
			this.InitializeComponent();
		}

		/// <summary>
		/// Shows the mini toolbar over a selection made with the left button (as the MiniToolBar QuickStart does).
		/// </summary>
		private void OnEditorPreviewMouseUp(object sender, MouseButtonEventArgs e) {
			if ((e.ChangedButton == MouseButton.Left) && (!editor.Selection.IsEmpty))
				MiniToolBarService.Show((QuaneniaSoftware.Windows.Controls.Ribbon.Controls.MiniToolBar)this.FindResource("RichTextBoxMiniToolBar"), editor, e.GetPosition(editor));
		}

	}
}
