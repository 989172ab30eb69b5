#region Imports

using System;
using QuaneniaSoftware.SampleBrowser;
using System.Windows;
using System.Windows.Controls;

#endregion

namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.Pie.PaletteCustomColors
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
        /// Guards InitializeComponent: once set, later calls return before LoadComponent, so the
        /// XAML is applied to this instance only once. No named elements are looked up here.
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
            Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/ChartsSamples/QuickStart/Pie/PaletteCustomColors/MainControl.xaml", UriKind.Relative));
        }
        #endregion
    }
}
