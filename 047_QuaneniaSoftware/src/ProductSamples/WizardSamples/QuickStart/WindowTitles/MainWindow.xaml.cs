using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaneniaSoftware.Compatibility;
using QuaneniaSoftware.Windows.Controls.Wizard;

namespace QuaneniaSoftware.ProductSamples.WizardSamples.QuickStart.WindowTitles {
  /// <summary>
  /// Represents the main child window.
  /// </summary>
  public partial class MainWindow : ChildWindow {

    // Create a static product for the wizard window title behavior enumeration values
    private static QuaneniaSoftware.Windows.Data.EnumValueProvider wizardWindowTitleBehaviorProvider = new QuaneniaSoftware.Windows.Data.EnumValueProvider(typeof(WizardWindowTitleBehavior));


    /// <summary>
    /// Gets an array of <see cref="WizardWindowTitleBehavior"/> enumeration values.
    /// </summary>
    /// <value>
    /// An <see cref="Enum"/>[] array of <see cref="WizardWindowTitleBehavior"/> enumeration values.
    /// </value>
    public static Enum[] WizardWindowTitleBehaviorValues {
      // A new array is built on each read, so the title behaviour values held by the static
      // provider stay unchanged.
      get { return wizardWindowTitleBehaviorProvider.EnumValues.ToArray(); }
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
