/*
 * Backs a chart sample whose data is regenerated at random. The constructor and the regenerate
 * button both call RegenerateData. That method configures a SalesDataGenerator with random
 * options, builds its data sets and copies the first one into the single collection exposed
 * through ChartData. InitializeComponent loads the XAML, looks up the named check boxes and
 * attaches the button's Click handler.
 */
#region Imports

using System;
using QuaneniaSoftware.SampleBrowser;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.ProductSamples.Charts.Common;
using QuaneniaSoftware.Windows;

#endregion

namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.XY.AxisTicks
{
    /// <summary>
    /// Represents the main user control for this sample.
    /// </summary>
    public class MainControl : ProductItemControl
    {
        #region Fields

        /// <summary>
        /// One readonly instance is refilled in place, so anything bound to ChartData keeps the
        /// same collection across regenerations.
        /// </summary>
        private readonly DeferrableObservableCollection<SalesData> chartData = new DeferrableObservableCollection<SalesData>();

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MainControl"/> class.
        /// </summary>
        public MainControl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Regenerate the data
            this.RegenerateData();
        }

        #endregion

        #region Event Handlers

        private void OnRegenerateDataButtonClick(object sender, RoutedEventArgs e)
        {
            this.RegenerateData();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Regenerates the chart data.
        /// </summary>
        private void RegenerateData()
        {
            // Create a random data generator
            Random random = new Random();
            SalesDataGenerator generator = new SalesDataGenerator();
            generator.Options = new SalesDataOptions();
            generator.Options.StartAmount = random.NextDouble() * 100000;
            generator.Options.StepRange = random.NextDouble() * 1000;
            // NextDouble is below 1, so the truncated product is 0 to 149 and Count ends up
            // between 5 and 154.
            generator.Options.Count = (int)(random.NextDouble() * 150) + 5;
            // All options are set before this call, which fills the DataSets read below.
            generator.RegenerateDataSets();

            // Update the chart data
            this.chartData.BeginUpdate();
            // Clearing and refilling happen between BeginUpdate and EndUpdate, so the replacement
            // is applied as one grouped update.
            this.chartData.Clear();
            this.chartData.AddRange(generator.DataSets[0]);
            this.chartData.EndUpdate();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the chart data.
        /// </summary>
        public DeferrableObservableCollection<SalesData> ChartData
        {
            get
            {
                return this.chartData;
            }
        }

        #endregion
        #region Fields

        internal ProductItemControl rootControl;
        internal CheckBox xAxisMajorTicksVisible;
        internal CheckBox yAxisMajorTicksVisible;
        internal CheckBox xAxisMinorTicksVisible;
        internal CheckBox yAxisMinorTicksVisible;
        internal CheckBox xAxisLabelsVisible;
        internal CheckBox yAxisLabelsVisible;
        /// <summary>
        /// _contentLoaded makes InitializeComponent do its work once, so the XAML is loaded and the
        /// Click handler attached only on the first call.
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
            Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/ChartsSamples/QuickStart/XY/AxisTicks/MainControl.xaml", UriKind.Relative));
            this.rootControl = ((ProductItemControl)(this.FindName("rootControl")));
            this.xAxisMajorTicksVisible = ((CheckBox)(this.FindName("xAxisMajorTicksVisible")));
            this.yAxisMajorTicksVisible = ((CheckBox)(this.FindName("yAxisMajorTicksVisible")));
            this.xAxisMinorTicksVisible = ((CheckBox)(this.FindName("xAxisMinorTicksVisible")));
            this.yAxisMinorTicksVisible = ((CheckBox)(this.FindName("yAxisMinorTicksVisible")));
            this.xAxisLabelsVisible = ((CheckBox)(this.FindName("xAxisLabelsVisible")));
            this.yAxisLabelsVisible = ((CheckBox)(this.FindName("yAxisLabelsVisible")));
            ((Button)this.FindName("regenerateDataButton")).Click += this.OnRegenerateDataButtonClick;
        }
        #endregion
    }
}
