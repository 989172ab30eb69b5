/*
 * Shows bar-style options on a chart. The constructor loads the XAML layout, fills two combo boxes
 * with the same eight brush kinds, and then loads two fixed series of sales values. These are
 * exposed through ChartData and ChartData2. The change handlers are attached inside
 * InitializeComponent. Each one writes the chosen fill kind, stroke kind or rounded-up stroke
 * thickness onto the chart's style selector when that selector is a SeriesPaletteStyleSelector,
 * and then refreshes the chart. InitializeComponent has to run before the combo boxes are filled,
 * because the control fields stay null until its name lookups assign them.
 */
using System.Collections.Generic;
using QuaneniaSoftware.ProductSamples.Charts.Common;
using QuaneniaSoftware.SampleBrowser;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Controls.Charts;
using QuaneniaSoftware.Windows.Controls.Charts.Palettes;

namespace QuaneniaSoftware.ProductSamples.ChartsSamples.QuickStart.XY.BarStyles {
    
    /// <summary>Sample</summary>
    public class MainControl : QuaneniaSoftware.SampleBrowser.ProductItemControl {
        internal QuaneniaSoftware.SampleBrowser.ProductItemControl rootControl;
        internal QuaneniaSoftware.Windows.Controls.Charts.XYChart chart;
        internal System.Windows.Controls.ComboBox barFillComboBox;
        internal System.Windows.Controls.ComboBox barStrokeComboBox;
        internal System.Windows.Controls.Slider barStrokeThicknessSlider;
        private bool _contentLoaded;
        /// <summary>
        /// Both collections are created when the field is initialised and are never replaced, so
        /// the properties always hand out the same instances.
        /// </summary>
        private readonly DeferrableObservableCollection<SalesData> chartData = new DeferrableObservableCollection<SalesData>();
        private readonly DeferrableObservableCollection<SalesData> chartData2 = new DeferrableObservableCollection<SalesData>();

        /// <summary>
        /// Creates an instance of the control.
        /// </summary>
        public MainControl() {
            InitializeComponent();
            // The handlers are already attached at this point and chart is already looked up.
            // Setting SelectedItem here therefore pushes the default fill and stroke kinds into
            // the style selector during construction.
            this.InitializeComboBoxes();
            
            // Nine values with mixed signs, so some bars fall below zero.
            var data = SalesDataGenerator.GenerateFromString("19.5; 4.8; -1.3; 1.8; -9.4; -6.2; 11.2; 27.4; 11.3;");
            this.chartData.AddRange(data);
            
            var data2 = SalesDataGenerator.GenerateFromString("3.5; 5; 1; 4.5; 10; 6.5; 1; 2; 8;");
            this.chartData2.AddRange(data2);
        }
        
        private void InitializeComboBoxes() {
            this.InitializeFillOptions();
            this.InitializeStrokeOptions();
        }
        
        private void InitializeStrokeOptions() {
            // Stroke ComboBox options
            this.barStrokeComboBox.Items.Add(SeriesBrushKind.BarBrush);
            this.barStrokeComboBox.Items.Add(SeriesBrushKind.Stroke);
            this.barStrokeComboBox.Items.Add(SeriesBrushKind.Brush);
            this.barStrokeComboBox.Items.Add(SeriesBrushKind.LinearGradient);
            this.barStrokeComboBox.Items.Add(SeriesBrushKind.RadialGradient);
            this.barStrokeComboBox.Items.Add(SeriesBrushKind.Light);
            this.barStrokeComboBox.Items.Add(SeriesBrushKind.Dark);
            this.barStrokeComboBox.Items.Add(SeriesBrushKind.Transparent);
            // Index 1 is Stroke because of the Add order above. Reordering the Adds silently
            // changes the default.
            this.barStrokeComboBox.SelectedItem = this.barStrokeComboBox.Items[1];
        }
        
