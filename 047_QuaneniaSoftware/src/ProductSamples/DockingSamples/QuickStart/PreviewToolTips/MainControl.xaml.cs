using System.Windows.Controls;

namespace QuaneniaSoftware.ProductSamples.DockingSamples.QuickStart.PreviewToolTips {
	/// <summary>
	/// Shows docking windows whose tabs get preview tool tips from <see cref="CustomToolTipBehavior"/>.
	/// </summary>
	public partial class MainControl : UserControl {

		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			InitializeComponent();
		}
	}
}
