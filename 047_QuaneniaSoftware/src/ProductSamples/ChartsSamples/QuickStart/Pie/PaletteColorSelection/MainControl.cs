#region Imports

using System;
using QuaneniaSoftware.SampleBrowser;
using System.Windows;
using System.Windows.Controls;

#endregion

namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.Pie.PaletteColorSelection
{
    /// <summary>
    /// Represents the main user control for this sample.
    /// </summary>
    public class MainControl : ProductItemControl
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MainControl"/> class.
        /// </summary>
        public MainControl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        
        #endregion
        
        #region Fields

        /// <summary>
        /// Assigned from the element named rootControl in the loaded XAML; null until
        /// InitializeComponent runs.
        /// </summary>
        internal ProductItemControl rootControl;
        /// <summary>
        /// Set on the first InitializeComponent call, so later calls return early instead of
        /// loading the XAML again.
        /// </summary>
        private bool _contentLoaded;

        /// <summary>
        /// Initializes all components.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;
            Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/ChartsSamples/QuickStart/Pie/PaletteColorSelection/MainControl.xaml", UriKind.Relative));
            this.rootControl = ((ProductItemControl)(this.FindName("rootControl")));
        }
        #endregion
    }
}
