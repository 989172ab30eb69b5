/*
 * A user control that shows a XAML-defined document and carries no code-side logic.
 */
namespace QuaneniaSoftware.ProductSamples.WizardSamples.QuickStart.WindowTitles {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;

    /// <summary>
    /// Interaction logic for OverviewDocument.xaml
    /// </summary>
    public partial class OverviewDocument : UserControl {
        public OverviewDocument() {
            // Loads the markup content on construction.
            InitializeComponent();
        }
    }
}
