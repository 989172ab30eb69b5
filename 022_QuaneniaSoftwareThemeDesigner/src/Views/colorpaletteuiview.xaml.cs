using QuaneniaSoftware.Windows.Controls.Docking;
using QuaneniaSoftware.Windows.Controls.Grids;

namespace QuaneniaSoftware.ThemeDesigner.Views
{
    /// <summary>
    /// Represents the UI for the color palette document.
    /// </summary>
    public partial class ColorPaletteUIView : DocumentWindow
    {
        /// <summary>
        /// All content and behaviour come from the XAML loaded here.
        /// </summary>
        public ColorPaletteUIView()
        {
            this.InitializeComponent();
        }
    }
}
