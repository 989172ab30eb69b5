using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using QuaneniaSoftware.Windows.Controls.Editors;

namespace QuaneniaSoftware.ProductSamples.EditorsSamples.QuickStart.DateTimeEditBoxCustomText {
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
