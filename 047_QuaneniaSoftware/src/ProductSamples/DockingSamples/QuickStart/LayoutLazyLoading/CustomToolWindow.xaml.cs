/*
 * A docking tool window whose content and settings come from its paired XAML markup.
 */
using QuaneniaSoftware.Windows.Controls.Docking;


namespace QuaneniaSoftware.ProductSamples.DockingSamples.QuickStart.LayoutLazyLoading {

	public partial class CustomToolWindow : ToolWindow {

		/// <summary>Initializes a new instance.</summary>
		public CustomToolWindow() {
			// Builds the XAML-declared content; it must run before that content is used.
			InitializeComponent();
		}
	}
}
