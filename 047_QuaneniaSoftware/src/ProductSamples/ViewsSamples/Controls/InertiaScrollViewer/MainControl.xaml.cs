#region Imports

using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.SampleBrowser;

#endregion

namespace QuaneniaSoftware.ProductSamples.ViewsSamples.Controls.InertiaScrollViewer {

  /// <summary>
  /// Interaction logic for MainControl.xaml
  /// </summary>
  public partial class MainControl : ProductItemControl {
    #region Constructor

    /// <summary>
    /// Initializes a new instance of <see cref="MainControl" />.
    /// </summary>
    public MainControl() {
      // Must run before the named elements distance, time and easing are used.
      this.InitializeComponent();
    }

    #endregion

    #region Methods

    /// <summary>
    /// Called when the test button is clicked.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
    private void OnButtonClicked(object sender, RoutedEventArgs e) {
      // The message shows that a click still reaches the button inside the scrolling content.
      MessageBox.Show("The button has been clicked.", "Button Clicked", MessageBoxButton.OK);
    }

    #endregion
  }
}
