using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaneniaSoftware.Compatibility;
using QuaneniaSoftware.Windows.Controls.Wizard;

namespace QuaneniaSoftware.ProductSamples.WizardSamples.QuickStart.GettingStarted {
  /// <summary>
  /// Represents the main child window.
  /// </summary>
  public partial class MainWindow : ChildWindow {

    // Create a static product for the wizard window cancel button enumeration values
    private static QuaneniaSoftware.Windows.Data.EnumValueProvider wizardWindowCancelButtonProvider = new QuaneniaSoftware.Windows.Data.EnumValueProvider(typeof(WizardWindowCancelButton));

    // Create a static product for the wizard window default button enumeration values
    private static QuaneniaSoftware.Windows.Data.EnumValueProvider wizardWindowDefaultButtonProvider = new QuaneniaSoftware.Windows.Data.EnumValueProvider(typeof(WizardWindowDefaultButton));


    /// <summary>
    /// Gets an array of <see cref="WizardWindowCancelButton"/> enumeration values.
    /// </summary>
    /// <value>
    /// An <see cref="Enum"/>[] array of <see cref="WizardWindowCancelButton"/> enumeration values.
    /// </value>
    public static Enum[] WizardWindowCancelButtonValues {
      // Each read copies the provider's values into a new array, so changing the returned array
      // never affects the list shown elsewhere.
      get { return wizardWindowCancelButtonProvider.EnumValues.ToArray(); }
    }

    /// <summary>
    /// Gets an array of <see cref="WizardWindowDefaultButton"/> enumeration values.
    /// </summary>
    /// <value>
    /// An <see cref="Enum"/>[] array of <see cref="WizardWindowDefaultButton"/> enumeration values.
    /// </value>
    public static Enum[] WizardWindowDefaultButtonValues {
      // Each read returns a fresh array of the default button values, so callers may keep or
      // change it without touching the shared provider.
      get { return wizardWindowDefaultButtonProvider.EnumValues.ToArray(); }
    }

    /// <summary>
    /// Initializes a new instance of the class.
    /// </summary>
    public MainWindow() {
      // Required to initialize variables
      InitializeComponent();
    }

  }

}
