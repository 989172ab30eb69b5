using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Windows;

namespace QuaneniaSoftware.ProductSamples.SharedSamples.Demo.AnimatedExpanderIntro {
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