        private void InitializeFillOptions() {
            // Fill ComboBox options
            this.barFillComboBox.Items.Add(SeriesBrushKind.BarBrush);
            this.barFillComboBox.Items.Add(SeriesBrushKind.Stroke);
            this.barFillComboBox.Items.Add(SeriesBrushKind.Brush);
            this.barFillComboBox.Items.Add(SeriesBrushKind.LinearGradient);
            this.barFillComboBox.Items.Add(SeriesBrushKind.RadialGradient);
            this.barFillComboBox.Items.Add(SeriesBrushKind.Light);
            this.barFillComboBox.Items.Add(SeriesBrushKind.Dark);
            this.barFillComboBox.Items.Add(SeriesBrushKind.Transparent);
            // Index 3 is LinearGradient, which depends on the Add order above.
            this.barFillComboBox.SelectedItem = this.barFillComboBox.Items[3];
        }
        
        #region Event Handlers

        private void OnFillComboBoxChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            // If no element named chart was found, the handler does nothing.
            if (this.chart == null) {
                return;
            }
            
            // The as cast yields null when the selector is a different type or unset. The property
            // is then skipped, but Refresh still runs.
            var seriesStyleSelector = this.chart.SeriesStyleSelector as SeriesPaletteStyleSelector;
            if (seriesStyleSelector != null) {
                // The unboxing cast relies on every item added to this combo box being a
                // SeriesBrushKind value.
                seriesStyleSelector.BarBrushKind = (SeriesBrushKind)this.barFillComboBox.SelectedItem;
            }
            
            this.chart.Refresh();
        }
        
        private void OnStrokeComboBoxChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs args) {
            if (this.chart == null) {
                return;
            }
            
            var seriesStyleSelector = this.chart.SeriesStyleSelector as SeriesPaletteStyleSelector;
            if (seriesStyleSelector != null) {
                seriesStyleSelector.BarStrokeBrushKind = (SeriesBrushKind)this.barStrokeComboBox.SelectedItem;
            }
            
            this.chart.Refresh();
        }
        
        private void OnStrokeThicknessSliderChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<double> args) {
            if (this.chart == null) {
                return;
            }
            
            var seriesStyleSelector = this.chart.SeriesStyleSelector as SeriesPaletteStyleSelector;
            if (seriesStyleSelector != null) {
                // Rounds up, so only whole thicknesses are applied. A slider value of 0.2 gives 1,
                // and 2.0 stays 2.
                seriesStyleSelector.BarStrokeThickness = System.Math.Ceiling(this.barStrokeThicknessSlider.Value);
            }
            
            this.chart.Refresh();
        }
        
        #endregion
        
        #region Data Members
        
        public DeferrableObservableCollection<SalesData> ChartData {
            get {
                return this.chartData;
            }
        }
        
        public DeferrableObservableCollection<SalesData> ChartData2 {
            get {
                return this.chartData2;
            }
        }
        
        #endregion

        /// <summary>InitializeComponent</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Windows.Markup.XamlGenerator", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/SampleBrowser;component/ProductSamples/ChartsSamples/QuickStart/XY/BarStyles/M" +
                        "ainControl.xaml", System.UriKind.Relative));
            this.rootControl = ((QuaneniaSoftware.SampleBrowser.ProductItemControl)(this.FindName("rootControl")));
            this.chart = ((QuaneniaSoftware.Windows.Controls.Charts.XYChart)(this.FindName("chart")));
            this.barFillComboBox = ((System.Windows.Controls.ComboBox)(this.FindName("barFillComboBox")));
            this.barStrokeComboBox = ((System.Windows.Controls.ComboBox)(this.FindName("barStrokeComboBox")));
            this.barStrokeThicknessSlider = ((System.Windows.Controls.Slider)(this.FindName("barStrokeThicknessSlider")));
            this.barFillComboBox.SelectionChanged += this.OnFillComboBoxChanged;
            this.barStrokeComboBox.SelectionChanged += this.OnStrokeComboBoxChanged;
            this.barStrokeThicknessSlider.ValueChanged += this.OnStrokeThicknessSliderChanged;
        }
    }
}
