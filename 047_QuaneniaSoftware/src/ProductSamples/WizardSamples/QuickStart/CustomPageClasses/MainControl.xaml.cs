/*
 * A user control whose content comes wholly from its XAML markup.
 */
namespace QuaneniaSoftware.ProductSamples.WizardSamples.QuickStart.CustomPageClasses {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;

    /// <summary>
    /// Interaction logic for MainControl.xaml
    /// </summary>
    public partial class MainControl : UserControl {
        public MainControl() {
            // Loads the XAML-defined content when the control is built.
            InitializeComponent();
        }
    }
}
