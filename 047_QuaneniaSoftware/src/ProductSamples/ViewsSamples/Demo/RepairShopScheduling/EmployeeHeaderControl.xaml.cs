using System.Windows.Controls;

namespace QuaneniaSoftware.ProductSamples.ViewsSamples.Demo.RepairShopScheduling {
  /// <summary>
  /// Interaction logic for EmployeeHeaderControl.xaml
  /// </summary>
  public partial class EmployeeHeaderControl : UserControl {
    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="EmployeeHeaderControl"/> class.
    /// </summary>
    public EmployeeHeaderControl() {
      // Loads the XAML content; it must run before that content is accessed.
      this.InitializeComponent();
    }

    #endregion
  }
}
