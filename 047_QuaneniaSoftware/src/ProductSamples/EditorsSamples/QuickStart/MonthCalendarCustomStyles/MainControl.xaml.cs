using System.Windows.Controls;

namespace QuaneniaSoftware.ProductSamples.EditorsSamples.QuickStart.MonthCalendarCustomStyles {

	/// <summary>
	/// Main control for the sample.
	/// </summary>
	public partial class MainControl : UserControl {

		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			this.InitializeComponent();
		}
	}
}
