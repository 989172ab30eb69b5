/*
 * A XAML-backed user control that also publishes, through a static property, the WizardPageType
 * values collected once by a shared provider.
 */
namespace QuaneniaSoftware.ProductSamples.WizardSamples.QuickStart.PageTypes {
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using QuaneniaSoftware.Windows.Controls.Wizard;
    using QuaneniaSoftware.Windows.Data;

    /// <summary>
    /// Interaction logic for MainControl.xaml
    /// </summary>
    public partial class MainControl : UserControl {
        /// <summary>
        /// Static, so every instance reads the same provider, which is built once for the enum
        /// type.
        /// </summary>
        private static readonly EnumValueProvider wizardPageTypeProvider = new EnumValueProvider(typeof(WizardPageType));

        public MainControl() {
            InitializeComponent();
        }

        public static Enum[] WizardPageTypeValues {
            get {
                // Each read returns a new array copy, so changing one result affects neither the
                // provider nor later reads.
                return wizardPageTypeProvider.EnumValues.ToArray();
            }
        }
    }
}
