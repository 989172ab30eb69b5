using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaneniaSoftware.Windows;

namespace QuaneniaSoftware.ProductSamples.SharedSamples.Demo.RatingFeatures {
	/// <summary>
	/// Interaction logic for MainControl.xaml.
	/// </summary>
	public partial class MainControl : UserControl {

		/// <summary>
		/// Initializes a new instance of the <see cref="MainControl"/> class.
		/// </summary>
		public MainControl() {
			// InitializeComponent loads the XAML and assigns named elements such as primaryRating,
			// which stay null until this call returns.
			this.InitializeComponent();
		}

		/// <summary>
		/// Called when the <see cref="ButtonBase.Click"/> event occurs.
		/// </summary>
		/// <param name="sender">The object that raised the event.</param>
		/// <param name="e">A <see cref="RoutedEventArgs"/> that contains the event data.</param>
		private void OnClearValueButtonClick(object sender, RoutedEventArgs e) {
			// Null, not a number, leaves the rating with no value, which is what the clear button
			// offers.
			primaryRating.Value = null;
		}
	}
}
