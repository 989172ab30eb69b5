/*
 * Shows a mini toolbar next to the editor whenever the left mouse button is released while text is
 * selected.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using QuaneniaSoftware.ProductSamples.RibbonSamples.Common;
using QuaneniaSoftware.Text;
using QuaneniaSoftware.Windows.Controls.Ribbon.UI;


namespace QuaneniaSoftware.ProductSamples.RibbonSamples.QuickStart.MiniToolBar {
	/// <summary>
	/// Interaction logic for MainControl.xaml
	/// </summary>
	public partial class MainControl : System.Windows.Controls.UserControl {

		#region Constructor

		public MainControl() {
			InitializeComponent();
		}

		#endregion

		#region Event Handlers

		private void OnPreviewMouseUp(object sender, MouseButtonEventArgs e) {
			// Other mouse buttons, and releases that leave no selection, are ignored, so the
			// toolbar only follows a left-button selection.
			if ((e.ChangedButton == MouseButton.Left) && (!editor.Selection.IsEmpty)) {
				var miniToolBar = (QuaneniaSoftware.Windows.Controls.Ribbon.Controls.MiniToolBar)FindResource("SimpleMiniToolBar");
				// The point is measured relative to the editor, so the toolbar is placed in the
				// editor's own coordinates.
				if (miniToolBar != null)
					MiniToolBarService.Show(miniToolBar, editor, e.GetPosition(editor));
			}
		}

		#endregion
	}
}
