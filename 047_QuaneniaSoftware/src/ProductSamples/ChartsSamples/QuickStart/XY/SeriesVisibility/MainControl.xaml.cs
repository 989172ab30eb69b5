using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.SampleBrowser;

namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.XY.SeriesVisibility {
  
  /// <summary>
  /// Represents the root visual element for control.
  /// </summary>
  public partial class MainControl : ProductItemControl {
    /// <summary>
    /// Initializes a new instance of the <see cref="MainControl"/> class.
    /// </summary>
    public MainControl() {
      // Loads the XAML markup, so code that touches named elements must come after this call.
      InitializeComponent();          // Required to initialize variables
    }

  }

}
