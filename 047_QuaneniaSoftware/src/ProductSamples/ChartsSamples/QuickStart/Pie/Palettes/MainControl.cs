#region Imports

using System;
using QuaneniaSoftware.SampleBrowser;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using QuaneniaSoftware.Windows.Controls.Charts.Palettes;
using QuaneniaSoftware.Windows.Data;

#endregion

namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.Pie.Palettes
{
    /// <summary>
    /// Represents the main user control for this sample.
    /// </summary>
    public class MainControl : ProductItemControl
    {
        #region Fields
        
        /// <summary>
        /// Built lazily by StyleSelectors on first read and reused afterwards; stays null until
        /// that getter runs.
        /// </summary>
        private IList<PieSlicePaletteStyleSelector> styleSelectors;

        #endregion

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

        #region Methods

        /// <summary>
        /// Builds the style selectors collection.
        /// </summary>
        private List<PieSlicePaletteStyleSelector> BuildStyleSelectors()
        {
            // One selector is built for each PaletteKind value, in the order EnumValues returns
            // them, so a new enum kind adds an entry here with no other change.
            EnumValueProvider provider = new EnumValueProvider(typeof(PaletteKind));
            Array enumItems = provider.EnumValues;

            List<PieSlicePaletteStyleSelector> result = new List<PieSlicePaletteStyleSelector>();
            foreach (Enum enumItem in enumItems)
            {
                // Each selector gets its own Palette instance.
                Palette palette = new Palette((PaletteKind)enumItem);
                PieSlicePaletteStyleSelector selector = new PieSlicePaletteStyleSelector(palette);
                result.Add(selector);
            }

            return result;
        }

        #endregion

        #region Properties
        
        /// <summary>
        /// Gets a collection of <see cref="PieSlicePaletteStyleSelector"/> instances that can be enumerated.
        /// </summary>
        public System.Collections.Generic.IEnumerable<PieSlicePaletteStyleSelector> StyleSelectors
        {
            get
            {
                // Every later read returns this same list instance, so the palettes and selectors
                // are never recreated.
                if (styleSelectors == null)
                    styleSelectors = this.BuildStyleSelectors();
                return styleSelectors;
            }
        }
        #endregion
        #region Fields

        internal ProductItemControl rootControl;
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
            Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/ChartsSamples/QuickStart/Pie/Palettes/MainControl.xaml", UriKind.Relative));
            this.rootControl = ((ProductItemControl)(this.FindName("rootControl")));
        }
        #endregion
    }
}
